/*
 * Contract that runs a scheduled task by name within a given business transaction and returns its
 * result.
 */
namespace Fenlalio.CommonLibrary.Common
{
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Extensions;

  public interface IScheduledTaskFactory
  {
      ScheduledTaskRunResult ExecuteTask(string taskName, BusinessTransaction bt);
  }
}
