/*
 * Two modes, Include and Exclude, for a file set entry.
 */
namespace Ixrora.Practices.ConfigurationManagement.Common {
  public enum FileSetEntryMode {
    Include,
    Exclude
  }
}
