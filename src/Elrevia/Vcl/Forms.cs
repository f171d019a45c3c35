using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Elrevia.Delphi;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// Options of CreateNew. NoStreaming is the same value under the name some forms use.
/// </summary>
public enum FormCreateOptions
{
    cfNone = 0,
    NoStreaming = 0
}

public enum TFormStyle
{
    fsNormal, fsMDIChild, fsMDIForm
}

/// <summary>
/// What becomes of a form that is closed.
/// </summary>
public enum TCloseAction
{
    caNone, caHide, caFree, caMinimize
}

public delegate void TCloseEvent(object Sender, ref TCloseAction Action);

/// <summary>
/// A window over a WinForms form. Create(AOwner) builds it from its view and then fires OnCreate;
/// CreateNew gives an empty form.
/// </summary>
public class TCustomForm : TWinControl
{
    internal TNotifyEvent FOnCreate;
    internal TCloseEvent FOnClose;
    internal TFormStyle FFormStyle;

    public TCustomForm(Component AOwner) : this(AOwner, 0, FormCreateOptions.cfNone)
    {
        TViewReader.ReadView(this);
        if (FOnCreate != null)
            FOnCreate(this);
    }

    [TIdentifier("CreateNew")]
    public TCustomForm(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(FormCreateOptions.cfNone)] FormCreateOptions Options)
        : base(AOwner, new WinForms.Form())
    {
        // The view's Left and Top place the window.
        ((WinForms.Form)FControl).StartPosition = WinForms.FormStartPosition.Manual;
        ((WinForms.Form)FControl).FormClosing += new WinForms.FormClosingEventHandler(FormClosing);
        FControl.Tag = this;
    }

    public TNotifyEvent OnCreate
    {
        get { return FOnCreate; }
        set { FOnCreate = value; }
    }

    /// <summary>
    /// Closes the window; closing the main form ends Run.
    /// </summary>
    public void Close()
    {
        ((WinForms.Form)FControl).Close();
    }

    public TCloseEvent OnClose
    {
        get { return FOnClose; }
        set { FOnClose = value; }
    }

    /// <summary>
    /// Fires OnClose with the default action (caMinimize for an MDI child, else caHide) and does what
    /// it leaves, caFree once the close is over; closing the main form ends Run unless the action is
    /// caNone. Children closing with their MDI parent just close.
    /// </summary>
    internal void FormClosing(object ASender, WinForms.FormClosingEventArgs AArgs)
    {
        if (AArgs.CloseReason == WinForms.CloseReason.MdiFormClosing)
            return;
        TCloseAction LAction = FFormStyle == TFormStyle.fsMDIChild ? TCloseAction.caMinimize : TCloseAction.caHide;
        if (FOnClose != null)
            FOnClose(this, ref LAction);
        // The handler may have freed the form itself.
        if (FControl.IsDisposed || (LAction != TCloseAction.caNone && this == Forms.Unit.Application.FMainForm))
            return;
        AArgs.Cancel = true;
        if (LAction == TCloseAction.caHide)
            FControl.Hide();
        else if (LAction == TCloseAction.caMinimize)
            ((WinForms.Form)FControl).WindowState = WinForms.FormWindowState.Minimized;
        else if (LAction == TCloseAction.caFree)
            FControl.BeginInvoke(new WinForms.MethodInvoker(Dispose));
    }

    /// <summary>
    /// fsMDIForm makes the form hold document windows; fsMDIChild puts the form inside the main
    /// form, which is an MDI form, at the next default place, and shows it.
    /// </summary>
    public TFormStyle FormStyle
    {
        get { return FFormStyle; }
        set
        {
            FFormStyle = value;
            if (value == TFormStyle.fsMDIForm)
                ((WinForms.Form)FControl).IsMdiContainer = true;
            else if (value == TFormStyle.fsMDIChild)
            {
                ((WinForms.Form)FControl).MdiParent = (WinForms.Form)Forms.Unit.Application.FMainForm.FControl;
                ((WinForms.Form)FControl).StartPosition = WinForms.FormStartPosition.WindowsDefaultLocation;
                FControl.Show();
            }
        }
    }

    public int MDIChildCount
    {
        get { return ((WinForms.Form)FControl).MdiChildren.Length; }
    }

    /// <summary>
    /// The document window at AIndex.
    /// </summary>
    public TForm this[int AIndex]
    {
        get { return (TForm)((WinForms.Form)FControl).MdiChildren[AIndex].Tag; }
    }

    /// <summary>
    /// The document window that has the focus, or null.
    /// </summary>
    public TForm ActiveMDIChild
    {
        get
        {
            WinForms.Form LChild = ((WinForms.Form)FControl).ActiveMdiChild;
            return LChild == null ? null : (TForm)LChild.Tag;
        }
    }

    /// <summary>
    /// Puts the document windows that are not minimized one below the other, each as wide as the
    /// parent, above the minimized ones.
    /// </summary>
    public void Tile()
    {
        int LBottom = LineUpIcons();
        ArrayList LWindows = new ArrayList();
        foreach (WinForms.Form LChild in ((WinForms.Form)FControl).MdiChildren)
            if (LChild.Visible && LChild.WindowState != WinForms.FormWindowState.Minimized)
                LWindows.Add(LChild);
        for (int I = 0; I < LWindows.Count; I++)
        {
            WinForms.Form LChild = (WinForms.Form)LWindows[I];
            LChild.WindowState = WinForms.FormWindowState.Normal;
            LChild.SetBounds(0, I * LBottom / LWindows.Count, LChild.Parent.ClientSize.Width, LBottom / LWindows.Count);
        }
    }

    public void Cascade()
    {
        ((WinForms.Form)FControl).LayoutMdi(WinForms.MdiLayout.Cascade);
        LineUpIcons();
    }

    /// <summary>
    /// Lines up the minimized document windows.
    /// </summary>
    public void ArrangeIcons()
    {
        LineUpIcons();
    }

    /// <summary>
    /// Puts the minimized document windows in rows from the bottom left of the parent, a row higher
    /// when one is full, and returns the top of the rows. Mono's own layout reads a minimized
    /// window's restored place as its place, so it leaves them on top of each other. On a form
    /// that is no MDI form this does nothing.
    /// </summary>
    internal int LineUpIcons()
    {
        Size LIcon = WinForms.SystemInformation.MinimizedWindowSize;
        int LCount = 0;
        int LPerRow = 1;
        int LHeight = 0;
        foreach (WinForms.Control LClient in FControl.Controls)
            if (LClient is WinForms.MdiClient)
            {
                LPerRow = Math.Max(1, LClient.ClientSize.Width / LIcon.Width);
                LHeight = LClient.ClientSize.Height;
            }
        foreach (WinForms.Form LChild in ((WinForms.Form)FControl).MdiChildren)
            if (LChild.WindowState == WinForms.FormWindowState.Minimized)
            {
                LChild.Bounds = new Rectangle(new Point(LCount % LPerRow * LIcon.Width, LHeight - (LCount / LPerRow + 1) * LIcon.Height), LIcon);
                LCount++;
            }
        return LHeight - (LCount + LPerRow - 1) / LPerRow * LIcon.Height;
    }

    /// <summary>
    /// A freed main form is the main form no more: the next form made takes its place.
    /// </summary>
    protected override void Dispose(bool ADisposing)
    {
        if (ADisposing && Forms.Unit.Application.FMainForm == this)
            Forms.Unit.Application.FMainForm = null;
        base.Dispose(ADisposing);
    }
}

public class TForm : TCustomForm
{
    public TForm(Component AOwner) : base(AOwner)
    {
    }

    [TIdentifier("CreateNew")]
    public TForm(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(FormCreateOptions.cfNone)] FormCreateOptions Options)
        : base(AOwner, Dummy, Options)
    {
    }

    /// <summary>
    /// Class reference of a form. Each form's own subclass holds its own singleton.
    /// </summary>
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class MetaTForm : TComponent.MetaTComponent
    {
        public static MetaTForm Instance = new MetaTForm();

        public MetaTForm()
        {
            FInstanceTypeHandle = typeof(TForm).TypeHandle;
        }

        public override object Create(Component AOwner)
        {
            return new TForm(AOwner);
        }

        public virtual object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(FormCreateOptions.cfNone)] FormCreateOptions Options)
        {
            return new TForm(AOwner, Dummy, Options);
        }
    }
}

/// <summary>
/// The program: it makes the forms and runs the message loop. The first form made is the main
/// form, and closing it ends Run.
/// </summary>
public class TApplication : TComponent
{
    internal TCustomForm FMainForm;

    public TApplication(Component AOwner) : base(AOwner)
    {
    }

    /// <summary>
    /// Nothing is left to set up before the forms are made.
    /// </summary>
    public void Initialize()
    {
    }

    /// <summary>
    /// Creates an instance of AInstanceClass owned by the application and returns it in AReference.
    /// </summary>
    public void CreateForm(TComponent.MetaTComponent AInstanceClass, ref object AReference)
    {
        object LInstance = AInstanceClass.Create(this);
        AReference = LInstance;
        if (FMainForm == null && LInstance is TCustomForm)
            FMainForm = (TCustomForm)LInstance;
    }

    /// <summary>
    /// An error that a handler raises is shown, and the program goes on.
    /// </summary>
    public void Run()
    {
        WinForms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ShowException);
        if (FMainForm != null)
            WinForms.Application.Run((WinForms.Form)FMainForm.FControl);
    }

    internal void ShowException(object ASender, System.Threading.ThreadExceptionEventArgs AArgs)
    {
        WinForms.MessageBox.Show(AArgs.Exception.Message, FMainForm.Caption, WinForms.MessageBoxButtons.OK, WinForms.MessageBoxIcon.Error);
    }
}
}
