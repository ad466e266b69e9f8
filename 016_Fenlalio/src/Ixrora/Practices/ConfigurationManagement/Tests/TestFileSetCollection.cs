/*
 * Collection of TestFileSet items that binds the generic base to the test entry and file types.
 */
using Ixrora.Practices.ConfigurationManagement.Common;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public class TestFileSetCollection : FileSetCollection<TestFileSet, TestFileSetEntry, TestFileSetEntryCollection, TestFile> {
  }
}
