/*
 * Converts a job-report view model into four service data contracts: full, update,
 * management-console and create. Each single-model overload copies only the model fields whose
 * wrapper is non-null and reports HasValue, so unset fields keep the contract's own defaults. The
 * list overloads walk the child nodes of a tree node and feed each child's Value through the
 * matching single-model overload. Only the full Transform adds audit data, and only
 * TransformToUpdate carries VersionNumber; otherwise the four shapes copy the same fields.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    public static partial class SelfmonitoringModelsAdapter
    {
        #region JobReport Model To DataContract

        /// <summary>
        /// Builds the full contract; a null model returns null rather than an empty contract, so
        /// callers must null-check the result.
        /// </summary>
        public static JobReportDataContract Transform(JobReportModel model)
        {
            JobReportDataContract result = null;

            if (model != null)
            {
                result = new JobReportDataContract();
                // InternalUID is copied unconditionally once the model is known non-null, unlike
                // the wrapped fields below.
                if (model != null) { result.InternalUID = model.InternalUID; }
                // Each field is copied only when its wrapper object exists and HasValue is true;
                // for example JobName set and HostName unset yields a contract with JobName filled
                // and HostName left at its default.
                if (model.JobName != null && model.JobName.HasValue) { result.JobName = model.JobName.Value; }
                if (model.HostName != null && model.HostName.HasValue) { result.HostName = model.HostName.Value; }
                // For these fields the wrapper's Value is itself unwrapped a second time with
                // .Value before assignment, whereas string-like fields such as JobName and
                // LastLogMessage take the wrapper's Value directly.
                if (model.LastLogDateTime != null && model.LastLogDateTime.HasValue) { result.LastLogDateTime = model.LastLogDateTime.Value.Value; }
                if (model.LastLogEvent != null && model.LastLogEvent.HasValue) { result.LastLogEvent = model.LastLogEvent.Value.Value; }
                if (model.LastLogMessage != null && model.LastLogMessage.HasValue) { result.LastLogMessage = model.LastLogMessage.Value; }
                if (model.LogEntriesCount != null && model.LogEntriesCount.HasValue) { result.LogEntriesCount = model.LogEntriesCount.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                // Audit data is filled from the model after the field copies; none of the other
                // three transforms make this call.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Turns the children of a tree node into a contract list, one entry per child, in
        /// ChildNodes order.
        /// </summary>
        public static CustomListDataContract<JobReportDataContract> Transform(NodeBase<JobReportModelValueNode> models)
        {
            CustomListDataContract<JobReportDataContract> result = null;
            // A null node or one with no children returns null instead of an empty list, so an
            // empty selection and a missing one look the same to the caller.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JobReportDataContract>();
                result.Items = new CustomList<JobReportDataContract>();
                // A child whose Value is null makes Transform return null, and that null is handed
                // to Add.
                foreach (JobReportModelValueNode vm in models.ChildNodes) { result.Items.Add(Transform(vm.Value)); }
            }
            return result;
        }

        #endregion

        #region JobReport Model To Data Contract - Restricted Updatable Properties

        /// <summary>
        /// Builds the update contract from the same fields as the full transform plus
        /// VersionNumber, without filling audit data; returns null for a null model.
        /// </summary>
        public static JobReportUpdateDataContract TransformToUpdate(JobReportModel model)
        {
            JobReportUpdateDataContract result = null;

            if (model != null)
            {
                result = new JobReportUpdateDataContract();
                if (model != null) { result.InternalUID = model.InternalUID; }
                if (model.JobName != null && model.JobName.HasValue) { result.JobName = model.JobName.Value; }
                if (model.HostName != null && model.HostName.HasValue) { result.HostName = model.HostName.Value; }
                if (model.LastLogDateTime != null && model.LastLogDateTime.HasValue) { result.LastLogDateTime = model.LastLogDateTime.Value.Value; }
                if (model.LastLogEvent != null && model.LastLogEvent.HasValue) { result.LastLogEvent = model.LastLogEvent.Value.Value; }
                if (model.LastLogMessage != null && model.LastLogMessage.HasValue) { result.LastLogMessage = model.LastLogMessage.Value; }
                if (model.LogEntriesCount != null && model.LogEntriesCount.HasValue) { result.LogEntriesCount = model.LogEntriesCount.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                // VersionNumber is copied only here among the four single-model transforms, and
                // only when the model carries a value for it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { result.VersionNumber = model.VersionNumber.Value.Value; }
            }

            return result;
        }

        /// <summary>
        /// Same walk as the full list overload but routes each child through TransformToUpdate;
        /// returns null when the node is null or childless.
        /// </summary>
        public static CustomListDataContract<JobReportUpdateDataContract> TransformToUpdate(NodeBase<JobReportModelValueNode> models)
        {
            CustomListDataContract<JobReportUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JobReportUpdateDataContract>();
                result.Items = new CustomList<JobReportUpdateDataContract>();
                foreach (JobReportModelValueNode vm in models.ChildNodes) { result.Items.Add(TransformToUpdate(vm.Value)); }
            }
            return result;
        }

        #endregion 

        #region JobReport Model To Data Contract - Restricted ManagementConsole Properties

        /// <summary>
        /// Builds the management-console contract with the same set of fields as the create
        /// contract, minus VersionNumber and audit data; a null model gives null.
        /// </summary>
        public static JobReportManagementConsoleDataContract TransformToManagementConsole(JobReportModel model)
        {
            JobReportManagementConsoleDataContract result = null;

            if (model != null)
            {
                result = new JobReportManagementConsoleDataContract();
                if (model != null) { result.InternalUID = model.InternalUID; }
                // Id is copied first here, but since every copy is an independent assignment the
                // order has no effect on the result.
                if (model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                if (model.JobName != null && model.JobName.HasValue) { result.JobName = model.JobName.Value; }
                if (model.HostName != null && model.HostName.HasValue) { result.HostName = model.HostName.Value; }
                if (model.LastLogDateTime != null && model.LastLogDateTime.HasValue) { result.LastLogDateTime = model.LastLogDateTime.Value.Value; }
                if (model.LastLogEvent != null && model.LastLogEvent.HasValue) { result.LastLogEvent = model.LastLogEvent.Value.Value; }
                if (model.LastLogMessage != null && model.LastLogMessage.HasValue) { result.LastLogMessage = model.LastLogMessage.Value; }
                if (model.LogEntriesCount != null && model.LogEntriesCount.HasValue) { result.LogEntriesCount = model.LogEntriesCount.Value.Value; }
            }

            return result;
        }

        /// <summary>
        /// Routes each child node's Value through TransformToManagementConsole; a null or childless
        /// node returns null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<JobReportManagementConsoleDataContract> TransformToManagementConsole(NodeBase<JobReportModelValueNode> models)
        {
            CustomListDataContract<JobReportManagementConsoleDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JobReportManagementConsoleDataContract>();
                result.Items = new CustomList<JobReportManagementConsoleDataContract>();
                foreach (JobReportModelValueNode vm in models.ChildNodes) { result.Items.Add(TransformToManagementConsole(vm.Value)); }
            }
            return result;
        }

        #endregion 

        #region JobReport Model To Data Contract - Restricted Properties On Create

        /// <summary>
        /// Builds the create contract by copying InternalUID, JobName, HostName, the last-log
        /// fields, LogEntriesCount and Id when present, without VersionNumber or audit data;
        /// returns null for a null model.
        /// </summary>
        public static JobReportCreateDataContract TransformToCreate(JobReportModel model)
        {
            JobReportCreateDataContract result = null;

            if (model != null)
            {
                result = new JobReportCreateDataContract();
                if (model != null) { result.InternalUID = model.InternalUID; }
                if (model.JobName != null && model.JobName.HasValue) { result.JobName = model.JobName.Value; }
                if (model.HostName != null && model.HostName.HasValue) { result.HostName = model.HostName.Value; }
                if (model.LastLogDateTime != null && model.LastLogDateTime.HasValue) { result.LastLogDateTime = model.LastLogDateTime.Value.Value; }
                if (model.LastLogEvent != null && model.LastLogEvent.HasValue) { result.LastLogEvent = model.LastLogEvent.Value.Value; }
                if (model.LastLogMessage != null && model.LastLogMessage.HasValue) { result.LastLogMessage = model.LastLogMessage.Value; }
                if (model.LogEntriesCount != null && model.LogEntriesCount.HasValue) { result.LogEntriesCount = model.LogEntriesCount.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
            }

            return result;
        }

        /// <summary>
        /// Routes each child node's Value through TransformToCreate in ChildNodes order; a null or
        /// childless node returns null, and null child values become null entries.
        /// </summary>
        public static CustomListDataContract<JobReportCreateDataContract> TransformToCreate(NodeBase<JobReportModelValueNode> models)
        {
            CustomListDataContract<JobReportCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JobReportCreateDataContract>();
                result.Items = new CustomList<JobReportCreateDataContract>();
                foreach (JobReportModelValueNode vm in models.ChildNodes) { result.Items.Add(TransformToCreate(vm.Value)); }
            }
            return result;
        }

        #endregion 
    }
}
