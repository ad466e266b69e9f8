/*
 * Exercises the file-set collection of a build marker against real files in a fixed temporary
 * folder. Each test takes a snapshot with CreateInfo, then checks HasChanges against that snapshot
 * as files are created, deleted, rewritten or recreated. The test holds the snapshot and passes it
 * back in, so HasChanges answers relative to the snapshot given, and taking a new snapshot moves
 * the baseline. Setup wipes and refills the folder before every test. The relative-path test
 * checks that ResolveRelativeFilePaths rewrites relative BaseDir values against a root and leaves
 * fully qualified ones as they are.
 */
using System;
using System.IO;
using System.Linq;
using Ixrora.Practices.ConfigurationManagement.Common;
using Ixrora.Practices.ConfigurationManagement.FileChangeMarker;
using NUnit.Framework;
using Fenlalio.Practices.ConfigurationManagement.FileChangeMarker;

namespace Ixrora.Practices.ConfigurationManagement.UnitTests.FileChangeMarker
{
    [TestFixture]
    public class FileChangeMarkerFileSetCollectionUnitTests
    {
        /// <summary>
        /// Fixed absolute folder that Init deletes recursively, so nothing else should be kept
        /// there; the other fixture's setup uses the same folder.
        /// </summary>
        private const string TEST_FOLDER_PATH = @"C:\TEMP\FileChangeMarker";

        /// <summary>
        /// Rebuilt by Init before each test with one set that includes *.txt under the test folder,
        /// so tests start from the five files Init writes.
        /// </summary>
        private BuildMarker _fm;

        [SetUp]
        public void Init()
        {
            // Deleting the whole tree first removes files left by an earlier test, such as
            // Something.txt or File.delete, which would otherwise enter the first snapshot.
            if (Directory.Exists(TEST_FOLDER_PATH))
            {
                Directory.Delete(TEST_FOLDER_PATH, true);
            }

            Directory.CreateDirectory(TEST_FOLDER_PATH);

            for (var i = 0; i < 5; i++)
            {
                // Each file i.txt holds the text of its own index, giving five non-empty files
                // 0.txt to 4.txt with distinct contents.
                using (var fs = File.Create(Path.Combine(TEST_FOLDER_PATH, $"{i}.txt")))
                {
                    using (var fw = new StreamWriter(fs))
                    {
                        fw.Write(i);
                    }
                }
            }

            _fm = new BuildMarker();
            // The only entry includes by pattern, so files in the folder whose names do not end in
            // .txt stay outside the set.
            _fm.FileSets = new FileChangeMarkerFileSetCollection
            {
                new FileChangeMarkerFileSet
                {
                    BaseDir = TEST_FOLDER_PATH,
                    Entries = new SimpleFileSetEntryCollection
                    {
                        new SimpleFileSetEntry
                        {
                            Mode = FileSetEntryMode.Include,
                            Name = "*.txt"
                        }
                    }
                }
            };
        }

        [Test]
        public void CreateInfo()
        {
            // With the single set, the test expects exactly one info entry, reached at index zero.
            var info = _fm.FileSets.CreateInfo();
            Assert.IsNotNull(info);
            Assert.AreEqual(1, info.Count);
            var fsInfo = info[0];

            for (int i = 0; i < 5; i++)
            {
                // Both the dictionary key and the expected FilePath are lower-cased full paths, so
                // the test expects CreateInfo to store and key paths in lower case.
                string file = Path.Combine(TEST_FOLDER_PATH, $"{i}.txt").ToLower();
                Assert.AreEqual(file.ToLower(), fsInfo.FilesDictionary[file].FilePath);
            }
        }

        [Test]
        public void HasChangesSingleFileSet()
        {
            // The snapshot is taken before any change, so the first HasChanges must report
            // nothing.
            var info = _fm.FileSets.CreateInfo();
            Assert.IsFalse(_fm.FileSets.HasChanges(info));
            string invalidFile = Path.Combine(TEST_FOLDER_PATH, "Something");
            // Something has no .txt extension, so it falls outside the *.txt entry and the check
            // must stay false; Close releases the stream File.Create returns, so the later delete
            // can proceed.
            File.Create(invalidFile).Close();
            Assert.IsFalse(_fm.FileSets.HasChanges(info), "Comparing changes with created file but with wrong name");
            string validFile = Path.Combine(TEST_FOLDER_PATH, "Something.txt");
            File.Create(validFile).Close();
            Assert.IsTrue(_fm.FileSets.HasChanges(info), "Comparing changes with created file but with right name");
            // The new baseline contains the empty Something.txt, so later checks compare against
            // it rather than against the original five files.
            info = _fm.FileSets.CreateInfo();
            File.Delete(invalidFile);
            Assert.IsFalse(_fm.FileSets.HasChanges(info), "After excluding wrong file");
            File.Delete(validFile);
            Assert.IsTrue(_fm.FileSets.HasChanges(info), "After excluding correct file");
            File.Create(validFile).Close();
            // File.Create on the deleted path makes an empty file again, which matches the empty
            // Something.txt recorded in the second snapshot, so a recreated file counts as
            // unchanged.
            Assert.IsFalse(_fm.FileSets.HasChanges(info), "After recreating correct file");
            using (var fw = new StreamWriter(validFile))
            {
                fw.Write("C");
            }

            Assert.IsTrue(_fm.FileSets.HasChanges(info), "After changing correct file");
            // File.Create truncates the existing file to zero length, which brings its content
            // back to what the snapshot holds, so the check returns to false.
            File.Create(validFile).Close();
            Assert.IsFalse(_fm.FileSets.HasChanges(info), "After recreating correct file");
        }

        [Test]
        public void HasChangesOneFileSetPerMode()
        {
            // A separate marker is used here, and the *.txt files from Init match none of its
            // three patterns, so they play no part.
            var fm = new BuildMarker();
            fm.FileSets = new FileChangeMarkerFileSetCollection
            {
                new FileChangeMarkerFileSet
                {
                    // Each set watches the files named for its own mode: the Change set *.change,
                    // the Create set *.create and the Delete set *.delete.
                    BaseDir = TEST_FOLDER_PATH,
                    Mode = FileChangeMarkerFileSetMode.Change,
                    Entries = new SimpleFileSetEntryCollection
                    {
                        new SimpleFileSetEntry
                        {
                            Mode = FileSetEntryMode.Include,
                            Name = "*.change"
                        }
                    }
                },
                new FileChangeMarkerFileSet
                {
                    BaseDir = TEST_FOLDER_PATH,
                    Mode = FileChangeMarkerFileSetMode.Create,
                    Entries = new SimpleFileSetEntryCollection
                    {
                        new SimpleFileSetEntry
                        {
                            Mode = FileSetEntryMode.Include,
                            Name = "*.create"
                        }
                    }
                },
                new FileChangeMarkerFileSet
                {
                    BaseDir = TEST_FOLDER_PATH,
                    Mode = FileChangeMarkerFileSetMode.Delete,
                    Entries = new SimpleFileSetEntryCollection
                    {
                        new SimpleFileSetEntry
                        {
                            Mode = FileSetEntryMode.Include,
                            Name = "*.delete"
                        }
                    }
                }
            };
            var fwCreate = Path.Combine(TEST_FOLDER_PATH, "File.create");
            var fwChange = Path.Combine(TEST_FOLDER_PATH, "File.change");
            var fwDelete = Path.Combine(TEST_FOLDER_PATH, "File.delete");
            // File.change and File.delete exist before the snapshot, so both are recorded in it,
            // while File.create is not.
            File.Create(fwChange).Close();
            File.Create(fwDelete).Close();
            var info = fm.FileSets.CreateInfo();
            Assert.IsFalse(fm.FileSets.HasChanges(info), "After creating change and delete files");
            File.Create(fwCreate).Close();
            // File.create is new and falls under the Create set, which reports it as a change.
            Assert.IsTrue(fm.FileSets.HasChanges(info), "After creating create file");
            // The refreshed snapshot now records File.create as well, so the same file no longer
            // counts as new.
            info = fm.FileSets.CreateInfo();
            Assert.IsFalse(fm.FileSets.HasChanges(info), "After recreating info with all files");
            using (StreamWriter fw = new StreamWriter(fwChange))
            {
                fw.Write("S");
            }

            // The content of File.change no longer matches its snapshot, and this is reported
            // through the Change set.
            Assert.IsTrue(fm.FileSets.HasChanges(info), "After changing change file");
            // Truncating File.change back to empty matches the empty content recorded in the
            // snapshot.
            File.Create(fwChange).Close();
            Assert.IsFalse(fm.FileSets.HasChanges(info), "After recreating change file");
            File.Delete(fwDelete);
            // Removing File.delete is caught by the Delete set.
            Assert.IsTrue(fm.FileSets.HasChanges(info), "After deleting delete file");
            // Recreating File.delete empty restores the state the snapshot holds, so nothing is
            // reported.
            File.Create(fwDelete).Close();
            Assert.IsFalse(fm.FileSets.HasChanges(info), "After recreating delete  file");
        }

        [Test]
        public void ResolveRelativeFilePaths()
        {
            // Set up new collection
            FileChangeMarkerFileSetCollection fscCollection = new FileChangeMarkerFileSetCollection
            {
                new FileChangeMarkerFileSet
                {
                    // Going up one level and back into Debug lands on
                    // CurrentDirectory\FileChangeMarker only when the current directory is itself
                    // named Debug, and the first expected value relies on that.
                    BaseDir = @"..\Debug\FileChangeMarker"
                }
            };
            fscCollection.Add(new FileChangeMarkerFileSet
            {
                BaseDir = @".\FileChangeMarker"
            });

            Assert.AreEqual(@"..\Debug\FileChangeMarker", fscCollection.First().BaseDir); // Check First
            Assert.AreEqual(@".\FileChangeMarker", fscCollection.Last().BaseDir); // Check Last
            fscCollection.ResolveRelativeFilePaths(Environment.CurrentDirectory); // Resolve using current path
            Assert.AreEqual(Path.Combine(Environment.CurrentDirectory, @"FileChangeMarker"), fscCollection.First().BaseDir); // Assert First
            Assert.AreEqual(Path.Combine(Environment.CurrentDirectory, @"FileChangeMarker"), fscCollection.Last().BaseDir); // Assert Last

            // Now with full qualified paths
            fscCollection.First().BaseDir = @"c:\FileChangeMarker";
            // Rooted paths on any drive are expected to pass through resolution unchanged, even
            // though the root given is the current directory.
            fscCollection.Last().BaseDir = @"d:\FileChangeMarker";
            fscCollection.ResolveRelativeFilePaths(Environment.CurrentDirectory); // Resolve using current path
            Assert.AreEqual(@"c:\FileChangeMarker", fscCollection.First().BaseDir); // Assert First
            Assert.AreEqual(@"d:\FileChangeMarker", fscCollection.Last().BaseDir); // Assert Last
        }
    }
}
