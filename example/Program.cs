// The frame's part: starts the screen named on the command line in a window with the stand-in frame.
//   Frame.exe SCREEN [--connected] [--locked] [--level=Observer|Maintenance|Administrator] [--help-file=FILE] [--mdi]
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUAVEVIK;
using StandIn;

internal static class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        // With no screen name, the usage line goes to standard error and the process ends with
        // exit code 2 before any window is made.
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Frame.exe SCREEN [--connected] [--locked] [--level=LEVEL] [--help-file=FILE] [--mdi]");
            return 2;
        }
        FrameDtm dtm = new FrameDtm();
        foreach (string option in args.Skip(1))
        {
            // The value is the text after the first '='. For an option without '=', IndexOf gives
            // -1, so the value is the whole option and is not used. Options that match no branch
            // are ignored; --mdi is read later from args.
            string value = option.Substring(option.IndexOf('=') + 1);
            if (option == "--connected") dtm.IsConnected = true;
            else if (option == "--locked") dtm.Locked = true;
            else if (option.StartsWith("--level=")) dtm.UserLevel = (SV4USER)Enum.Parse(typeof(SV4USER), value);
            else if (option.StartsWith("--help-file=")) dtm.HelpFile = value;
        }

        Form form = new Form { Text = args[0], AutoSize = true };
        Control screen;
        switch (args[0])
        {
            case "DiagnosisOverview":
                screen = new DiagnosisOverview(dtm);
                form.Controls.Add(screen);
                dtm.Items.fncRegisterView((IView)screen);
                break;
            case "Medium_CompressibilityFactor":
            case "Medium_CompressibilityFactor_EasySetup":
                // The part of the view that places the page: binds its fields and gives Helper the items.
                Medium_CompressibilityFactor page = args[0] == "Medium_CompressibilityFactor" ? new Medium_CompressibilityFactor() : null;
                Medium_CompressibilityFactor_EasySetup easySetup = page == null ? new Medium_CompressibilityFactor_EasySetup() : null;
                screen = (Control)page ?? easySetup;
                form.Controls.Add(screen);
                page?.RefreshStrings(dtm);
                easySetup?.RefreshStrings(dtm);
                // The strings are refreshed before Register binds the controls to their items.
                // Helper's point methods read Helper.objSVItems, so it must be set before they
                // run.
                new DTGCtrlItemHandler().Register(dtm.Items, screen);
                Helper.objSVItems = new DTGSVItems(dtm.Items, 0);
                break;
            default:
                // Any other name is looked up as QUAVEVIK.<name> in ModbusParameter's assembly. An
                // unknown name throws instead of returning null, and a false Init ends the run
                // with exit code 1.
                screen = (Control)Activator.CreateInstance(typeof(ModbusParameter).Assembly.GetType("QUAVEVIK." + args[0], true));
                form.Controls.Add(screen);
                if (!((IDtmActiveXControl)screen).Init("1", args[0], dtm))
                    return 1;
                if (args.Contains("--mdi"))
                    ((IResource)screen).IsLaunchedfromMDI = true;
                break;
        }
        // Run blocks until the form is closed, then the exit code is 0.
        Application.Run(form);
        return 0;
    }
}
