/*
 * Forms whose views are read when they are constructed. TBoundForm checks that components land in
 * fields of the same name, that handlers are wired by method name, and that references are
 * resolved before FormCreate. The other two forms expect the read to fail with EReadError.
 */
using System.ComponentModel;
using Elrevia.Vcl;
using Elrevia.Vcl.Classes;
using Xunit;

namespace Views
{
    /// <summary>A component with a reference to another, for the views below.</summary>
    public class TLink : TComponent
    {
        public TLink(Component AOwner) : base(AOwner) { }
        /// <summary>
        /// Set from the view by component name, which lets the test check reference resolution.
        /// </summary>
        public TComponent Target { get; set; }
    }

    public class TBoundForm : TForm
    {
        public TLabel Label1;
        public TLink Link1;
        public TTimer Timer1;
        public int Ticks;
        public TComponent TargetAtCreate;

        public TBoundForm(Component AOwner) : base(AOwner) { }
        public void Timer1Timer(object Sender) { Ticks++; }
        /// <summary>
        /// Records Link1.Target during OnCreate, so the test can tell the reference was already
        /// resolved.
        /// </summary>
        public void FormCreate(object Sender) { TargetAtCreate = Link1.Target; }
    }

    public class TUnknownClassForm : TForm
    {
        public TUnknownClassForm(Component AOwner) : base(AOwner) { }
    }

    public class TUnknownPropertyForm : TForm
    {
        public TLabel Label1;
        public TUnknownPropertyForm(Component AOwner) : base(AOwner) { }
    }
}

public class ViewTests
{
    [Fact]
    public void ViewBindsFieldsAndHandlersByNameAndResolvesReferencesBeforeOnCreate()
    {
        Views.TBoundForm LForm = new Views.TBoundForm(null);
        try
        {
            Assert.Equal("Bound", LForm.Caption);
            Assert.Equal("Label1", LForm.Label1.Name);
            Assert.Same(LForm, LForm.Label1.Parent);
            Assert.Equal(12, LForm.Label1.Font.Size);
            // Calling OnTimer directly runs Timer1Timer, showing the handler was bound by its
            // name.
            LForm.Timer1.OnTimer(LForm.Timer1);
            Assert.Equal(1, LForm.Ticks);
            // Label2 has no field: it comes from the library's classes and is found by name.
            TComponent LLabel2 = LForm.FindComponent("Label2");
            Assert.IsType<TLabel>(LLabel2);
            Assert.Same(LLabel2, LForm.Link1.Target);
            Assert.Same(LLabel2, LForm.TargetAtCreate);
        }
        finally
        {
            LForm.Dispose();
        }
    }

    [Fact]
    public void ViewNamingAnUnknownClassOrPropertyRaisesEReadError()
    {
        // The constructor itself throws, so no form is left to dispose.
        Assert.Throws<EReadError>(() => new Views.TUnknownClassForm(null));
        Assert.Throws<EReadError>(() => new Views.TUnknownPropertyForm(null));
    }
}
