/*
 * Entry collection typed to TestFileSetEntry, adding nothing to the generic base.
 */
using Ixrora.Practices.ConfigurationManagement.Common;

namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public class TestFileSetEntryCollection : FileSetEntryCollection<TestFileSetEntry> {
    
  }
}
