/*
 * Test languages: None, Selenium or SITEService; None is the zero default.
 */
namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public enum TestFileLanguage {
    None,
    Selenium,
    SITEService
  }
}
