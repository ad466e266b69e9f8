/*
 * File set entry that also records a language and a run count, both read from XML attributes.
 */
using Ixrora.Practices.ConfigurationManagement.Common;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public class TestFileSetEntry : FileSetEntry {

    [XmlAttribute("language")]
    public TestFileLanguage Language {
      get;
      set;
    }

    [XmlAttribute("numberOfRuns")]
    public int NumberOfRuns {
      get;
      set;
    }

  }
}
