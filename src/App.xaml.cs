/*
 * Holds the button captions and status texts; the main window compares the button's caption with
 * these to choose between start and stop.
 */
namespace IxraVio
{
    public static class Constants
    {
        public const string StartButtonText = "Start Backup";
        public const string StopButtonText = "Stop Backup";
        public const string JobFinishText = "Job Finish";
        public const string JobCancelledText = "Job Cancelled";
        public const string JobFailedText = "Job Failed";
    }
}
