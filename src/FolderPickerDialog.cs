/*
 * Shows a folder picker that starts at c:\ and returns the chosen folder path, or an empty string
 * when the dialog is cancelled.
 */
namespace IxraVio
{
    public class FolderPickerDialog
    {
        /// <summary>
        /// Opens folder dialog.
        /// </summary>
        public string FolderPickerOption(string savePath)
        {
            FolderPicker folderPicker = new FolderPicker();

            folderPicker.InputPath = @"c:\";
            if (folderPicker.ShowDialog(null, false) == true)
            {
                return folderPicker.ResultPath;
            }

            return "";
        }
    }
}
