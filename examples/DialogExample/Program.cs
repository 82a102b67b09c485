/*
 * Shows a window and, once it has loaded, opens a confirm dialog over it, reports the answer in a
 * second dialog, then shows a third dialog with no parent window.
 */
using MachineManager.DialogLib;
using MahApps.Metro.Controls;
using System;
using System.Windows;

namespace DialogExample
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var window = new MetroWindow { Title = "Dialog example", Width = 600, Height = 400 };
            window.Loaded += (sender, e) =>
            {
                var answer = Dialog.Confirm("Continue?", "Do you want to continue?", "The main window stays dimmed until you answer.", window);
                Dialog.Message("Answer", answer ? "You chose Yes." : "You chose No.", null, window);
                Dialog.Message("No parent", "This dialog has no parent, so it is centred on the screen.");
            };
            // Run shows the window and starts the message loop, so Loaded, and with it every
            // dialog, fires only after this call.
            new Application().Run(window);
        }
    }
}
