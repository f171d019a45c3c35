using System;
using Elrevia.Vcl.Units;
using ParentForm;

namespace MDI.Launcher
{
/// <summary>
/// The MDI editor's start: makes the parent window from its view and runs until it is closed.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main()
    {
        Forms.Application.Initialize();
        object LForm = global::ParentForm.Units.ParentForm.MDIParent;
        Forms.Application.CreateForm(TMDIParent.MdiParentFactory.SharedInstance, ref LForm);
        global::ParentForm.Units.ParentForm.MDIParent = (TMDIParent)LForm;
        Forms.Application.Run();
    }
}
}
