/*
 * Lists the root names of drives that are ready and whose DriveType is Fixed, compared by its enum
 * name, so removable and network drives are left out; the backup scan walks each root returned.
 */
using System.IO;

namespace IxraVio.MyClasses
{
    public class CheckDrives
    {
        /// <summary>
        /// Gets the names of all ready fixed drives.
        /// </summary>
        public List<string> GetOtherDrives()
        {
            List<string> getDrives = new List<string>();

            foreach (var item in DriveInfo.GetDrives())
            {
                if (item.IsReady == true)
                {
                    if (item.DriveType.ToString() == "Fixed")
                    {
                        getDrives.Add(item.Name);
                    }
                }
            }

            return getDrives;
        }
    }
}
