// Stand-in for the WinniesMessageBox library, which NuGet does not serve: it hands every message on
// to WPF's own System.Windows.MessageBox.
using System.Windows;

namespace WinniesMessageBox
{
    /// <summary>
    /// Shows a message and returns the pressed button as a string: "1" for OK.
    /// </summary>
    public static class MyMessageBox
    {
        /// <summary>
        /// The buttons a message can offer.
        /// </summary>
        public enum Buttons
        {
            Ok,
            OkCancel
        }

        /// <summary>
        /// Shows a message with an OK button.
        /// </summary>
        public static string ShowDialog(string message)
        {
            return ShowDialog(message, Buttons.Ok);
        }

        /// <summary>
        /// Shows a message with the given buttons; returns "1" for OK, "2" for Cancel.
        /// </summary>
        public static string ShowDialog(string message, Buttons buttons)
        {
            var button = buttons == Buttons.OkCancel ? MessageBoxButton.OKCancel : MessageBoxButton.OK;
            return ((int)MessageBox.Show(message, string.Empty, button)).ToString();
        }
    }
}
