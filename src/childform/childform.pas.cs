/*
 * Defines an MDI child document window built around a memo. Its edit menu handlers pass cut, copy,
 * paste, select-all and clear straight to the memo. File menu handlers reach the main window
 * through the shared MDIParent instance to open another child, close the active one, or close all.
 * The form's close handler decides what happens to the window object when the user closes it.
 */
namespace childform
{
    using System;
    using Elrevia.Vcl.Units;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Elrevia.Delphi.System;
    using Elrevia.Delphi;
    using ParentForm;
    using Elrevia.Vcl;
    #region types

    [TUnitName("childform")]
    public class TMDIChild: TForm
    {
        public TMainMenu MainMenu1;
        public TMenuItem Edit1;
        public TMenuItem Replace1;
        public TMenuItem Paste1;
        public TMenuItem Copy1;
        public TMenuItem Cut1;
        public TMenuItem Help1;
        public TMenuItem About1;
        public TMenuItem HowtoUseHelp1;
        public TMenuItem SearchforHelpOn1;
        public TMenuItem Contents1;
        public TMenuItem SelectALL1;
        public TMemo Memo1;
        public TMenuItem FileF1;
        public TMenuItem New1;
        public TMenuItem Open1;
        public TMenuItem Save1;
        public TMenuItem SaveAs1;
        public TMenuItem Exit1;
        public TMenuItem Close1;
        /// <summary>
        /// Setting caFree replaces the default close behavior, so the form is released rather than
        /// kept when the user closes it.
        /// </summary>
        public void FormClose(Object Sender, ref TCloseAction Action)
        {
            Action = TCloseAction.caFree;
        }

        public void Cut1Click(Object Sender)
        {
            Memo1.CutToClipboard();
        }

        public void Copy1Click(Object Sender)
        {
            Memo1.CopyToClipboard();
        }

        public void Paste1Click(Object Sender)
        {
            Memo1.PasteFromClipboard();
        }

        /// <summary>
        /// Removes all text from the memo; nothing is searched or substituted.
        /// </summary>
        public void Replace1Click(Object Sender)
        {
            Memo1.Clear();
        }

        public void SelectALL1Click(Object Sender)
        {
            Memo1.SelectAll();
        }

        /// <summary>
        /// Delegates to the main window's handler, passing this form as sender, so a new child is
        /// created the same way from either menu.
        /// </summary>
        public void New1Click(Object Sender)
        {
            ParentForm.Units.ParentForm.MDIParent.New1Click(this);
        }

        /// <summary>
        /// Disposes whichever child the main window reports as active, which is not necessarily
        /// this form.
        /// </summary>
        public void Close1Click(Object Sender)
        {
            ((TCustomForm)ParentForm.Units.ParentForm.MDIParent.ActiveMDIChild).Dispose();
        }

        /// <summary>
        /// Counts down from the last child index so that disposing one child does not renumber
        /// those not yet reached. With two children, index 1 and then index 0 are disposed.
        /// </summary>
        public void Closeall1Click(Object Sender)
        {
            int I;
            I = ParentForm.Units.ParentForm.MDIParent.MDIChildCount - 1;
            if(I >= 0)
                do
                {
                    ((TCustomForm)ParentForm.Units.ParentForm.MDIParent[I]).Dispose();
                    I--;
                }
                while(! (I == -1));
            // This window is among the children disposed, so the main window lines up what is left.
            ParentForm.Units.ParentForm.MDIParent.ArrangeIcons();
        }
        #region constructors

        /// <summary>
        /// Forces the class constructor of childform.Units.childform to run before the form type is
        /// first used.
        /// </summary>
        static TMDIChild()
        {
            RuntimeHelpers.RunClassConstructor(typeof(childform.Units.childform).TypeHandle);
        }

        public TMDIChild(Component AOwner): base(AOwner)
        {
        }

        [TIdentifier("CreateNew")]
        public TMDIChild(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(default(FormCreateOptions))] FormCreateOptions Options): base(AOwner, Dummy, Options)
        {
        }
        #endregion

        #region RTTI marker class

        /// <summary>
        /// Class-reference factory for TMDIChild whose Create and CreateNew return new TMDIChild
        /// objects, with the TForm factory as its parent.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class MdiChildFactory: TForm.MetaTForm
        {

            public static MdiChildFactory SharedInstance;
            public MdiChildFactory()
            {
                FInstanceTypeHandle = typeof (TMDIChild).TypeHandle;
                FClassParent = TForm.MetaTForm.Instance;
            }

            static MdiChildFactory()
            {
                SharedInstance = new MdiChildFactory();
                RuntimeHelpers.RunClassConstructor(typeof (TMDIChild).TypeHandle);
            }

            public override object Create(Component AOwner)
            {
                return new TMDIChild(AOwner);
            }

            public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(default(FormCreateOptions))] FormCreateOptions Options)
            {
                return new TMDIChild(AOwner, Dummy, Options);
            }
        }
        #endregion
    }
    #endregion
}
