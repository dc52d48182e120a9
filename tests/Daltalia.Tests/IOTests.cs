/*
 * Exercises the engine's Daltalia.IO file helpers, which take paths that begin with placeholders.
 * The test base points the persistent placeholder at a folder under the test's Root. Listings give
 * back paths in placeholder form, and one placeholder's folder is kept apart from similarly named
 * folders under another.
 */
using Daltalia.IO;
using Xunit;

namespace Daltalia.Tests
{
    public class IOTests : EngineTest
    {
        [Fact]
        public void FilesUnderPlaceholdersAreWrittenListedAndCopied()
        {
            Directory.CreateDirectory("($persistent)/project/sub");
            File.WriteAllText("($persistent)/project/a.txt", "first");
            File.WriteAllText("($persistent)/project/sub/b.txt", "second");

            // The placeholder path lands in the real persistent folder under the test's Root.
            Assert.True(System.IO.File.Exists(Root + "/persistent/project/a.txt"));
            Assert.Equal("first", File.ReadAllText("($persistent)/project/a.txt"));
            // The listing is not recursive and keeps the placeholder form, so b.txt in sub is left
            // out.
            Assert.Equal(new[] { "($persistent)/project/a.txt" }, Directory.GetFiles("($persistent)/project"));
            Assert.Equal(new[] { "($persistent)/project/sub" }, Directory.GetDirectories("($persistent)/project"));

            Directory.CopyRecursive("($persistent)/project", "($temppath)/copy", false);
            Assert.Equal("second", File.ReadAllText("($temppath)/copy/sub/b.txt"));
        }

        [Fact]
        public void BuildDataIsListedUnderItsOwnPlaceholderNotThePersistentFolderThatHoldsIt()
        {
            Directory.CreateDirectory("($builddata)/Localization");
            Directory.CreateDirectory("($persistent)/builddata2");

            Assert.Equal(new[] { "($builddata)/Localization" }, Directory.GetDirectories("($builddata)"));
            // A sibling folder whose name starts with builddata still lists as an ordinary folder
            // under the persistent placeholder.
            Assert.Contains("($persistent)/builddata2", Directory.GetDirectories("($persistent)"));
        }
    }
}
