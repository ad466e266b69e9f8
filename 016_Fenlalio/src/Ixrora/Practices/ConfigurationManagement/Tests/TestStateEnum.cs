/*
 * Test states: not run, failed, succeeded or executing; NonExecuted is the zero default.
 */
namespace Ixrora.Practices.ConfigurationManagement.Tests {
  public enum TestStateEnum {
    NonExecuted,
    Failed,
    Succeded,
    Executing
  }
}
