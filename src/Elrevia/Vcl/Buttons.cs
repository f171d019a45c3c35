using System.ComponentModel;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// A push button with a glyph; the glyph is missing art, so it shows its caption.
/// </summary>
public class TBitBtn : TWinControl
{
    public TBitBtn(Component AOwner) : base(AOwner, new WinForms.Button())
    {
    }
}
}
