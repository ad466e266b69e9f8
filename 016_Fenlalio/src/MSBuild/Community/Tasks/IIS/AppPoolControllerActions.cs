/*
 * Four actions for an application pool: start, stop, restart and recycle.
 */
namespace MSBuild.Community.Tasks.IIS
{
  public enum AppPoolControllerActions
  {
    Start,
    Stop,
    Restart,
    Recycle
  }
}
