/*
 * Shows a modal DialogWindow with a title, message and optional description, either as a plain
 * notice (Message) or as a yes/no question (Confirm). Both go through one helper that differs only
 * in the ConfirmAction flag it sets.
 */
using MahApps.Metro.Controls;

namespace MachineManager.DialogLib
{
    public static class Dialog
    {
        public static void Message(string title, string message, string description = null, MetroWindow parentWindow = null)
        {
            _showDialog(title, message, description, parentWindow, false);
        }

        public static bool Confirm(string title, string message, string description = null, MetroWindow parentWindow = null)
        {
            // ShowDialog returns a nullable bool, so comparing with true turns both null and false
            // into false.
            return _showDialog(title, message, description, parentWindow, true) == true;
        }

        private static bool? _showDialog(string title, string message, string description, MetroWindow parentWindow, bool confirmAction)
        {
            var dialog = new DialogWindow
            {
                Title = title,
                Message = message,
                Description = description,
                Owner = parentWindow,
                ConfirmAction = confirmAction
            };

            return dialog.ShowDialog();
        }
    }
}
