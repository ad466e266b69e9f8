/*
 * List of test modes loaded from and saved to XML rooted at TestModes, through one shared
 * serializer. Deserialize reads the file, then resolves each mode's file set paths against the
 * folder that holds the file; the string indexer finds a mode by its exact, case-sensitive name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using Ixrora.Practices.ConfigurationManagement.Common;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  [XmlRoot("TestModes")]
  public class TestModeCollection : List<TestMode> {

    private static readonly XmlSerializer _xmlSerializer = new XmlSerializer(typeof(TestModeCollection));


    public TestMode this[string testModeName] {
      get {

        // SingleOrDefault throws if two modes share the name; no match becomes an
        // ArgumentException that names the requested mode.
        TestMode result = this.SingleOrDefault(delegate(TestMode inTestMode) {
          return inTestMode.Name.Equals(testModeName);
        });

        if (result == null) {
          throw new ArgumentException(string.Format("Could not find any test mode with the name \"{0}\"!", testModeName));
        }

        return result;
      }
    }

    public static XmlSerializer XmlSerializer {
      get { return _xmlSerializer; }
    }

    public static TestModeCollection Deserialize(string path) {
      if (string.IsNullOrEmpty(path)) {
        throw new ArgumentNullException("path");
      }

      TestModeCollection result = null;
      using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read)) {
        using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stream)) {
          result = ((TestModeCollection)TestModeCollection.XmlSerializer.Deserialize(reader));
        }
      }

      foreach (TestMode testMode in result) {
        if (testMode.FileSets != null) {
          // Passes the XML file's own folder, for example C:\cfg for C:\cfg\modes.xml, as the base
          // for relative file set paths; modes without file sets are skipped.
          testMode.FileSets.ResolveRelativeFilePaths(Path.GetDirectoryName(path));
        }
      }

      return result;
    }

    public void Serialize(string path) {
      System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
      settings.Indent = true;

      // FileMode.Create overwrites any existing file at the path.
      using (FileStream stream = new FileStream(path, FileMode.Create)) {
        using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings)) {
          TestModeCollection.XmlSerializer.Serialize(writer, this);
        }
      }
    }
  }
}
