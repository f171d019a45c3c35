global using FormCreateOptions = Elrevia.Vcl.__n42ae3995bb5a27f8201ec102;
global using __TComponentState = Elrevia.Vcl.__n42ae3995bb5a27f8201ec102;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Elrevia.Delphi;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// Options of CreateNew. NoStreaming is the same value under the name some forms use.
/// </summary>
public enum __n42ae3995bb5a27f8201ec102
{
    cfNone = 0,
    NoStreaming = 0
}

/// <summary>
/// A window over a WinForms form. Create(AOwner) builds it from its view and then fires OnCreate;
/// CreateNew gives an empty form.
/// </summary>
public class TCustomForm : TWinControl
{
    internal TNotifyEvent FOnCreate;

    public TCustomForm(Component AOwner) : this(AOwner, 0, __n42ae3995bb5a27f8201ec102.cfNone)
    {
        TViewReader.ReadView(this);
        if (FOnCreate != null)
            FOnCreate(this);
    }

    [TIdentifier("CreateNew")]
    public TCustomForm(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(__n42ae3995bb5a27f8201ec102.cfNone)] __n42ae3995bb5a27f8201ec102 i)
        : base(AOwner, new WinForms.Form())
    {
        // The view's Left and Top place the window.
        ((WinForms.Form)FControl).StartPosition = WinForms.FormStartPosition.Manual;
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
}

public class TForm : TCustomForm
{
    public TForm(Component AOwner) : base(AOwner)
    {
    }

    [TIdentifier("CreateNew")]
    public TForm(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(__n42ae3995bb5a27f8201ec102.cfNone)] __n42ae3995bb5a27f8201ec102 i)
        : base(AOwner, Dummy, i)
    {
    }

    /// <summary>
    /// Class reference of a form: Create is __n44d8.., CreateNew is __n031d... Each form's own
    /// subclass holds its own singleton.
    /// </summary>
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class __n5b1e0a34e8ae09a62a0eb5a3 : TComponent.MetaTComponent
    {
        public static __n5b1e0a34e8ae09a62a0eb5a3 __nb235c1e93c71e7796b98d39c = new __n5b1e0a34e8ae09a62a0eb5a3();

        public __n5b1e0a34e8ae09a62a0eb5a3()
        {
            FInstanceTypeHandle = typeof(TForm).TypeHandle;
        }

        public override object __n44d8890f883820620ec58307(Component AOwner)
        {
            return new TForm(AOwner);
        }

        public virtual object __n031d950c2947446590b0e203(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(__n42ae3995bb5a27f8201ec102.cfNone)] __n42ae3995bb5a27f8201ec102 i)
        {
            return new TForm(AOwner, Dummy, i);
        }
    }

    /// <summary>
    /// The form class reference under its other spelling, with akr for its singleton.
    /// </summary>
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class km : __n5b1e0a34e8ae09a62a0eb5a3
    {
        public static __n5b1e0a34e8ae09a62a0eb5a3 akr
        {
            get { return __nb235c1e93c71e7796b98d39c; }
        }
    }
}

/// <summary>
/// The form class reference under its third spelling: __CreateNew stands for both Create and
/// CreateNew, and __TClassParent for the singleton.
/// </summary>
[CLSCompliant(false)]
[ComVisible(false)]
public class TFormClass : TForm.__n5b1e0a34e8ae09a62a0eb5a3
{
    public static TForm.__n5b1e0a34e8ae09a62a0eb5a3 __TClassParent
    {
        get { return __nb235c1e93c71e7796b98d39c; }
    }

    public override object __n44d8890f883820620ec58307(Component AOwner)
    {
        return __CreateNew(AOwner);
    }

    public override object __n031d950c2947446590b0e203(Component AOwner, int Dummy, __n42ae3995bb5a27f8201ec102 i)
    {
        return __CreateNew(AOwner, Dummy, i);
    }

    public virtual object __CreateNew(Component AOwner)
    {
        return base.__n44d8890f883820620ec58307(AOwner);
    }

    public virtual object __CreateNew(Component AOwner, int Dummy = 0, __TComponentState i = __TComponentState.NoStreaming)
    {
        return base.__n031d950c2947446590b0e203(AOwner, Dummy, i);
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
        object LInstance = AInstanceClass.__n44d8890f883820620ec58307(this);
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
