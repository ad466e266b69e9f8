/*
 * A named test mode, optionally marked as default, that owns the file sets to run; ToString
 * returns its name.
 */
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public class TestMode {

    public TestFileSetCollection FileSets {
      get;
      set;
    }

    [XmlAttribute("isDefault")]
    public bool IsDefault {
      get;
      set;
    }

    [XmlAttribute("name")]
    public string Name {
      get;
      set;
    }

    public override string ToString() {
      return this.Name;
    }

  }
}
