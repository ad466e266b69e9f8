// Stand-in for the CodeMadeSimple test helpers (not served): NUnit 2 assertions on files; only the members this project calls.
using System.IO;
using NUnit.Framework;

namespace CodeMadeSimple.Common.Tests
{
    public static class AssertFile
    {
        public static void Exists(string path)
        {
            Assert.IsTrue(File.Exists(path), "Expected the file \"{0}\" to exist.", path);
        }

        public static void DoesNotExist(string path)
        {
            Assert.IsFalse(File.Exists(path), "Expected the file \"{0}\" not to exist.", path);
        }
    }
}
