/*
 * Runs the NAnt contrib ReplaceTask over a temporary directory holding two files with the same
 * text, one written as UTF-16 with a byte-order mark and one as UTF-8 without a mark. After TOKEN
 * is replaced by x, the UTF-16 file must still begin with its mark and read back as the new text,
 * and the unmarked file must hold exactly the ASCII bytes of it.
 */
using System;
using System.IO;
using System.Text;
using NAnt.Contrib.Tasks.Replace;
using NAnt.Core.Types;
using NUnit.Framework;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Tests
{
    [TestFixture]
    public class ReplaceTaskTests
    {
        [Test]
        public void Execute_Utf16AndUnmarkedFiles_KeepsEachFileEncoding()
        {
            // A Guid in "N" format is 32 hex digits with no hyphens, so each run gets a directory
            // of its own.
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "replace" + Guid.NewGuid().ToString("N")));
            try
            {
                string utf16 = Path.Combine(dir.FullName, "utf16.txt");
                string plain = Path.Combine(dir.FullName, "plain.txt");
                File.WriteAllText(utf16, "a TOKEN b", Encoding.Unicode);
                File.WriteAllText(plain, "a TOKEN b", new UTF8Encoding(false));
                FileSet files = new FileSet { BaseDirectory = dir };
                files.Includes.Add("*.txt");

                new ReplaceTask { Token = "TOKEN", Value = "x", ReplaceFileSet = files }.Execute();

                // Encoding.Unicode is UTF-16 little-endian with a two-byte preamble, compared here
                // with the file's first two bytes.
                CollectionAssert.AreEqual(Encoding.Unicode.GetPreamble(), new ArraySegment<byte>(File.ReadAllBytes(utf16), 0, 2));
                Assert.AreEqual("a x b", File.ReadAllText(utf16));
                // "a x b" is all ASCII, so UTF-8 without a mark gives the same bytes, and a mark
                // added on write would show as extra leading bytes.
                CollectionAssert.AreEqual(Encoding.ASCII.GetBytes("a x b"), File.ReadAllBytes(plain));
            }
            finally
            {
                // Deleted recursively in finally, so the files go even when an assertion fails.
                dir.Delete(true);
            }
        }
    }
}
