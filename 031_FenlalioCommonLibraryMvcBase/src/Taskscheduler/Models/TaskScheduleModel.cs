/*
 * Concrete task schedule types. The model adds persistence through the Taskscheduler service.
 * Persist sends this model as a create or an update depending on IsNew, then copies the returned
 * entity back into the model. The Delete methods send identifiers to remove. Every call builds a
 * CUDTaskScheduleRequestMessage with the current user context, opens a TaskschedulerServiceClient
 * inside a using block and calls CUDTaskSchedule once. The other types add at most constructors
 * that forward to their bases.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Taskscheduler.Models
{
    #region using

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Threading;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler;

    using Fenlalio.CommonLibrary.MvcBase.Taskscheduler.Models.Generated;


    #endregion

    #region Validator
    /// <summary>
    /// Validator class for TaskScheduleModelValidator
    /// </summary>
    [Serializable]
    public class TaskScheduleModelValidator : TaskScheduleModelValidatorGenerated
    {
    }

    #endregion

    #region Nodes
    /// <summary>
    /// Class for TaskScheduleModelValueNode, represents container for TaskScheduleModel values
    /// </summary>
    [Serializable]
    public class TaskScheduleModelValueNode : TaskScheduleModelValueNodeGenerated
    {
        #region Constructors

        public TaskScheduleModelValueNode()
            : base()
        {
        }

        public TaskScheduleModelValueNode(TaskScheduleModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// Class for type TaskScheduleModelCollection. Gives access to a collection of TaskScheduleModelValueNodeCollectionValueNode values
    /// </summary>
    [Serializable]
    public class TaskScheduleModelCollection : TaskScheduleModelCollectionGenerated
    {
    }
    #endregion



    #region Value Nodes

    /// <summary>
    /// Class for TaskScheduleModelValueNodeCollectionValueNode value nodes
    /// </summary>
    [Serializable]
    public class TaskScheduleModelValueNodeCollectionValueNode : TaskScheduleModelValueNodeCollectionValueNodeGenerated
    {
    }

    #endregion

    #region Models
    #region TaskScheduleModel

    /// <summary>
    /// Generated class for TaskScheduleModel.
    /// </summary>
    [Serializable]
    public class TaskScheduleModel : TaskScheduleModelGenerated
    {
        /// <summary>
        /// IsNew is read before the call to choose the request list and again after it to choose
        /// the response list. Nothing in between changes this model, so both reads agree. The
        /// returned entity is written back into this model, so values set by the service reach it.
        /// </summary>
        public void Persist()
        {
            CUDTaskScheduleRequestMessage request = new CUDTaskScheduleRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                request.EntitiesToCreate = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.TaskScheduleCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<TaskScheduleCreateDataContract>();
                // Only the create list is filled for a new model; the update and delete lists stay
                // unset.
                request.EntitiesToCreate.Items.Add(TaskschedulerModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.TaskScheduleUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<TaskScheduleUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TaskschedulerModelsAdapter.TransformToUpdate(this));
            }

            CUDTaskScheduleResponseMessage response = null;

            using (TaskschedulerServiceClient client = new TaskschedulerServiceClient())
            {
                // The response is stored outside the using block, so the client is disposed before
                // the response is read.
                response = client.CUDTaskSchedule(request);
            }

            if (IsNew)
            {
                // First throws InvalidOperationException if the service returns no created entity;
                // otherwise the adapter copies the first one into this model.
                TaskschedulerModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                // As with create, an empty updated list makes First throw.
                TaskschedulerModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDTaskScheduleRequestMessage request = new CUDTaskScheduleRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Reading .Value throws when the Id node holds no value, as for a model that was never
            // given an Id.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (TaskschedulerServiceClient client = new TaskschedulerServiceClient())
            {
                // The response is discarded, and this model is left unchanged after the deletion.
                client.CUDTaskSchedule(request);
            }
        }

        /// <summary>
        /// Sends all ids in one request; an empty sequence still makes a service call, with an
        /// empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDTaskScheduleRequestMessage request = new CUDTaskScheduleRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (TaskschedulerServiceClient client = new TaskschedulerServiceClient())
            {
                client.CUDTaskSchedule(request);
            }
        }
    }

    #endregion

    #endregion
}
