namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Transforms self-monitoring data contracts into contracts suitable for creation or update
    /// </summary>
    public static class SelfmonitoringServiceContractsAdapter {

        #region JobLog

        /// <summary>
        /// Transforms a JobLog into a JobLogCreateDataContract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>The transformed instance or null</returns>
        public static JobLogCreateDataContract TransformToCreateAttributeGroup(JobLogDataContract ent) {
            // Stays null when the input is null, so callers get null back rather than an empty
            // create contract.
            JobLogCreateDataContract retVal = null;
            if (ent != null) {
                retVal = new JobLogCreateDataContract();
                // This check repeats the outer one and is always true here; InternalUID is copied
                // like the other fields.
                if (ent != null) {
                    retVal.InternalUID = ent.InternalUID;
                }
                retVal.JobName = ent.JobName;
                retVal.HostName = ent.HostName;
                retVal.JobDateTime = ent.JobDateTime;
                retVal.Event = ent.Event;
                retVal.Message = ent.Message;
                // Id is carried over as well, so the create form keeps the source record's
                // identifier.
                retVal.Id = ent.Id;
            }
            return retVal;
        }

        /// <summary>
        /// Transforms a list of entities into a list of entities suitable for creation
        /// </summary>
        /// <param name="ents">Entities to transform</param>
        /// <returns>The transformed list or null</returns>
        public static CustomListDataContract<JobLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<JobLogDataContract> ents) {
            // Returns null, not an empty list, when the input is null or has no items; callers
            // must check for null either way.
            CustomListDataContract<JobLogCreateDataContract> retVal = null;
            if (ents != null && ents.Count > 0) {
                retVal = new CustomListDataContract<JobLogCreateDataContract>();
                retVal.Items = new CustomList<JobLogCreateDataContract>();
                // HasMoreEntities is copied so paging state survives the conversion.
                retVal.HasMoreEntities = ents.HasMoreEntities;
                foreach (JobLogDataContract ent in ents) {
                    // Items keep the input order and count, since each element maps to exactly one
                    // output element.
                    retVal.Items.Add(SelfmonitoringServiceContractsAdapter.TransformToCreateAttributeGroup(ent));
                }
            }
            return retVal;
        }

        /// <summary>
        /// Transforms a JobLog into a JobLogUpdateDataContract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>The transformed instance or null</returns>
        public static JobLogUpdateDataContract TransformToUpdateAttributeGroup(JobLogDataContract ent) {
            // Stays null when the input is null, so callers get null back rather than an empty
            // update contract.
            JobLogUpdateDataContract retVal = null;
            if (ent != null) {
                retVal = new JobLogUpdateDataContract();
                if (ent != null) {
                    retVal.InternalUID = ent.InternalUID;
                }
                retVal.JobName = ent.JobName;
                retVal.HostName = ent.HostName;
                retVal.JobDateTime = ent.JobDateTime;
                retVal.Event = ent.Event;
                retVal.Message = ent.Message;
                retVal.Id = ent.Id;
                // VersionNumber is copied only into the update form, because the create form has
                // no such field; the update keeps the version it was read with.
                retVal.VersionNumber = ent.VersionNumber;
            }
            return retVal;
        }

        /// <summary>
        /// Transforms a list of entities into a list of entities suitable for update
        /// </summary>
        /// <param name="ents">Entities to transform</param>
        /// <returns>The transformed list or null</returns>
        public static CustomListDataContract<JobLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<JobLogDataContract> ents) {
            // Returns null, not an empty list, when the input is null or has no items.
            CustomListDataContract<JobLogUpdateDataContract> retVal = null;
            if (ents != null && ents.Count > 0) {
                retVal = new CustomListDataContract<JobLogUpdateDataContract>();
                retVal.Items = new CustomList<JobLogUpdateDataContract>();
                retVal.HasMoreEntities = ents.HasMoreEntities;
                foreach (JobLogDataContract ent in ents) {
                    // Items keep the input order and count, one output per input.
                    retVal.Items.Add(SelfmonitoringServiceContractsAdapter.TransformToUpdateAttributeGroup(ent));
                }
            }
            return retVal;
        }

        #endregion

        #region JobReport

        /// <summary>
        /// Transforms a JobReport into a JobReportCreateDataContract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>The transformed instance or null</returns>
        public static JobReportCreateDataContract TransformToCreateAttributeGroup(JobReportDataContract ent) {
            // Stays null when the input is null.
            JobReportCreateDataContract retVal = null;
            if (ent != null) {
                retVal = new JobReportCreateDataContract();
                if (ent != null) {
                    retVal.InternalUID = ent.InternalUID;
                }
                retVal.JobName = ent.JobName;
                retVal.HostName = ent.HostName;
                retVal.LastLogDateTime = ent.LastLogDateTime;
                retVal.LastLogEvent = ent.LastLogEvent;
                retVal.LastLogMessage = ent.LastLogMessage;
                // LogEntriesCount is copied as-is, with no recount from log entries.
                retVal.LogEntriesCount = ent.LogEntriesCount;
                retVal.Id = ent.Id;
            }
            return retVal;
        }

        /// <summary>
        /// Transforms a list of entities into a list of entities suitable for creation
        /// </summary>
        /// <param name="ents">Entities to transform</param>
        /// <returns>The transformed list or null</returns>
        public static CustomListDataContract<JobReportCreateDataContract> TransformToCreateAttributeGroup(CustomList<JobReportDataContract> ents) {
            // Returns null, not an empty list, when the input is null or has no items;
            // HasMoreEntities is carried over.
            CustomListDataContract<JobReportCreateDataContract> retVal = null;
            if (ents != null && ents.Count > 0) {
                retVal = new CustomListDataContract<JobReportCreateDataContract>();
                retVal.Items = new CustomList<JobReportCreateDataContract>();
                retVal.HasMoreEntities = ents.HasMoreEntities;
                foreach (JobReportDataContract ent in ents) {
                    retVal.Items.Add(SelfmonitoringServiceContractsAdapter.TransformToCreateAttributeGroup(ent));
                }
            }
            return retVal;
        }

        /// <summary>
        /// Transforms a JobReport into a JobReportUpdateDataContract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>The transformed instance or null</returns>
        public static JobReportUpdateDataContract TransformToUpdateAttributeGroup(JobReportDataContract ent) {
            // Stays null when the input is null.
            JobReportUpdateDataContract retVal = null;
            if (ent != null) {
                retVal = new JobReportUpdateDataContract();
                if (ent != null) {
                    retVal.InternalUID = ent.InternalUID;
                }
                retVal.JobName = ent.JobName;
                retVal.HostName = ent.HostName;
                retVal.LastLogDateTime = ent.LastLogDateTime;
                retVal.LastLogEvent = ent.LastLogEvent;
                retVal.LastLogMessage = ent.LastLogMessage;
                retVal.LogEntriesCount = ent.LogEntriesCount;
                retVal.Id = ent.Id;
                // VersionNumber is copied only into the update form, because the create form has
                // no such field.
                retVal.VersionNumber = ent.VersionNumber;
            }
            return retVal;
        }

        /// <summary>
        /// Transforms a list of entities into a list of entities suitable for update
        /// </summary>
        /// <param name="ents">Entities to transform</param>
        /// <returns>The transformed list or null</returns>
        public static CustomListDataContract<JobReportUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<JobReportDataContract> ents) {
            // Returns null, not an empty list, when the input is null or has no items; the items
            // keep their order.
            CustomListDataContract<JobReportUpdateDataContract> retVal = null;
            if (ents != null && ents.Count > 0) {
                retVal = new CustomListDataContract<JobReportUpdateDataContract>();
                retVal.Items = new CustomList<JobReportUpdateDataContract>();
                retVal.HasMoreEntities = ents.HasMoreEntities;
                foreach (JobReportDataContract ent in ents) {
                    retVal.Items.Add(SelfmonitoringServiceContractsAdapter.TransformToUpdateAttributeGroup(ent));
                }
            }
            return retVal;
        }

        #endregion

    }
}
