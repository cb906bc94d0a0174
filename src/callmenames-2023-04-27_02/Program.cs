using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.App.WindowsForms;

internal sealed class Program
{
    /// <summary>
    /// WinForms needs the main thread in a single-threaded apartment, or clipboard, drag-and-drop
    /// and COM dialogs fail.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        // Create default WinForms app host with the application's create and update functions
        using (var host = new WindowsFormsAppHost<_callmenamesM2023M04M27_02_.Main.callmenamesM2023M04M27_02Application_RRKZ2oy2PvzPsTvRG6iE8t>(
            c => _callmenamesM2023M04M27_02_.Main.callmenamesM2023M04M27_02Application_RRKZ2oy2PvzPsTvRG6iE8t.Create(c),
            s => s.Update()))
        {
            host.Run();
        }
    }
}
