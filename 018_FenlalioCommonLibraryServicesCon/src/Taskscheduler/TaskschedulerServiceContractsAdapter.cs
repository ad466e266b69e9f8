/*
 * Converts full TaskScheduleDataContract records into the create and update contracts the service
 * takes. The single-entity methods copy InternalUID and each task schedule field into a new
 * object, and the update form also copies VersionNumber. The list overloads call those methods
 * once per item and collect the results in a new CustomListDataContract. A null entity yields
 * null, and a null or empty list also yields null rather than an empty wrapper.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  public static class TaskschedulerServiceContractsAdapter
  {
    /// <summary>
    /// Example: an ent whose Retries and ExecutedDate are null gives a create contract where both
    /// are still null, because nullable values are copied as they are.
    /// </summary>
    public static TaskScheduleCreateDataContract TransformToCreateAttributeGroup(TaskScheduleDataContract ent)
    {
      TaskScheduleCreateDataContract entToReturn = null;

      if (ent != null)
      {
        entToReturn = new TaskScheduleCreateDataContract();
        if (ent != null)
        {
          entToReturn.InternalUID = ent.InternalUID;

        }
        
        entToReturn.TaskName = ent.TaskName;
        entToReturn.ExecutionDate = ent.ExecutionDate;
        entToReturn.ExecutedDate = ent.ExecutedDate;
        entToReturn.ExecutionState = ent.ExecutionState;
        entToReturn.Retries = ent.Retries;
        entToReturn.ErrorMessage = ent.ErrorMessage;
        entToReturn.Id = ent.Id;

      }

      return entToReturn;
    }

    public static CustomListDataContract<TaskScheduleCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<TaskScheduleDataContract> ents)
    {
      CustomListDataContract<TaskScheduleCreateDataContract> entToReturn = null;
      // Both a null list and Count 0 fall through to return null, so callers must check for null
      // before reading Items.
      if (ents != null && ents.Count > 0)
      {
        entToReturn = new CustomListDataContract<TaskScheduleCreateDataContract>();
        entToReturn.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TaskScheduleCreateDataContract>();
        // HasMoreEntities is carried over so the flag survives the conversion.
        entToReturn.HasMoreEntities = ents.HasMoreEntities;

        foreach (TaskScheduleDataContract e in ents)
        {
          // The order of items follows the source enumeration. A null item becomes a null entry,
          // because the single-entity overload returns null for it.
          entToReturn.Items.Add(TaskschedulerServiceContractsAdapter.TransformToCreateAttributeGroup(e));
        }
      }

      return entToReturn;
    }

    public static TaskScheduleUpdateDataContract TransformToUpdateAttributeGroup(TaskScheduleDataContract ent)
    {
      TaskScheduleUpdateDataContract entToReturn = null;

      if (ent != null)
      {
        entToReturn = new TaskScheduleUpdateDataContract();
        if (ent != null)
        {
          entToReturn.InternalUID = ent.InternalUID;

        }
        
        entToReturn.TaskName = ent.TaskName;
        entToReturn.ExecutionDate = ent.ExecutionDate;
        entToReturn.ExecutedDate = ent.ExecutedDate;
        entToReturn.ExecutionState = ent.ExecutionState;
        entToReturn.Retries = ent.Retries;
        entToReturn.ErrorMessage = ent.ErrorMessage;
        entToReturn.Id = ent.Id;
        // Only the update form copies VersionNumber; the create contract has no such member.
        entToReturn.VersionNumber = ent.VersionNumber;

      }

      return entToReturn;
    }

    public static CustomListDataContract<TaskScheduleUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<TaskScheduleDataContract> ents)
    {
      CustomListDataContract<TaskScheduleUpdateDataContract> entToReturn = null;
      // Follows the same null rule as the create list: no items means no wrapper, not an empty
      // list.
      if (ents != null && ents.Count > 0)
      {
        entToReturn = new CustomListDataContract<TaskScheduleUpdateDataContract>();
        entToReturn.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TaskScheduleUpdateDataContract>();
        entToReturn.HasMoreEntities = ents.HasMoreEntities;

        foreach (TaskScheduleDataContract e in ents)
        {
          entToReturn.Items.Add(TaskschedulerServiceContractsAdapter.TransformToUpdateAttributeGroup(e));
        }
      }

      return entToReturn;
    }
  }
}
