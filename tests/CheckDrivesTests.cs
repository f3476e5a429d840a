using IxraVio.MyClasses;
using Xunit;

namespace IxraVio.Tests
{
    /// <summary>
    /// The drive listing that the all-drives scan walks.
    /// </summary>
    public class CheckDrivesTests
    {
        /// <summary>
        /// The drive this runs from is fixed and ready, so its root is listed.
        /// </summary>
        [Fact]
        public void ListsTheRootOfThisFixedDrive()
        {
            Assert.Contains(Path.GetPathRoot(Environment.CurrentDirectory)!, new CheckDrives().GetOtherDrives());
        }

        /// <summary>
        /// Other drives, such as RAM or removable ones, are left out.
        /// </summary>
        [Fact]
        public void LeavesOutDrivesThatAreNotFixed()
        {
            foreach (var name in new CheckDrives().GetOtherDrives())
            {
                Assert.Equal(DriveType.Fixed, new DriveInfo(name).DriveType);
            }
        }
    }
}
