namespace IxraVio.MyClasses
{
    /// <summary>
    /// The file extensions of each backup type, lowercase with their leading dot, each in one list only.
    /// </summary>
    public class FileExtensions
    {
        public string[] images = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff", ".webp", ".heic", ".raw", ".svg", ".ico" };
        public string[] audio = { ".mp3", ".wav", ".wma", ".aac", ".flac", ".ogg", ".m4a", ".aiff", ".mid" };
        public string[] videos = { ".mp4", ".avi", ".mkv", ".mov", ".wmv", ".flv", ".mpg", ".mpeg", ".m4v", ".webm", ".3gp" };
        public string[] documents = { ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".pdf", ".txt", ".rtf", ".odt", ".ods", ".odp", ".csv" };
        public string[] executables = { ".exe", ".msi", ".bat", ".cmd", ".com", ".jar", ".ps1" };
        public string[] compressed = { ".zip", ".rar", ".7z", ".tar", ".gz", ".bz2", ".xz", ".cab", ".iso" };
    }
}
