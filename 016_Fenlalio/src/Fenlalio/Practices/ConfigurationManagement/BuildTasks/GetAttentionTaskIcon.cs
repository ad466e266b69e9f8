/*
 * Defines two icon values, OK and Error, numbered 0 and 1 in declaration order.
 */
namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks {
  public enum GetAttentionTaskIcon {
    OK,
    Error
  }
}
