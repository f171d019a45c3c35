using System.ComponentModel;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// Asks the user for a picture file to open.
/// </summary>
public class TOpenPictureDialog : TComponent
{
    internal WinForms.FileDialog FDialog;

    public TOpenPictureDialog(Component AOwner) : this(AOwner, new WinForms.OpenFileDialog())
    {
    }

    internal TOpenPictureDialog(Component AOwner, WinForms.FileDialog ADialog) : base(AOwner)
    {
        FDialog = ADialog;
        FDialog.Filter = "Bitmaps (*.bmp)|*.bmp|All files (*.*)|*.*";
    }

    public string FileName
    {
        get { return FDialog.FileName; }
        set { FDialog.FileName = value; }
    }

    /// <summary>
    /// Shows the dialog; true when the user chose a file, which is then FileName.
    /// </summary>
    public bool Execute()
    {
        return FDialog.ShowDialog() == WinForms.DialogResult.OK;
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FDialog.Dispose();
    }
}

/// <summary>
/// Asks the user for a file name to save a picture under.
/// </summary>
public class TSavePictureDialog : TOpenPictureDialog
{
    public TSavePictureDialog(Component AOwner) : base(AOwner, new WinForms.SaveFileDialog())
    {
    }
}
}
