/*
 * Tests how a BuildMarker merges file sets from included XML files in the FileChangeMarker folder,
 * and how it serializes and deserializes. ApplyIncludes is run on the same instance several times,
 * changing Includes and FileSets between runs, so that ordering and counts can be checked at each
 * stage. Expected base directories are always built by ResolveDir, so they are compared as
 * absolute paths.
 */
using System;
using System.Collections.Generic;

using NUnit.Framework;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.FileChangeMarker
{
    using CodeMadeSimple.Common.Tests;
    using Ixrora.Practices.ConfigurationManagement.FileChangeMarker;
    using Fenlalio.Practices.ConfigurationManagement.FileChangeMarker;
    using System.IO;

    [TestFixture]
    public class BuildMarkerTests
    {
        [Test]
        public void ApplyIncludes()
        {
            // The asserts registered here hold lambdas, and they are checked again at each
            // asserts.Assert() call, so later stages re-point them instead of adding new ones.
            AssertManager asserts = new AssertManager();
            BuildMarker bmk = new BuildMarker();
            // Both a null Includes and an empty Includes list must leave FileSets null rather than
            // an empty list.
            bmk.ApplyIncludes(_basePath);
            Assert.IsNull(bmk.FileSets, "Should not add any FileSet if there is no Include");
            bmk.Includes = new List<string>();
            bmk.ApplyIncludes(_basePath);
            Assert.IsNull(bmk.FileSets, "Should not add any FileSet if there is no Include");
            bmk.Includes.Add("BuildMarker1.xml");
            bmk.ApplyIncludes(_basePath);
            // BuildMarker1.xml contributes two file sets, BaseDir1 and BaseDir2, in that order.
            AreEqualsAssert<int> areEquals = asserts.AreEquals<int>(() => 2, () => bmk.FileSets.Count, "Should only contain the included file sets");
            
            AreEqualsAssert<string> resDir1 = asserts.AreEquals<string>(() => ResolveDir("BaseDir1"), () => bmk.FileSets[0].BaseDir, "Since there is no FileSet on the main file, the first fileset in the included file should be the first.");
            AreEqualsAssert<string> resDir2 = asserts.AreEquals<string>(() => ResolveDir("BaseDir2"), () => bmk.FileSets[1].BaseDir, "Since there is no FileSet on the main file, the second fileset in the included file should be the second.");
            asserts.Assert();
            // An empty placeholder set is placed first to check that included sets are appended
            // after existing ones, not inserted before them.
            bmk.FileSets.Clear();
            FileChangeMarkerFileSet fs = new FileChangeMarkerFileSet();
            bmk.FileSets.Add(fs);

            bmk.ApplyIncludes(_basePath);
            // One existing set plus the two from BuildMarker1.xml gives 3, and the included sets
            // shift to indices 1 and 2.
            areEquals.ExpectedValue = () => 3;
            areEquals.Message = "Should contain the existing and the included file sets.";
            resDir1.ActualValue = () => bmk.FileSets[1].BaseDir;
            resDir1.Message = "Includes should be added after the existing file sets.";
            resDir2.ActualValue = () => bmk.FileSets[2].BaseDir;
            resDir2.Message = "Includes should be added after the existing file sets.";
            asserts.AreSame(() => fs, () => bmk.FileSets[0], "Existing file set should maintain its position.");
            asserts.Assert();

            // Includes still lists BuildMarker1.xml, so this run applies both files to the single
            // existing set.
            bmk.FileSets.Clear();
            bmk.Includes.Add("BuildMarker2.xml");
            bmk.FileSets.Add(fs);

            bmk.ApplyIncludes(_basePath);

            // 1 existing + 2 from BuildMarker1.xml + 2 from BuildMarker2.xml = 5, so BaseDir3 and
            // BaseDir4 land at indices 3 and 4.
            areEquals.ExpectedValue = () => 5;
            asserts.AreEquals(() => ResolveDir("BaseDir3"), () => bmk.FileSets[3].BaseDir, "Includes should be added after the existing file sets.");
            asserts.AreEquals(() => ResolveDir("BaseDir4"), () => bmk.FileSets[4].BaseDir, "Includes should be added after the existing file sets.");
            asserts.Assert();
        }

        private string ResolveDir(string dir)
        {
            // Current directory + "FileChangeMarker" + the name, matching the absolute BaseDir
            // values the marker is expected to produce.
            return Path.Combine(Environment.CurrentDirectory, "FileChangeMarker", dir);
        }
        [Test]
        public void Serialize()
        {
            BuildMarker bmk = new BuildMarker();
            bmk.Includes = new List<string>();
            bmk.Includes.Add("BuildMarker1.xml");
            // There is no assertion, so the test passes as long as Serialize does not throw.
            bmk.Serialize(Console.Out);
        }
        /// <summary>
        /// A relative folder, resolved against the current directory when files are read.
        /// </summary>
        private string _basePath = ".\\FileChangeMarker";
        [Test]
        public void Deserialize()
        {
            BuildMarker bmk = BuildMarker.Deserialize(Path.Combine(_basePath, "BuildMarkerWithIncludes.xml"));
            Assert.IsNotNull(bmk);
            Assert.IsNotNull(bmk.Includes);
            Assert.AreEqual(2, bmk.Includes.Count);
            // Two sets from the main file come first, then two from each of the two includes,
            // giving 6.
            Assert.AreEqual(6, bmk.FileSets.Count);
            Assert.AreEqual(ResolveDir("MainFileSet1"), bmk.FileSets[0].BaseDir);
            Assert.AreEqual(ResolveDir("MainFileSet2"), bmk.FileSets[1].BaseDir);
            Assert.AreEqual(ResolveDir("BaseDir1"), bmk.FileSets[2].BaseDir);
            Assert.AreEqual(ResolveDir("BaseDir2"), bmk.FileSets[3].BaseDir);
            Assert.AreEqual(ResolveDir("BaseDir3"), bmk.FileSets[4].BaseDir);
            Assert.AreEqual(ResolveDir("BaseDir4"), bmk.FileSets[5].BaseDir);
        }
    }
}
