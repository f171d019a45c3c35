using Elrevia.Delphi;

namespace ParentForm.Units
{
    /// <summary>
    /// The ParentForm unit: it holds the main window, which the document windows reach.
    /// </summary>
    [TUnitName("ParentForm")]
    public sealed class ParentForm
    {
        public static TMDIParent MDIParent;
    }
}
