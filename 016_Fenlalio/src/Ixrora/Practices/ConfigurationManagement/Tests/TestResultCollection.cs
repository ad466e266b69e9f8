/*
 * List of test results read from and written to XML rooted at TestResults. Serialize first
 * computes each result's RunTime, then writes an indented document that places a stylesheet
 * instruction for LastRunXmlToHtml.xslt before the serialized results.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  [XmlRoot("TestResults")]
  public class TestResultCollection : List<TestResult> {
    private static XmlSerializer _xmlSerializer =
      new XmlSerializer(typeof(TestResultCollection));

    public static XmlSerializer XmlSerializer {
      get { return _xmlSerializer; }
    }

    public static TestResultCollection Deserialize(string path) {
      if (string.IsNullOrEmpty(path)) {
        throw new ArgumentNullException("path");
      }

      TestResultCollection result = null;
      using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read)) {
        using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stream)) {
          result = ((TestResultCollection)TestResultCollection.XmlSerializer.Deserialize(reader));
        }
      }

      return result;
    }

    public void Serialize(string path) {

      foreach (TestResult result in this) {
        // Only results with both times get a RunTime, in milliseconds: a start at 10:00:00 and an
        // end at 10:00:02.5 give 2500; other results keep their earlier value.
        if (result.StartTime != null && result.EndTime != null) {
          result.RunTime = result.EndTime.Value.Subtract(result.StartTime.Value).TotalMilliseconds;
        }
      }
      
      System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
      settings.Indent = true;
      settings.OmitXmlDeclaration = true;

      using (FileStream stream = new FileStream(path, FileMode.Create)) {
        using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings)) {
          // Starting the document before the raw stylesheet line puts that instruction ahead of
          // the TestResults root element.
          writer.WriteStartDocument();
          writer.WriteRaw(string.Format("<?xml-stylesheet type='text/xsl' href='LastRunXmlToHtml.xslt'?>"));
          TestResultCollection.XmlSerializer.Serialize(writer, this);
        }
      }
    }
  }
}
