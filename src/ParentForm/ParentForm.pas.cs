/*
 * Defines the main MDI window, whose menu click handlers create, close and arrange child document
 * windows of type TMDIChild. Several handlers act on the shared MDIParent instance held in
 * ParentForm.Units.ParentForm rather than on the current object. The child form calls back into
 * New1Click through that instance.
 */
namespace ParentForm
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Elrevia.Delphi.System;
    using Elrevia.Delphi;
    using childform;
    using Elrevia.Vcl.Units;
    using ParentForm.Units;
    using Elrevia.Vcl;
    #region types

    [TUnitName("ParentForm")]
    public class TMDIParent: TForm
    {
        public TMainMenu MainMenu1;
        public TMenuItem File1;
        public TMenuItem FileSeparator;
        public TMenuItem Open1;
        public TMenuItem New1;
        public TMenuItem Window1;
        public TMenuItem ArrangeAll1;
        public TMenuItem Cascade1;
        public TMenuItem FileMenuItem;
        /// <summary>
        /// The new child is owned by the application object. Its caption is the fixed prefix
        /// followed by MDIChildCount as read after the child is constructed.
        /// </summary>
        public void New1Click(Object Sender)
        {
            TMDIChild LChild;
            LChild = new TMDIChild(Elrevia.Vcl.Units.Forms.Application);
            LChild.Caption = "文档" + Convert.ToString(MDIChildCount);
        }

        public void Close1Click(Object Sender)
        {
            TObjectHelper.Free(ActiveMDIChild);
        }

        public void CloseAll1Click(Object Sender)
        {
            int I;
            I = global::ParentForm.Units.ParentForm.MDIParent.MDIChildCount - 1;
            if(I >= 0)
                do
                {
                    ((TCustomForm)global::ParentForm.Units.ParentForm.MDIParent[I]).Dispose();
                    I--;
                }
                while(! (I == -1));
        }

        public void Tile1Click(Object Sender)
        {
            Tile();
        }

        public void Cascade1Click(Object Sender)
        {
            Cascade();
        }

        public void ArrangeAll1Click(Object Sender)
        {
            ArrangeIcons();
        }

        public void Exit1Click(Object Sender)
        {
            Close();
        }
        #region constructors

        /// <summary>
        /// Forces the class constructor of ParentForm.Units.ParentForm to run before the form type
        /// is first used.
        /// </summary>
        static TMDIParent()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::ParentForm.Units.ParentForm).TypeHandle);
        }

        public TMDIParent(Component AOwner): base(AOwner)
        {
        }

        [TIdentifier("CreateNew")]
        public TMDIParent(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(default(FormCreateOptions))] FormCreateOptions Options): base(AOwner, Dummy, Options)
        {
        }
        #endregion

        #region RTTI marker class

        /// <summary>
        /// Class-reference factory for TMDIParent, chained to the TForm factory, that builds the
        /// form through either constructor.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class MdiParentFactory: TForm.MetaTForm
        {

            public static MdiParentFactory SharedInstance;
            public MdiParentFactory()
            {
                FInstanceTypeHandle = typeof (TMDIParent).TypeHandle;
                FClassParent = TForm.MetaTForm.Instance;
            }

            static MdiParentFactory()
            {
                SharedInstance = new MdiParentFactory();
                RuntimeHelpers.RunClassConstructor(typeof (TMDIParent).TypeHandle);
            }

            public override object Create(Component AOwner)
            {
                return new TMDIParent(AOwner);
            }

            public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In] [DefaultParameterValue(default(FormCreateOptions))] FormCreateOptions Options)
            {
                return new TMDIParent(AOwner, Dummy, Options);
            }
        }
        #endregion
    }
    #endregion
}
