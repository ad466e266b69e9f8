/*
 * A plain list of TestFile items with no added members.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public class TestFileCollection : List<TestFile> {
  }
}
