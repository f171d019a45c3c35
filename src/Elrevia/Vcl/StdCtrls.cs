using System;
using System.ComponentModel;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// A box of text lines; its clipboard commands act on the selection.
/// </summary>
public class TMemo : TWinControl
{
    public TMemo(Component AOwner) : base(AOwner, new WinForms.TextBox())
    {
        ((WinForms.TextBox)FControl).Multiline = true;
        ((WinForms.TextBox)FControl).AcceptsReturn = true;
    }

    public void CutToClipboard()
    {
        ((WinForms.TextBox)FControl).Cut();
    }

    public void CopyToClipboard()
    {
        ((WinForms.TextBox)FControl).Copy();
    }

    public void PasteFromClipboard()
    {
        ((WinForms.TextBox)FControl).Paste();
    }

    public void Clear()
    {
        ((WinForms.TextBox)FControl).Clear();
    }

    public void SelectAll()
    {
        ((WinForms.TextBox)FControl).SelectAll();
    }
}

/// <summary>
/// How a list item is to be drawn; named by the draw event of VCL.BDE.cs, it has no values here.
/// </summary>
public enum TOwnerDrawState
{
}
}
