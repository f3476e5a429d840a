/*
 * Opens a fixed web address through the shell, which hands the link to the default browser.
 */
using System.Diagnostics;

namespace IxraVio.MyClasses
{
    public static class MyWebsite
    {
        public static void Load()
        {
            var site = new ProcessStartInfo("https://filebackup-maker.example/") { UseShellExecute = true };
            Process.Start(site);
        }
    }
}
