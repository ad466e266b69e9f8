/*
 * A file set file that also carries a test language and a run count, both serialized as XML
 * attributes. Two TestFile objects are equal when their paths match ignoring case under the
 * current culture and their language and run count also match; comparisons with objects of other
 * types fall back to the base equality.
 */
using System;
using System.Xml.Serialization;
using Ixrora.Practices.ConfigurationManagement.Common;
using NAnt.Core.Attributes;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public class TestFile : FileSetFile, IEquatable<TestFile> {
    [XmlAttribute("language")]
    [TaskAttribute("language", Required = true)]
    public TestFileLanguage Language {
      get;
      set;
    }

    [XmlAttribute("numberOfRuns")]
    public int NumberOfRuns {
      get;
      set;
    }

    public override bool Equals(object obj) {
      bool result = false;

      if (obj != null && obj is TestFile) {
        TestFile other = (TestFile)obj;
        result = Path.Equals(other.Path, StringComparison.CurrentCultureIgnoreCase) &&
                        this.Language.Equals(other.Language) && this.NumberOfRuns.Equals(other.NumberOfRuns);
      }
      else {
        result = base.Equals(obj);
      }

      return result;
    }

    public override int GetHashCode() {
      return (Path != null ? Path.GetHashCode() : 0) + this.Language.GetHashCode() + this.NumberOfRuns.GetHashCode();
    }

    public bool Equals(TestFile other) {
      // Routes through the object overload so both Equals forms agree; a null argument reaches
      // base.Equals.
      return this.Equals((object)other);
    }

    public override string ToString() {
      return this.Path;
    }


  }
}
