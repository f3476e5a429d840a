using IxraVio.MyClasses;
using Xunit;

namespace IxraVio.Tests
{
    /// <summary>
    /// The extension lists as the scan and the folder sort read them.
    /// </summary>
    public class FileExtensionsTests
    {
        private readonly FileExtensions fileExtensions = new FileExtensions();

        private string[][] AllLists()
        {
            return new[] { fileExtensions.images, fileExtensions.audio, fileExtensions.videos, fileExtensions.documents, fileExtensions.executables, fileExtensions.compressed };
        }

        /// <summary>
        /// The scan keeps a file when Path.GetExtension(s).ToLower() is in a list, so only entries in
        /// that form can ever match.
        /// </summary>
        [Fact]
        public void EveryEntryMatchesTheScansFormOfAFileName()
        {
            foreach (var extension in AllLists().SelectMany(list => list))
            {
                Assert.Equal(Path.GetExtension("Holiday" + extension.ToUpper()).ToLower(), extension);
            }
        }

        /// <summary>
        /// The sort files each extension under the first list that holds it.
        /// </summary>
        [Fact]
        public void NoExtensionStandsInTwoLists()
        {
            var all = AllLists().SelectMany(list => list).ToList();
            Assert.Equal(all.Count, all.Distinct().Count());
        }

        /// <summary>
        /// Each type box finds the most common files of its kind.
        /// </summary>
        [Fact]
        public void EachTypeHoldsItsCommonExtension()
        {
            Assert.Contains(".jpg", fileExtensions.images);
            Assert.Contains(".mp3", fileExtensions.audio);
            Assert.Contains(".mp4", fileExtensions.videos);
            Assert.Contains(".docx", fileExtensions.documents);
            Assert.Contains(".exe", fileExtensions.executables);
            Assert.Contains(".zip", fileExtensions.compressed);
        }
    }
}
