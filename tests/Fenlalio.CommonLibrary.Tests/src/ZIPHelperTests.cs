// Covers ZIPHelper.Compress, which renames files whose names clash inside the archive: every
// input file must end up in the archive once, under its own name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Ionic.Zip;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Tests
{
    [TestFixture]
    public class ZIPHelperTests
    {
        [Test]
        public void AFileNamedLikeARenamedDuplicateKeepsItsOwnContent()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // Each pair maps a path on disk to the name wanted inside the archive. The disk
                // names 0.pdf, 1.pdf and 2.pdf never clash, so only the archive names do.
                var files = new List<KeyValuePair<string, string>>();
                // "a.pdf" and "A.PDF" clash when case is ignored. "a_1.pdf" is the name a renamed
                // duplicate of "a.pdf" would take.
                foreach (string name in new[] { "a.pdf", "A.PDF", "a_1.pdf" })
                {
                    string path = Path.Combine(folder, files.Count + ".pdf");
                    File.WriteAllText(path, "content of " + name);
                    files.Add(new KeyValuePair<string, string>(path, name));
                }
                string zipPath = Path.Combine(folder, "out.zip");

                ZIPHelper.Compress(files, zipPath);

                using (ZipFile zip = ZipFile.Read(zipPath))
                {
                    // The trace runs like this: a.pdf becomes a_1.pdf and A.PDF becomes A_2.PDF.
                    // The real a_1.pdf then clashes with the first renamed entry and becomes
                    // a_1_1.pdf. Each of the three entries appears once.
                    CollectionAssert.AreEquivalent(new[] { "a_1.pdf", "A_2.PDF", "a_1_1.pdf" }, zip.Entries.Select(e => e.FileName).ToArray());
                    var content = new MemoryStream();
                    zip["a_1_1.pdf"].Extract(content);
                    // Reading a_1_1.pdf checks that it holds the third file's content and is not a
                    // copy of a renamed duplicate.
                    Assert.AreEqual("content of a_1.pdf", System.Text.Encoding.UTF8.GetString(content.ToArray()));
                }
            }
            finally
            {
                // The recursive delete removes the three inputs and out.zip, even when an
                // assertion fails.
                Directory.Delete(folder, true);
            }
        }
    }
}
