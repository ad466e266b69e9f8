/*
 * Three attention actions: blink the taskbar, bring to front, or blink then bring to front.
 */
namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks {
  public enum GetAttentionTaskAction {
    BlinkTaskBar,
    BringToFront,
    BlinkThenBringToFront
  }
}
