/*
 * Runs UpdateBuildFileTask twice against a build file that does not exist yet, then reads the file
 * back with LINQ to XML. The first run creates the file and sets the Next property to "1". The
 * second run appends a second Build element, sets Next to "2", and writes its source version,
 * date, additional info and changelog into that element. The finally block deletes the temporary
 * file whether or not an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Ixrora.Practices.ConfigurationManagement.BuildTasks;
using NAnt.Core;
using NUnit.Framework;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Tests
{
    [TestFixture]
    public class UpdateBuildFileTaskTests
    {
        [Test]
        public void Execute_TwiceOnAMissingFile_AddsBuildsOneAndTwo()
        {
            string filePath = Path.Combine(Path.GetTempPath(), "builds" + Guid.NewGuid().ToString("N") + ".xml");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<project/>");
            Project project = new Project(doc, Level.Warning, 0);
            try
            {
                UpdateBuildFileTask first = new UpdateBuildFileTask { Project = project, FilePath = filePath, SourceVersion = "100", Date = new DateTime(2020, 1, 31, 14, 5, 0), NextBuildProperty = "Next" };
                first.Execute();
                Assert.AreEqual("1", project.Properties["Next"]);

                UpdateBuildFileTask second = new UpdateBuildFileTask { Project = project, FilePath = filePath, SourceVersion = "101", Date = new DateTime(2020, 2, 1, 9, 0, 0), NextBuildProperty = "Next", Changelog = "fixes" };
                // Each entry of infoElements is expected to appear as an AdditionalInfo child
                // element whose Value attribute holds InfoValue.
                second.infoElements = new[] { new AdditionalInfo { InfoName = "Branch", InfoValue = "main" } };
                second.Execute();
                Assert.AreEqual("2", project.Properties["Next"]);

                XElement[] builds = XDocument.Load(filePath).Root.Elements("Build").ToArray();
                Assert.AreEqual(2, builds.Length);
                Assert.AreEqual("101", (string)builds[1].Attribute("SourceVersion"));
                // Substring(0, 19) compares only the date and time part, whatever follows it, and
                // the expected text puts the day before the month.
                Assert.AreEqual("01/02/2020 09:00:00", ((string)builds[1].Attribute("Date")).Substring(0, 19));
                Assert.AreEqual("main", (string)builds[1].Element("AdditionalInfo").Attribute("Value"));
                Assert.AreEqual("fixes", (string)builds[1].Element("Changelog"));
            }
            finally
            {
                File.Delete(filePath);
            }
        }
    }
}
