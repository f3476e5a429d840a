/*
 * Runs a file backup from the main window. On start it copies the checkbox choices into fields,
 * then a BackgroundWorker scans the user profile's subfolders, and optionally every ready fixed
 * drive, for files whose extension is in the chosen categories. Found paths go into one shared
 * list. The worker then creates a timestamped job folder under the chosen location and copies each
 * file into a category folder, optionally split by extension. Progress, cancellation and
 * completion come back through the worker's events on the UI thread, which restore the button,
 * report results and reset the job's state so the next job starts empty.
 */
using FontAwesome.WPF;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using WinniesMessageBox;
using IxraVio.MyClasses;

namespace IxraVio
{
    public partial class MainWindow : Window
    {

        #region Variables
        // Classes
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Holds the extension arrays for each category; they feed both the scan filter and the
        /// choice of category folder.
        /// </summary>
        private FileExtensions fileExtensions;
        /// <summary>
        /// Wraps the folder dialog that sets the save location.
        /// </summary>
        private FolderPickerDialog folderPickerDialog;

        // Strings
        private StringBuilder stringBuilderMedia;
        /// <summary>
        /// The two builders hold the parts of one destination path at a time: the category folder
        /// and the upper-case extension. They are cleared after every copy attempt.
        /// </summary>
        private StringBuilder stringBuilderType;

        // Counters
        private int filesExistCounter = 1;
        /// <summary>
        /// Counts failed copies in the current job; above zero it makes ShowUserResults write a
        /// log. filesExistCounter above holds the last number used to rename a clashing file name.
        /// </summary>
        private int filesNotCopied;

        // Collections
        private List<string> mediaFilesFound;
        /// <summary>
        /// Paths whose copy threw, written one per line to the failure log.
        /// </summary>
        private List<string> mediaFilesFoundWithErrors;
        /// <summary>
        /// Extensions of the checked categories, built by GetFilterData when each job starts and
        /// emptied by the reset.
        /// </summary>
        private List<string> filterExtensions;

        // Strings
        private string backupSaveLocation = "";

        // Booleans
        private bool isPhotoChecked;
        /// <summary>
        /// These flags mirror the checkboxes so the worker thread never reads controls. They are
        /// only set to true at start and go back to false in the reset.
        /// </summary>
        private bool isMusicChecked;
        private bool isVideosChecked;
        private bool isDocumentsChecked;
        private bool isExecutablesChecked;
        private bool isCompressedChecked;
        private bool isSortByTypeChecked;
        private bool isIncludeAllDrivesChecked;

        #endregion

        #region Program Start

        /// <summary>
        /// Program start.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            // The helpers and collections are made once and reused by every job; the reset empties
            // the collections instead of replacing them.
            fileExtensions = new FileExtensions();
            folderPickerDialog = new FolderPickerDialog();
            stringBuilderMedia = new StringBuilder();
            stringBuilderType = new StringBuilder();
            mediaFilesFound = new List<string>();
            mediaFilesFoundWithErrors = new List<string>();
            filterExtensions = new List<string>();
        }

        #endregion

        #region Button Controls

        /// <summary>
        /// Click event starts backup or stops backup.
        /// </summary>
        private void BtnStartAndStop_Click(object sender, RoutedEventArgs e)
        {
            // The caption, set by GetProgramReadyForBackup and FinishProcess, tells whether a job
            // is running.
            if (sender is Button && (sender as Button).Content.ToString() == Constants.StartButtonText)
            {
                // Only a start needs a type and a location, so a running job can always be stopped.
                if (!CheckIfAnyThingSelectedBeforeStart())
                {
                    return;
                }

                CheckIfAllDrivesOptionChecked();
                // Copying the checkbox states here, on the UI thread, has to happen before the
                // worker starts, because DoWork reads only the flag fields.
                GetProgramReadyForBackup();
                StartBackgroundWorkerTask();
            }
            else if (sender is Button && (sender as Button).Content.ToString() == Constants.StopButtonText)
            {
                CancelBackupAfterStart();
            }
        }

        /// <summary>
        /// Starts the worker task that performs the backup and reports progress status.
        /// </summary>
        private void StartBackgroundWorkerTask()
        {
            // A new worker is made for each job, and its handlers are attached before
            // RunWorkerAsync. ReportProgress needs WorkerReportsProgress set, and CancelAsync
            // needs WorkerSupportsCancellation.
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            backgroundWorker.ProgressChanged += BackgroundWorker_ProgressChanged;
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Cancels and stop worker task.
        /// </summary>
        private void CancelBackupAfterStart()
        {
            // Before the first job the field is null, so a stop then does nothing.
            if (backgroundWorker is not null)
            {
                try
                {
                    // Cancellation is only requested. The worker sees CancellationPending at its
                    // next check and returns, and RunWorkerCompleted then reports the job as
                    // cancelled.
                    if (MyMessageBox.ShowDialog("Cancel current backup job?", MyMessageBox.Buttons.OkCancel) == "1")
                    {
                        backgroundWorker.CancelAsync();
                    }
                }
                catch (Exception)
                {
                    // If the dialog itself throws, the job is cancelled without asking.
                    backgroundWorker.CancelAsync();
                }
            }
        }

        #endregion

        #region Background Worker Task

        /// <summary>
        /// real work.
        /// </summary>
        private void BackgroundWorker_DoWork(object? sender, DoWorkEventArgs e)
        {
            // Fills filterExtensions from the flags before any scan; the start check ensures at
            // least one category is set.
            GetFilterData();
            // Hidden files are kept, and only the subfolders that can't be read are skipped.
            var enumerationOptions = new EnumerationOptions { RecurseSubdirectories = true, IgnoreInaccessible = true, AttributesToSkip = 0 };
            // Each path is added once, though the drives scan reaches the profile again.
            var pathsFound = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // Only subfolders of the profile are scanned, each one recursively, so files lying
            // directly in the profile folder are not listed. An UnauthorizedAccessException while
            // listing one subfolder skips that whole subfolder. Other exceptions, or one from
            // listing the profile itself, end the job through e.Error.
            foreach (var item in Directory.GetDirectories(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "*", SearchOption.TopDirectoryOnly))
            {
                // Cancellation is checked for each folder and each file, so a stop takes effect
                // without waiting for a whole scan.
                if (backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                try
                {
                    // The query runs lazily as the loop below reads it. File extensions are
                    // lower-cased before matching, so only lower-case filter entries can match;
                    // for example, photo.JPG matches an entry .jpg.
                    var filteredFiles = Directory.GetFiles(item, "*.*", enumerationOptions)
                     .Where(s => filterExtensions.Contains(Path.GetExtension(s).ToLower()));

                    foreach (var file in filteredFiles)
                    {
                        if (backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Paths containing the chosen location, compared case-sensitively, are
                        // skipped so that earlier backups there are not copied again. At this
                        // point the location is still the chosen folder, not the job folder.
                        if (!file.Contains(backupSaveLocation) && pathsFound.Add(file))
                        {
                            mediaFilesFound.Add(file);
                        }
                    }

                }
                catch (UnauthorizedAccessException)
                {
                    continue;
                }

            }

            // Fixed drives are scanned after the profile; profile files found again on the system
            // drive are already in pathsFound and are not added a second time.
            if (isIncludeAllDrivesChecked)
            {
                CheckDrives drives = new CheckDrives();
                // Each name is a drive root, so the loop below lists that drive's top-level
                // folders; files lying directly in the root are not listed.
                var driveNames = drives.GetOtherDrives().ToArray();

                foreach (var driveLetter in driveNames)
                {
                    // The same cancellation, skip and exclusion rules as in the profile loop apply
                    // to every drive.
                    foreach (var item in Directory.GetDirectories(driveLetter, "*", SearchOption.TopDirectoryOnly))
                    {
                        if (backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        try
                        {
                            var filteredFiles = Directory.GetFiles(item, "*.*", enumerationOptions)
                              .Where(s => filterExtensions.Contains(Path.GetExtension(s).ToLower()));

                            foreach (var file in filteredFiles)
                            {
                                if (backgroundWorker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }

                                if (!file.Contains(backupSaveLocation) && pathsFound.Add(file))
                                {
                                    mediaFilesFound.Add(file);
                                }
                            }
                        }
                        catch (UnauthorizedAccessException)
                        {
                            continue;
                        }
                    }
                }
            }

            // This runs after the scan, so the exclusion above used the chosen folder while every
            // copy goes into the new job folder.
            GetFoldersReady();

            var currentFileNumber = 1;
            // Percent is count done times 100 over total, e.g. 3 of 12 files gives 25. With no
            // files found nothing is reported and the job ends normally.
            if (mediaFilesFound.Count > 0)
            {
                // The first report, made before any copy, already shows one file's share. For
                // example, with 200 files 1*100/200 gives 0 by integer division, and the report
                // after the last file gives 100.
                backgroundWorker.ReportProgress(currentFileNumber * 100 / mediaFilesFound.Count);
            }
            foreach (var item in mediaFilesFound)
            {
                if (backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // A failed copy is recorded inside the method and does not stop the loop.
                CopyFilesToFinalLocations(item);
                backgroundWorker.ReportProgress(currentFileNumber * 100 / mediaFilesFound.Count);
                currentFileNumber++;
            }
        }

        /// <summary>
        /// Progress bar and status of backup.
        /// </summary>
        private void BackgroundWorker_ProgressChanged(object? sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. The first report marks the end of the scan, so the spinner is
            // hidden and the count of found files no longer changes.
            spinningIcon.Visibility = Visibility.Hidden;
            currentProgressBar.Value = e.ProgressPercentage;
            statusTB.Text = "Files Found:  " + mediaFilesFound.Count.ToString();
            percentageTB.Text = e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        /// What to do when signal has returned from task.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e)
        {
            // A job that threw stopped part way, so it is shown as failed, never as finished.
            if (e.Error is not null)
            {
                FinishProcess(Constants.JobFailedText);
                MyMessageBox.ShowDialog($"Job has failed, so the backup may be incomplete. {e.Error.Message}");
                ResetVariablesAndViewsToDefault();
                return;
            }

            if (e.Cancelled)
            {
                FinishProcess(Constants.JobCancelledText);
                ResetVariablesAndViewsToDefault();
                return;
            }

            // Only a normal end shows results. ShowUserResults has to run before the reset, which
            // zeroes the failure count and empties the error list.
            FinishProcess(Constants.JobFinishText);
            ShowUserResults();
            ResetVariablesAndViewsToDefault();
        }

        #endregion

        #region Backup Methods

        /// <summary>
        /// Shows user results to job process.
        /// </summary>
        private void ShowUserResults()
        {
            // filesNotCopied rises only when File.Copy fails, so above zero the error list holds
            // the same paths.
            if (filesNotCopied > 0)
            {
                try
                {
                    // The log goes into the desktop folder under the profile, named with the time
                    // to the second. Any failure to create or write it falls to the catch below.
                    StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\desktop\Backups_Failed_Log_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + ".txt");

                    foreach (var item in mediaFilesFoundWithErrors)
                    {
                        sw.WriteLine(item);
                    }

                    sw.Close();
                    MyMessageBox.ShowDialog($"Job has completed with some errors. {filesNotCopied} failed to copy. Log of files that didn't copy saved to your desktop.");
                }
                catch (Exception)
                {
                    MyMessageBox.ShowDialog("Some problems occur during the backup, but unable to process log at this time.");
                }

            }
            else
            {
                MyMessageBox.ShowDialog("Job Finish.");
            }
        }

        /// <summary>
        /// Copy found files from initial location to backup location.
        /// </summary>
        private void CopyFilesToFinalLocations(string item)
        {
            // Both parts come from the extension. For example, x.jpg whose extension is in the
            // image list gives Photos and JPG.
            stringBuilderMedia.Append(GetTypeForFolderSort(item));
            stringBuilderType.Append(GetExtensionForSorting(item));
            string path;

            // Seclect backup type.
            if (isSortByTypeChecked)
            {
                // With sorting, the target is the job folder, then Photos, then JPG, then x.jpg.
                // The extension folder is created here, and CreateDirectory does nothing if it
                // already exists.
                path = backupSaveLocation + $@"\{stringBuilderMedia}\{stringBuilderType}\{Path.GetFileName(item)}";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(backupSaveLocation + $@"\{stringBuilderMedia}\{stringBuilderType}");
                }
            }
            else
            {
                // Without sorting, the file goes straight into the category folder made by
                // CreateFolders.
                path = backupSaveLocation + $@"\{stringBuilderMedia}\{Path.GetFileName(item)}";
            }

            // Picks a free name, because File.Copy without an overwrite flag throws when the
            // target exists.
            path = CheckIfFileExistBeforeCopy(path);

            try
            {
                File.Copy(item, path);
                // Clearing on both paths keeps the next file's parts from being appended to this
                // one's.
                stringBuilderMedia.Clear();
                stringBuilderType.Clear();
            }
            catch (Exception)
            {
                // Any copy error is counted and listed for the log instead of ending the job.
                filesNotCopied++;
                mediaFilesFoundWithErrors.Add(item);
                stringBuilderMedia.Clear();
                stringBuilderType.Clear();
            }
        }

        /// <summary>
        /// Append filename if exist.
        /// </summary>
        private string CheckIfFileExistBeforeCopy(string path)
        {
            // On a clash the counter is raised and used as a prefix until a free name is found.
            // For example, with the counter at 1, x.jpg becomes (2)_x.jpg; if that exists too, the
            // next try is (3)_(2)_x.jpg, since each try prefixes the previous name.
            if (File.Exists(path))
            {
                do
                {
                    filesExistCounter++;
                    path = Path.Combine(Path.GetDirectoryName(path), $"({filesExistCounter})_" + Path.GetFileName(path));

                } while (File.Exists(path));

                return path;
            }

            // The counter goes back to 1 only when the first name is free. After a clash it keeps
            // its value, so the next clash in the same job continues from there.
            filesExistCounter = 1;
            return path;
        }

        /// <summary>
        /// Sets up directories based on what was specified by user.
        /// </summary>
        private void GetFoldersReady()
        {
            // The job folder sits under the chosen location and is named Braderex_Backup_Job_ plus
            // the start time to the second.
            var saveLocationWithTimeStamp = Path.Combine(backupSaveLocation, ("Braderex_Backup_Job_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss")));

            backupSaveLocation = string.Empty;

            Directory.CreateDirectory(saveLocationWithTimeStamp);

            // From here on backupSaveLocation means the job folder, and every later path is built
            // on it.
            backupSaveLocation = saveLocationWithTimeStamp;

            // Category folders are made only for the checked types.
            CreateFolders();
        }

        /// <summary>
        /// Files extensions for folder sorting.
        /// </summary>
        private string GetTypeForFolderSort(string item)
        {
            // The lists are checked in a fixed order, so an extension found in more than one list
            // goes to the first match; an extension found in none gives an empty folder name.
            var fileToType = Path.GetExtension(item);

            if (fileExtensions.images.Contains(fileToType.ToLower()))
            {
                return "Photos";
            }
            if (fileExtensions.audio.Contains(fileToType.ToLower()))
            {
                return "Music";
            }
            if (fileExtensions.videos.Contains(fileToType.ToLower()))
            {
                return "Videos";
            }
            if (fileExtensions.documents.Contains(fileToType.ToLower()))
            {
                return "Documents";
            }
            if (fileExtensions.executables.Contains(fileToType.ToLower()))
            {
                return "Executables";
            }
            if (fileExtensions.compressed.Contains(fileToType.ToLower()))
            {
                return "Compressed";
            }

            return "";
        }

        /// <summary>
        /// Check file extension for folder creation.
        /// </summary>
        private string GetExtensionForSorting(string item)
        {
            // For example, x.jpg gives .JPG and then JPG; the character removed is the leading dot
            // that Path.GetExtension returns.
            string extensionUppercase = Path.GetExtension(item).ToUpper();
            extensionUppercase = extensionUppercase.Remove(0, 1);
            return extensionUppercase;
        }

        /// <summary>
        /// Check for files options and places in list.
        /// </summary>
        private void GetFilterData()
        {
            // Entries are appended, so the list has to be empty beforehand; the reset after every
            // job ensures that.
            if (isPhotoChecked) { ProcessExtensionsToList(fileExtensions.images); }
            if (isMusicChecked) { ProcessExtensionsToList(fileExtensions.audio); }
            if (isVideosChecked) { ProcessExtensionsToList(fileExtensions.videos); }
            if (isDocumentsChecked) { ProcessExtensionsToList(fileExtensions.documents); }
            if (isExecutablesChecked) { ProcessExtensionsToList(fileExtensions.executables); }
            if (isCompressedChecked) { ProcessExtensionsToList(fileExtensions.compressed); }
        }

        /// <summary>
        /// Create folders for sorting.
        /// </summary>
        private void CreateFolders()
        {
            // These folder names match the ones GetTypeForFolderSort returns, so unsorted copies
            // land in a folder that already exists.
            if (isPhotoChecked) { Directory.CreateDirectory(backupSaveLocation + @"\Photos"); }
            if (isMusicChecked) { Directory.CreateDirectory(backupSaveLocation + @"\Music"); }
            if (isVideosChecked) { Directory.CreateDirectory(backupSaveLocation + @"\Videos"); }
            if (isDocumentsChecked) { Directory.CreateDirectory(backupSaveLocation + @"\Documents"); }
            if (isExecutablesChecked) { Directory.CreateDirectory(backupSaveLocation + @"\Executables"); }
            if (isCompressedChecked) { Directory.CreateDirectory(backupSaveLocation + @"\Compressed"); }
        }

        /// <summary>
        /// Iterate through extensions to be placed in list.
        /// </summary>
        private void ProcessExtensionsToList(string[] fileExtensions)
        {
            // The parameter hides the field of the same name; items are added as they stand.
            foreach (var item in fileExtensions)
            {
                filterExtensions.Add(item);
            }
        }

        #endregion

        #region Window Management

        /// <summary>
        /// Updates button and shows progress bar.
        /// </summary>
        private void GetProgramReadyForBackup()
        {
            PassCheckboxStatesToVariables();

            // Changing the caption turns the next click on this button into a stop.
            startBtn.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0A3041"));
            startBtn.Content = Constants.StopButtonText;
            // The worker reads the save location, so it can't be changed until the job ends.
            editSaveLocationBtn.IsEnabled = false;
            currentProgressBar.Visibility = Visibility.Visible;
            percentageTB.Visibility = Visibility.Visible;
            // The spinner and this text stay until the first progress report hides the spinner.
            statusTB.Text = "Looking for files. Please Wait...";
            spinningIcon.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Checks if any file types are selected before job starts.
        /// </summary>
        private bool CheckIfAnyThingSelectedBeforeStart()
        {
            // All six type boxes must be unchecked for this message to show; the sort and drives
            // boxes do not count.
            if (photoCB.IsChecked == false && musicCB.IsChecked == false && videoCB.IsChecked == false && documentCB.IsChecked == false && executableCB.IsChecked == false && compressedCB.IsChecked == false)
            {
                MyMessageBox.ShowDialog("You have to select at less one file type to backup.");
                return false;
            }
            // An empty location, such as after a cancelled picker or after a job has ended, blocks
            // the start.
            if (backupSaveLocation == "")
            {
                MyMessageBox.ShowDialog("You have to select a location for backup files.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Special warning if the include options is checked.
        /// </summary>
        private void CheckIfAllDrivesOptionChecked()
        {
            // This only warns; the drives flag itself is set later in
            // PassCheckboxStatesToVariables.
            if (includeAllDrivesCB.IsChecked == true)
            {
                MyMessageBox.ShowDialog("The option for checking all drives was selected so this may take a while to process backup.");
            }
        }

        /// <summary>
        /// when job se to finish.
        /// </summary>
        private void FinishProcess(string message)
        {
            // Undoes the button and progress changes made by GetProgramReadyForBackup and shows
            // the given status in place of the file count.
            startBtn.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#4688F1"));
            startBtn.Content = Constants.StartButtonText;
            editSaveLocationBtn.IsEnabled = true;
            currentProgressBar.Visibility = Visibility.Hidden;
            percentageTB.Visibility = Visibility.Hidden;
            statusTB.Text = message;
        }

        /// <summary>
        /// Resets everything back to default.
        /// </summary>
        private void ResetVariablesAndViewsToDefault()
        {
            // Runs after every job, whichever way it ended. It also empties the save location and
            // its text box, so a new location must be picked before the next start.
            filesNotCopied = 0;
            filesExistCounter = 0;
            mediaFilesFound.Clear();
            filterExtensions.Clear();
            mediaFilesFoundWithErrors.Clear();
            currentProgressBar.Value = 1;
            percentageTB.Text = string.Empty;
            backupSaveLocation = string.Empty;
            saveLocationTB.Text = string.Empty;
            isPhotoChecked = false;
            isMusicChecked = false;
            isVideosChecked = false;
            isDocumentsChecked = false;
            isExecutablesChecked = false;
            isCompressedChecked = false;
            isSortByTypeChecked = false;
            isIncludeAllDrivesChecked = false;
            spinningIcon.Visibility = Visibility.Hidden;
        }

        #endregion

        #region Checkbox Management

        /// <summary>
        /// Event fires if select all checkbox is checked.
        /// </summary>
        private void SelectAllTypesCB_Checked(object sender, RoutedEventArgs e)
        {
            // Checking all also disables the six boxes, so none can be unchecked alone while
            // select all is on.
            ChangeStateOfCheckboxes(true);
            ChangeEnableStateOfCheckboxes(false);
        }

        /// <summary>
        /// Event fires if select all checkbox is unchecked.
        /// </summary>
        private void SelectAllTypesCB_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking clears all six boxes, including any that were checked before select all.
            ChangeStateOfCheckboxes(false);
            ChangeEnableStateOfCheckboxes(true);
        }

        /// <summary>
        /// Changes state for cb to check or turn off.
        /// </summary>
        private void ChangeStateOfCheckboxes(bool state)
        {
            photoCB.IsChecked = state;
            musicCB.IsChecked = state;
            videoCB.IsChecked = state;
            documentCB.IsChecked = state;
            executableCB.IsChecked = state;
            compressedCB.IsChecked = state;
        }

        /// <summary>
        /// Changes whether checkbox can be selected.
        /// </summary>
        private void ChangeEnableStateOfCheckboxes(bool state)
        {
            photoCB.IsEnabled = state;
            musicCB.IsEnabled = state;
            videoCB.IsEnabled = state;
            documentCB.IsEnabled = state;
            executableCB.IsEnabled = state;
            compressedCB.IsEnabled = state;
        }

        /// <summary>
        /// Pass checkbox state to variables.
        /// </summary>
        private void PassCheckboxStatesToVariables()
        {
            // This only sets true; false comes from the reset after the previous job or from the
            // field default.
            if (photoCB.IsChecked == true) { isPhotoChecked = true; }
            if (musicCB.IsChecked == true) { isMusicChecked = true; }
            if (videoCB.IsChecked == true) { isVideosChecked = true; }
            if (documentCB.IsChecked == true) { isDocumentsChecked = true; }
            if (executableCB.IsChecked == true) { isExecutablesChecked = true; }
            if (compressedCB.IsChecked == true) { isCompressedChecked = true; }
            if (sortByTypeCB.IsChecked == true) { isSortByTypeChecked = true; }
            if (includeAllDrivesCB.IsChecked == true) { isIncludeAllDrivesChecked = true; }
        }

        #endregion

        #region Help Option

        /// <summary>
        /// Show user help dilaog.
        /// </summary>
        private void HelpBtn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // ShowDialog is modal, so the main window waits until the help window closes.
            var HelpDialog = new Dialogs.HelpDialog();
            HelpDialog.ShowDialog();
        }

        #endregion

        #region Save Location

        /// <summary>
        /// Shows the option for folder picker to select a location for backup.
        /// </summary>
        private void EditSaveLocationBtn_Click(object sender, RoutedEventArgs e)
        {
            // A cancelled picker returns an empty string, which clears both the location and its
            // text box.
            backupSaveLocation = folderPickerDialog.FolderPickerOption(saveLocationTB.Text);
            saveLocationTB.Text = backupSaveLocation;
        }

        #endregion
    }
}
