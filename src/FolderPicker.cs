using System.Windows;
using Microsoft.Win32;

namespace IxraVio
{
    /// <summary>
    /// Lets the user pick a folder with WPF's folder dialog.
    /// </summary>
    public class FolderPicker
    {
        /// <summary>
        /// The folder the dialog opens at.
        /// </summary>
        public string InputPath { get; set; } = "";

        /// <summary>
        /// The folder picked, set when ShowDialog returns true.
        /// </summary>
        public string ResultPath { get; private set; } = "";

        /// <summary>
        /// Shows the dialog; returns true on a pick. When the dialog fails, it throws only if
        /// throwOnError is set, and returns false otherwise.
        /// </summary>
        public bool? ShowDialog(Window? owner, bool throwOnError)
        {
            try
            {
                var dialog = new OpenFolderDialog { InitialDirectory = InputPath };
                bool? result = owner is null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (result == true)
                {
                    ResultPath = dialog.FolderName;
                }

                return result;
            }
            catch (Exception) when (!throwOnError)
            {
                return false;
            }
        }
    }
}
