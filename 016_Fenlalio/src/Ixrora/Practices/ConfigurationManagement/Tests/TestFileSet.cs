/*
 * A generic file set specialised for TestFile entries, adding a language and a run count read from
 * XML attributes.
 */
using Ixrora.Practices.ConfigurationManagement.Common;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public class TestFileSet : FileSet<TestFile, TestFileSetEntry, TestFileSetEntryCollection> {


    [XmlAttribute("language")]
    public TestFileLanguage Language {
      get;
      set;
    }

    private int _numberOfRuns = 1;

    [XmlAttribute("numberOfRuns")]
    public int NumberOfRuns {
      // Any value of zero or below is replaced by 1 on read and stored back, so a run count of -3
      // reads as 1.
      get {
        if (this._numberOfRuns <= 0) {
          this._numberOfRuns = 1;
        }
        return this._numberOfRuns;
      }
      set {
        this._numberOfRuns = value;
      }
    }

    public virtual void AddProperties(FileSetFile file) {
    }

    protected override void AddAditionalProperties(TestFile file) {
      base.AddAditionalProperties(file);
    }

  }
}
