/*
 * A modal message window that binds to its own Message, Description and ConfirmAction properties
 * and raises PropertyChanged when they change. Its own ShowDialog applies a WindowFader to the
 * owner when there is one and centres on that owner; otherwise it centres on the screen. The
 * button handlers set DialogResult, and the Closed handler disposes the fader.
 */
using MachineManager.WindowFaderLib;
using MahApps.Metro.Controls;
using System.ComponentModel;
using System.Windows;

namespace MachineManager.DialogLib
{
    public partial class DialogWindow : MetroWindow, INotifyPropertyChanged
    {
        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                // Skips the notification when the value is unchanged; string.Equals accepts null
                // on either side.
                if (string.Equals(_description, value)) return;

                _description = value;
                OnPropertyChanged(PropertyArgs.Description);
            }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set
            {
                if (string.Equals(_message, value)) return;

                _message = value;
                OnPropertyChanged(PropertyArgs.Message);
            }
        }

        private bool _confirmAction;
        public bool ConfirmAction
        {
            get { return _confirmAction; }
            set
            {
                if (_confirmAction == value) return;

                _confirmAction = value;
                OnPropertyChanged(PropertyArgs.ConfirmAction);
            }
        }

        private WindowFader windowFader;

        public DialogWindow()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against this window itself, so the setters'
            // notifications keep them current.
            DataContext = this;
        }

        /// <summary>
        /// Hides Window.ShowDialog rather than overriding it, so it runs only when called through a
        /// DialogWindow-typed reference, as Dialog does.
        /// </summary>
        public new bool? ShowDialog()
        {
            if (Owner != null)
            {
                windowFader = new WindowFader();
                windowFader.Apply(Owner);
            }
            WindowStartupLocation = Owner != null ? WindowStartupLocation.CenterOwner : WindowStartupLocation.CenterScreen;
            return base.ShowDialog();
        }

        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void Button_Yes_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void Button_No_Click(object sender, RoutedEventArgs e)
        {
            // No is the only button that reports false; OK and Yes both report true.
            DialogResult = false;
            Close();
        }

        private void MetroWindow_Closed(object sender, System.EventArgs e)
        {
            // The fader exists only when an owner was set at the time ShowDialog ran.
            if (windowFader != null) windowFader.Dispose();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, eventArgs);
        }
    }
}
