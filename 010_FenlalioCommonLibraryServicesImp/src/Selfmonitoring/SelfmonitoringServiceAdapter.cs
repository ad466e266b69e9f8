/*
 * Converts self-monitoring job data between the domain side (JobLog and JobReport entities,
 * business transaction inputs and outputs, query parameter objects and domain enums) and the
 * service side (data contracts and request/response messages). Nearly every method is a static
 * overload named Transform, so the compiler picks the conversion from the argument type. Record
 * transforms call the enum transforms for event, action and order fields, and list transforms pass
 * the single-item transforms as method groups to helpers from ServiceAdapterBase. A request
 * message goes through Transform into a business transaction input, with Fill copying its fields;
 * results return through output Transform/Fill pairs into response messages. No state is kept
 * between calls, and most Transform methods return null for a null argument instead of throwing.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Implementation.Selfmonitoring
{
	/// <summary>
	/// Stateless adapter with only static members. Because almost every method is called Transform,
	/// adding an overload whose parameter type matches an existing one will not compile. An
	/// overload whose parameter type converts implicitly to another one can change which overload
	/// the existing calls bind to. The method-group arguments passed to the list helpers depend on
	/// this as well: each resolves to the one overload that fits the delegate type the helper
	/// expects.
	/// </summary>
	public class SelfmonitoringServiceAdapter
        : ServiceAdapterBase
    {
		#region Entity Transforms
		#region JobLog

		#region Transform Entity Data Contracts
        /// <summary>
        /// Builds the full JobLog data contract from an entity; a null entity gives null.
        /// InternalUID and the audit fields are copied first, then the business fields.
        /// VersionNumber is not written here; TransformToUpdateAttributeGroup(JobLog) is the
        /// entity-to-contract path that carries it.
        /// </summary>
        public static JobLogDataContract Transform(JobLog ent)
        {
            JobLogDataContract dc = null;
            if (ent != null)
            {
                dc = new JobLogDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields move only in the entity-to-contract direction; the
                // contract-to-entity transforms below never read them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.JobName = ent.JobName;
                dc.HostName = ent.HostName;
                dc.JobDateTime = ent.JobDateTime;
                // Event goes through the JobEvent enum Transform overload that fits its type. That
                // overload maps by member name and throws NotSupportedException for a value
                // outside the six mapped members, which aborts the whole conversion.
                dc.Event = Transform(ent.Event);
                // Message is assigned only when present, so a null message leaves whatever the new
                // contract's constructor set instead of overwriting it with null.
                if (ent.Message != null)
                {
                    dc.Message = ent.Message;
                }
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Converts a whole list by passing the single-item Transform(JobLog) to the inherited
        /// helper. The element conversion, including its null handling and enum mapping, is the one
        /// above.
        /// </summary>
        public static CustomListDataContract<JobLogDataContract> Transform(CustomList<JobLog> ents)
        {
            return TransformEntityListToDataContractList<JobLogDataContract, JobLog>(ents, Transform);
        }
		#endregion
		#region Transform Data Contract Entities
        /// <summary>
        /// Rebuilds a JobLog entity from the full data contract; a null contract gives null. A
        /// positive Id causes MarkOld to be called before any field is set, while an Id of zero or
        /// below leaves the entity as constructed. VersionNumber is copied back, but audit fields
        /// are not.
        /// </summary>
        public static JobLog Transform(JobLogDataContract dc)
        {
            JobLog ent = null;
            if (dc != null)
            {
                ent = new JobLog();
                ent.InternalUID = dc.InternalUID;
                // Example: a contract with Id 42 gets MarkOld called on its entity; one with Id 0
                // or -1 does not. The check reads dc.Id, so setting ent.Id further down does not
                // affect it.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.JobName = dc.JobName;
                ent.HostName = dc.HostName;
                ent.JobDateTime = dc.JobDateTime;
                // The reverse JobEvent mapping; an unmapped contract value throws
                // NotSupportedException here.
                ent.Event = Transform(dc.Event);
                // A null message is skipped, so the entity keeps its constructor default.
                if (dc.Message != null)
                {
                    ent.Message = dc.Message;
                }
                ent.Id = dc.Id;
                // The full JobLog contract is read for VersionNumber here, although the
                // entity-to-contract Transform(JobLog) above never fills it. A round trip through
                // these two methods therefore carries whatever value the contract had by default.
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }

        /// <summary>
        /// Converts a contract list back into an EntityList by passing
        /// Transform(JobLogDataContract) to the inherited helper, so each element gets the MarkOld
        /// rule above.
        /// </summary>
        public static EntityList<JobLog> Transform(CustomListDataContract<JobLogDataContract> dcs)
        {
            return TransformDataContractListToEntityList<JobLog, JobLogDataContract>(dcs, Transform);
        }
		#endregion

		#endregion JobLog
		#region JobReport

		#region Transform Entity Data Contracts
        /// <summary>
        /// Builds the full JobReport data contract: identity, audit fields, job and host names, the
        /// details of the last log entry and the entry count. A null entity gives null.
        /// VersionNumber is not written here; the update attribute group below is the
        /// entity-to-contract path that carries it.
        /// </summary>
        public static JobReportDataContract Transform(JobReport ent)
        {
            JobReportDataContract dc = null;
            if (ent != null)
            {
                dc = new JobReportDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.JobName = ent.JobName;
                dc.HostName = ent.HostName;
                dc.LastLogDateTime = ent.LastLogDateTime;
                // LastLogEvent uses the same JobEvent enum mapping as JobLog.Event, so an unmapped
                // value throws NotSupportedException.
                dc.LastLogEvent = Transform(ent.LastLogEvent);
                // LastLogMessage is copied only when non-null, so the contract keeps its default
                // otherwise.
                if (ent.LastLogMessage != null)
                {
                    dc.LastLogMessage = ent.LastLogMessage;
                }
                // LogEntriesCount is copied as is, without any recount or check.
                dc.LogEntriesCount = ent.LogEntriesCount;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// List form of the full JobReport conversion, passing Transform(JobReport) to the
        /// inherited helper.
        /// </summary>
        public static CustomListDataContract<JobReportDataContract> Transform(CustomList<JobReport> ents)
        {
            return TransformEntityListToDataContractList<JobReportDataContract, JobReport>(ents, Transform);
        }
		#endregion
		#region Transform Data Contract Entities
        /// <summary>
        /// Rebuilds a JobReport entity from the full contract; a null contract gives null. The
        /// MarkOld rule matches JobLog: only a positive Id triggers it.
        /// </summary>
        public static JobReport Transform(JobReportDataContract dc)
        {
            JobReport ent = null;
            if (dc != null)
            {
                ent = new JobReport();
                ent.InternalUID = dc.InternalUID;
                // Example: Id 7 gets MarkOld called; Id 0 leaves the entity as constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.JobName = dc.JobName;
                ent.HostName = dc.HostName;
                ent.LastLogDateTime = dc.LastLogDateTime;
                // The reverse JobEvent mapping; an unmapped value throws here and no entity is
                // returned.
                ent.LastLogEvent = Transform(dc.LastLogEvent);
                if (dc.LastLogMessage != null)
                {
                    ent.LastLogMessage = dc.LastLogMessage;
                }
                ent.LogEntriesCount = dc.LogEntriesCount;
                ent.Id = dc.Id;
                // VersionNumber is taken from the contract, although Transform(JobReport) above
                // never sets it.
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }

        /// <summary>
        /// List form that turns full JobReport contracts back into an EntityList, one element at a
        /// time, through Transform(JobReportDataContract).
        /// </summary>
        public static EntityList<JobReport> Transform(CustomListDataContract<JobReportDataContract> dcs)
        {
            return TransformDataContractListToEntityList<JobReport, JobReportDataContract>(dcs, Transform);
        }
		#endregion

		#endregion JobReport
		#region Attribute Group Transforms
		#region JobReport UpdateAttributeGroup
        /// <summary>
        /// Update attribute group for JobReport: the same fields as the full contract plus
        /// VersionNumber. The CUD list conversion for JobReport passes this method, so every entity
        /// sent through that path carries its VersionNumber.
        /// </summary>
        public static JobReportUpdateDataContract TransformToUpdateAttributeGroup(JobReport ent)
        {
            JobReportUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new JobReportUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.JobName = ent.JobName;
                dc.HostName = ent.HostName;
                dc.LastLogDateTime = ent.LastLogDateTime;
                dc.LastLogEvent = Transform(ent.LastLogEvent);
                if (ent.LastLogMessage != null)
                {
                    dc.LastLogMessage = ent.LastLogMessage;
                }
                dc.LogEntriesCount = ent.LogEntriesCount;
                dc.Id = ent.Id;
                // VersionNumber is the field that sets this group apart from the full and create
                // JobReport contracts, which do not write it from the entity.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// List form of the JobReport update group; the method group resolves to the JobReport
        /// overload of TransformToUpdateAttributeGroup because the list holds JobReport items.
        /// </summary>
        public static CustomListDataContract<JobReportUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<JobReport> ents)
        {
            return TransformEntityListToDataContractList<JobReportUpdateDataContract, JobReport>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a JobReport from the update contract, including VersionNumber. The CUD
        /// conversion passes this overload as its update converter, while a positive Id still
        /// triggers MarkOld as in the other reverse transforms.
        /// </summary>
        public static JobReport Transform(JobReportUpdateDataContract dc)
        {
            JobReport ent = null;
            if (dc != null)
            {
                ent = new JobReport();
                ent.InternalUID = dc.InternalUID;
                // Example: an update contract with Id 15 yields an entity with MarkOld called and
                // Id 15; an update contract with Id 0 yields an entity without MarkOld.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }                
                ent.JobName = dc.JobName;
                ent.HostName = dc.HostName;
                ent.LastLogDateTime = dc.LastLogDateTime;
                ent.LastLogEvent = Transform(dc.LastLogEvent);
                if (dc.LastLogMessage != null)
                {
                    ent.LastLogMessage = dc.LastLogMessage;
                }
                ent.LogEntriesCount = dc.LogEntriesCount;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// List form for update contracts, producing an EntityList of JobReport through the
        /// overload above.
        /// </summary>
        public static EntityList<JobReport> Transform(CustomListDataContract<JobReportUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<JobReport, JobReportUpdateDataContract>(dcs, Transform);
        }
		#endregion
		#region JobLog DashBoardAttributeGroup
        /// <summary>
        /// Dashboard attribute group for JobLog: Id, JobName, JobDateTime, Event and Message only.
        /// HostName and VersionNumber are left out. The JobLog search output Fill uses this group
        /// for its query result.
        /// </summary>
        public static JobLogDashBoardDataContract TransformToDashBoardAttributeGroup(JobLog ent)
        {
            JobLogDashBoardDataContract dc = null;
            if (ent != null)
            {
                dc = new JobLogDashBoardDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Id = ent.Id;
                dc.JobName = ent.JobName;
                dc.JobDateTime = ent.JobDateTime;
                // The event is mapped by the JobEvent enum overloads; an unmapped value throws
                // NotSupportedException.
                dc.Event = Transform(ent.Event);
                // Message is optional; a null value leaves the dashboard contract's default.
                if (ent.Message != null)
                {
                    dc.Message = ent.Message;
                }
            }
            return dc;
        }

        /// <summary>
        /// List form of the dashboard group, passing the single-item
        /// TransformToDashBoardAttributeGroup(JobLog) to the inherited helper.
        /// </summary>
        public static CustomListDataContract<JobLogDashBoardDataContract> TransformToDashBoardAttributeGroup(CustomList<JobLog> ents)
        {
            return TransformEntityListToDataContractList<JobLogDashBoardDataContract, JobLog>(ents, TransformToDashBoardAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a partial JobLog from a dashboard contract. The contract has no HostName or
        /// VersionNumber, so the entity keeps its constructor defaults for those two fields.
        /// </summary>
        public static JobLog Transform(JobLogDashBoardDataContract dc)
        {
            JobLog ent = null;
            if (dc != null)
            {
                ent = new JobLog();
                ent.InternalUID = dc.InternalUID;
                // Same MarkOld rule as the other reverse transforms: only an Id greater than zero
                // triggers it.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Id = dc.Id;
                ent.JobName = dc.JobName;
                ent.JobDateTime = dc.JobDateTime;
                ent.Event = Transform(dc.Event);
                if (dc.Message != null)
                {
                    ent.Message = dc.Message;
                }
            }
            return ent;
        }

        /// <summary>
        /// List form of the dashboard reverse conversion, element by element through the overload
        /// above.
        /// </summary>
        public static EntityList<JobLog> Transform(CustomListDataContract<JobLogDashBoardDataContract> dcs)
        {
            return TransformDataContractListToEntityList<JobLog, JobLogDashBoardDataContract>(dcs, Transform);
        }
		#endregion
		#region JobLog CreateAttributeGroup
        /// <summary>
        /// Create attribute group for JobLog. It carries the same fields as the full contract, Id
        /// included, but no VersionNumber. The CUD conversion for JobLog passes the matching
        /// reverse overload as its create converter.
        /// </summary>
        public static JobLogCreateDataContract TransformToCreateAttributeGroup(JobLog ent)
        {
            JobLogCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new JobLogCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.JobName = ent.JobName;
                dc.HostName = ent.HostName;
                dc.JobDateTime = ent.JobDateTime;
                // Event mapping as elsewhere; an unmapped value throws.
                dc.Event = Transform(ent.Event);
                if (ent.Message != null)
                {
                    dc.Message = ent.Message;
                }
                // Id is copied even in the create shape, so a caller can pass an entity whose Id
                // is already positive.
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// List form of the JobLog create group, passing TransformToCreateAttributeGroup(JobLog) to
        /// the inherited helper.
        /// </summary>
        public static CustomListDataContract<JobLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<JobLog> ents)
        {
            return TransformEntityListToDataContractList<JobLogCreateDataContract, JobLog>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a JobLog from a create contract. VersionNumber is not read. A positive Id still
        /// triggers MarkOld, because the check does not depend on the contract type.
        /// </summary>
        public static JobLog Transform(JobLogCreateDataContract dc)
        {
            JobLog ent = null;
            if (dc != null)
            {
                ent = new JobLog();
                ent.InternalUID = dc.InternalUID;
                // Example: a create contract with Id 0 gives an entity without MarkOld called; one
                // with Id 3 gives an entity with MarkOld called, even though it arrived as a
                // create contract.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.JobName = dc.JobName;
                ent.HostName = dc.HostName;
                ent.JobDateTime = dc.JobDateTime;
                ent.Event = Transform(dc.Event);
                if (dc.Message != null)
                {
                    ent.Message = dc.Message;
                }
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// List form for JobLog create contracts.
        /// </summary>
        public static EntityList<JobLog> Transform(CustomListDataContract<JobLogCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<JobLog, JobLogCreateDataContract>(dcs, Transform);
        }
		#endregion
		#region JobReport ManagementConsoleAttributeGroup
        /// <summary>
        /// Management console attribute group for JobReport: every business field of the full
        /// contract, but no VersionNumber. The JobReport search output Fill uses this group for its
        /// query result.
        /// </summary>
        public static JobReportManagementConsoleDataContract TransformToManagementConsoleAttributeGroup(JobReport ent)
        {
            JobReportManagementConsoleDataContract dc = null;
            if (ent != null)
            {
                dc = new JobReportManagementConsoleDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Id = ent.Id;
                dc.JobName = ent.JobName;
                dc.HostName = ent.HostName;
                dc.LastLogDateTime = ent.LastLogDateTime;
                // LastLogEvent is mapped through the JobEvent enum transforms; an unmapped value
                // throws NotSupportedException.
                dc.LastLogEvent = Transform(ent.LastLogEvent);
                // Optional message: copied only when non-null.
                if (ent.LastLogMessage != null)
                {
                    dc.LastLogMessage = ent.LastLogMessage;
                }
                dc.LogEntriesCount = ent.LogEntriesCount;
            }
            return dc;
        }

        /// <summary>
        /// List form of the management console group, passing
        /// TransformToManagementConsoleAttributeGroup(JobReport) to the inherited helper.
        /// </summary>
        public static CustomListDataContract<JobReportManagementConsoleDataContract> TransformToManagementConsoleAttributeGroup(CustomList<JobReport> ents)
        {
            return TransformEntityListToDataContractList<JobReportManagementConsoleDataContract, JobReport>(ents, TransformToManagementConsoleAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a JobReport from a management console contract; VersionNumber is not read, so
        /// it keeps its constructor default. MarkOld follows the usual positive-Id rule.
        /// </summary>
        public static JobReport Transform(JobReportManagementConsoleDataContract dc)
        {
            JobReport ent = null;
            if (dc != null)
            {
                ent = new JobReport();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Id = dc.Id;
                ent.JobName = dc.JobName;
                ent.HostName = dc.HostName;
                ent.LastLogDateTime = dc.LastLogDateTime;
                ent.LastLogEvent = Transform(dc.LastLogEvent);
                if (dc.LastLogMessage != null)
                {
                    ent.LastLogMessage = dc.LastLogMessage;
                }
                ent.LogEntriesCount = dc.LogEntriesCount;
            }
            return ent;
        }

        /// <summary>
        /// List form of the management console reverse conversion.
        /// </summary>
        public static EntityList<JobReport> Transform(CustomListDataContract<JobReportManagementConsoleDataContract> dcs)
        {
            return TransformDataContractListToEntityList<JobReport, JobReportManagementConsoleDataContract>(dcs, Transform);
        }
		#endregion
		#region JobReport CreateAttributeGroup
        /// <summary>
        /// Create attribute group for JobReport: the same fields as the full contract, Id included,
        /// without VersionNumber. The CUD conversion for JobReport passes the matching reverse
        /// overload as its create converter.
        /// </summary>
        public static JobReportCreateDataContract TransformToCreateAttributeGroup(JobReport ent)
        {
            JobReportCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new JobReportCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.JobName = ent.JobName;
                dc.HostName = ent.HostName;
                dc.LastLogDateTime = ent.LastLogDateTime;
                // Event mapping; an unmapped value throws NotSupportedException.
                dc.LastLogEvent = Transform(ent.LastLogEvent);
                if (ent.LastLogMessage != null)
                {
                    dc.LastLogMessage = ent.LastLogMessage;
                }
                // The entry count is copied unchanged into the create contract.
                dc.LogEntriesCount = ent.LogEntriesCount;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// List form of the JobReport create group.
        /// </summary>
        public static CustomListDataContract<JobReportCreateDataContract> TransformToCreateAttributeGroup(CustomList<JobReport> ents)
        {
            return TransformEntityListToDataContractList<JobReportCreateDataContract, JobReport>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a JobReport from a create contract without VersionNumber. A positive Id still
        /// triggers MarkOld.
        /// </summary>
        public static JobReport Transform(JobReportCreateDataContract dc)
        {
            JobReport ent = null;
            if (dc != null)
            {
                ent = new JobReport();
                ent.InternalUID = dc.InternalUID;
                // Example: Id 0 leaves the entity unmarked; Id 9 gets MarkOld called.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.JobName = dc.JobName;
                ent.HostName = dc.HostName;
                ent.LastLogDateTime = dc.LastLogDateTime;
                ent.LastLogEvent = Transform(dc.LastLogEvent);
                if (dc.LastLogMessage != null)
                {
                    ent.LastLogMessage = dc.LastLogMessage;
                }
                ent.LogEntriesCount = dc.LogEntriesCount;
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// List form for JobReport create contracts.
        /// </summary>
        public static EntityList<JobReport> Transform(CustomListDataContract<JobReportCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<JobReport, JobReportCreateDataContract>(dcs, Transform);
        }
		#endregion
		#region JobLog UpdateAttributeGroup
        /// <summary>
        /// Update attribute group for JobLog: the full field set plus VersionNumber. The JobLog CUD
        /// list conversion passes this method for every entity it sends.
        /// </summary>
        public static JobLogUpdateDataContract TransformToUpdateAttributeGroup(JobLog ent)
        {
            JobLogUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new JobLogUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.JobName = ent.JobName;
                dc.HostName = ent.HostName;
                dc.JobDateTime = ent.JobDateTime;
                dc.Event = Transform(ent.Event);
                if (ent.Message != null)
                {
                    dc.Message = ent.Message;
                }
                dc.Id = ent.Id;
                // Of the JobLog contract shapes built from an entity, only this one carries
                // VersionNumber.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// List form of the JobLog update group; the method group resolves to the JobLog overload
        /// through the list's item type.
        /// </summary>
        public static CustomListDataContract<JobLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<JobLog> ents)
        {
            return TransformEntityListToDataContractList<JobLogUpdateDataContract, JobLog>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a JobLog from an update contract, VersionNumber included. MarkOld is called
        /// only for a positive Id.
        /// </summary>
        public static JobLog Transform(JobLogUpdateDataContract dc)
        {
            JobLog ent = null;
            if (dc != null)
            {
                ent = new JobLog();
                ent.InternalUID = dc.InternalUID;
                // Example: an update contract with Id 21 gives an entity with MarkOld called and
                // Id 21; an Id of 0 leaves it unmarked.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }                
                ent.JobName = dc.JobName;
                ent.HostName = dc.HostName;
                ent.JobDateTime = dc.JobDateTime;
                ent.Event = Transform(dc.Event);
                if (dc.Message != null)
                {
                    ent.Message = dc.Message;
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// List form for JobLog update contracts.
        /// </summary>
        public static EntityList<JobLog> Transform(CustomListDataContract<JobLogUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<JobLog, JobLogUpdateDataContract>(dcs, Transform);
        }
		#endregion
		#endregion
		#region Business Transaction Input Transforms

		#region JobReport JobReportSearchQueryBusinessTransactionInput
        /// <summary>
        /// Business transaction input transforms share one pattern: Transform returns null for a
        /// null message, otherwise it creates an empty input and lets the public Fill copy the
        /// fields. Calling Fill directly lets a caller populate an input object that already
        /// exists.
        /// </summary>
        public static JobReportSearchQueryBusinessTransactionInput Transform(JobReportSearchQueryRequestMessage dc)
        {
            JobReportSearchQueryBusinessTransactionInput btInput= null;
            if (dc != null)
            {
                btInput = new JobReportSearchQueryBusinessTransactionInput();
                Fill(btInput, dc);
			}
            return btInput;
        }
        /// <summary>
        /// Fill reads dc and writes btInput without null checks, so both must be non-null. The
        /// query parameters go through the query-parameter Transform overload for their type, and a
        /// null parameter object comes back as null.
        /// </summary>
        public static void Fill (JobReportSearchQueryBusinessTransactionInput btInput, JobReportSearchQueryRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

		#endregion

		#region JobReport JobReportGetByIdBusinessTransactionInput
        public static JobReportGetByIdBusinessTransactionInput Transform(JobReportGetByIdRequestMessage dc)
        {
            JobReportGetByIdBusinessTransactionInput btInput= null;
            if (dc != null)
            {
                btInput = new JobReportGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
			}
            return btInput;
        }
        /// <summary>
        /// Id is copied unconditionally. GetAuditFields is copied only when non-null, so an absent
        /// flag leaves the input's default.
        /// </summary>
        public static void Fill (JobReportGetByIdBusinessTransactionInput btInput, JobReportGetByIdRequestMessage dc)
        {
            btInput.Id = dc.Id;
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

		#endregion

		#region JobReport JobReportGetByNameAndHostBusinessTransactionInput
        public static JobReportGetByNameAndHostBusinessTransactionInput Transform(JobReportGetByNameAndHostRequestMessage dc)
        {
            JobReportGetByNameAndHostBusinessTransactionInput btInput= null;
            if (dc != null)
            {
                btInput = new JobReportGetByNameAndHostBusinessTransactionInput();
                Fill(btInput, dc);
			}
            return btInput;
        }
        /// <summary>
        /// JobName and HostName are copied as given, with no trimming or check; GetAuditFields
        /// follows the same only-when-present rule as in the get-by-id input.
        /// </summary>
        public static void Fill (JobReportGetByNameAndHostBusinessTransactionInput btInput, JobReportGetByNameAndHostRequestMessage dc)
        {
            btInput.JobName = dc.JobName;
            btInput.HostName = dc.HostName;
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

		#endregion

		#region JobLog JobLogCreateNewEntryBusinessTransactionInput
        public static JobLogCreateNewEntryBusinessTransactionInput Transform(JobLogCreateNewEntryRequestMessage dc)
        {
            JobLogCreateNewEntryBusinessTransactionInput btInput= null;
            if (dc != null)
            {
                btInput = new JobLogCreateNewEntryBusinessTransactionInput();
                Fill(btInput, dc);
			}
            return btInput;
        }
        /// <summary>
        /// Copies the fields of a new log entry. LogEvent goes through the JobEvent enum mapping,
        /// which throws NotSupportedException for an unmapped value; LogMessage is copied only when
        /// present.
        /// </summary>
        public static void Fill (JobLogCreateNewEntryBusinessTransactionInput btInput, JobLogCreateNewEntryRequestMessage dc)
        {
            btInput.JobName = dc.JobName;
            btInput.HostName = dc.HostName;
            btInput.LogDateTime = dc.LogDateTime;
            btInput.LogEvent = Transform(dc.LogEvent);
            if(dc.LogMessage != null)
            {
                btInput.LogMessage = dc.LogMessage;
            }
        }

		#endregion

		#region JobLog JobLogSearchQueryBusinessTransactionInput
        public static JobLogSearchQueryBusinessTransactionInput Transform(JobLogSearchQueryRequestMessage dc)
        {
            JobLogSearchQueryBusinessTransactionInput btInput= null;
            if (dc != null)
            {
                btInput = new JobLogSearchQueryBusinessTransactionInput();
                Fill(btInput, dc);
			}
            return btInput;
        }
        /// <summary>
        /// Same shape as the JobReport search input: only QueryParameters, converted by its
        /// matching Transform overload.
        /// </summary>
        public static void Fill (JobLogSearchQueryBusinessTransactionInput btInput, JobLogSearchQueryRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

		#endregion

		#region JobReport JobReportGetAllBusinessTransactionInput
        public static JobReportGetAllBusinessTransactionInput Transform(JobReportGetAllRequestMessage dc)
        {
            JobReportGetAllBusinessTransactionInput btInput= null;
            if (dc != null)
            {
                btInput = new JobReportGetAllBusinessTransactionInput();
                Fill(btInput, dc);
			}
            return btInput;
        }
        /// <summary>
        /// The get-all request carries only the audit-fields flag, and the flag is copied only when
        /// set.
        /// </summary>
        public static void Fill (JobReportGetAllBusinessTransactionInput btInput, JobReportGetAllRequestMessage dc)
        {
            if(dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

		#endregion

		#region JobController JobControllerPerformActionBusinessTransactionInput
        public static JobControllerPerformActionBusinessTransactionInput Transform(JobControllerPerformActionRequestMessage dc)
        {
            JobControllerPerformActionBusinessTransactionInput btInput= null;
            if (dc != null)
            {
                btInput = new JobControllerPerformActionBusinessTransactionInput();
                Fill(btInput, dc);
			}
            return btInput;
        }
        /// <summary>
        /// ActionToPerfom goes through the enum Transform overload for its type; the JobAction
        /// mapping below has four members and throws NotSupportedException for anything else.
        /// </summary>
        public static void Fill (JobControllerPerformActionBusinessTransactionInput btInput, JobControllerPerformActionRequestMessage dc)
        {
            btInput.JobName = dc.JobName;
            btInput.HostName = dc.HostName;
            btInput.ActionToPerfom = Transform(dc.ActionToPerfom);
        }

		#endregion

		#region JobReport JobReportSearch4MVCMANBusinessTransactionInput
        public static JobReportSearch4MVCMANBusinessTransactionInput Transform(JobReportSearch4MVCMANRequestMessage dc)
        {
            JobReportSearch4MVCMANBusinessTransactionInput btInput= null;
            if (dc != null)
            {
                btInput = new JobReportSearch4MVCMANBusinessTransactionInput();
                Fill(btInput, dc);
			}
            return btInput;
        }
        /// <summary>
        /// Only QueryParameters are copied, through the 4MVCMAN query-parameter transform, which
        /// copies each optional field only when it is set.
        /// </summary>
        public static void Fill (JobReportSearch4MVCMANBusinessTransactionInput btInput, JobReportSearch4MVCMANRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

		#endregion

		#endregion
		#region Business Transaction Output Transforms

		#region JobReport JobReportGetByNameAndHostBusinessTransactionOuput
        /// <summary>
        /// Output transforms mirror the input ones: a null business transaction output gives a null
        /// response, otherwise Fill populates a new response. Fill dereferences btOutput without a
        /// null check.
        /// </summary>
        public static JobReportGetByNameAndHostResponseMessage Transform(JobReportGetByNameAndHostBusinessTransactionOuput btOutput)
        {
            JobReportGetByNameAndHostResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new JobReportGetByNameAndHostResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
        }
        public static void Fill (JobReportGetByNameAndHostResponseMessage dc, JobReportGetByNameAndHostBusinessTransactionOuput btOutput)
        {
            // A null QueryResult is skipped, so the response keeps its default. A non-null result
            // goes through the Transform overload that fits its type.
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

		#endregion

		#region JobLog JobLogCreateNewEntryBusinessTransactionOuput
        public static JobLogCreateNewEntryResponseMessage Transform(JobLogCreateNewEntryBusinessTransactionOuput btOutput)
        {
            JobLogCreateNewEntryResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new JobLogCreateNewEntryResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
        }
        /// <summary>
        /// Copies no fields, so for a non-null output the response carries only what its
        /// constructor set.
        /// </summary>
        public static void Fill (JobLogCreateNewEntryResponseMessage dc, JobLogCreateNewEntryBusinessTransactionOuput btOutput)
        {
        }

		#endregion

		#region JobReport JobReportSearch4MVCMANBusinessTransactionOuput
        public static JobReportSearch4MVCMANResponseMessage Transform(JobReportSearch4MVCMANBusinessTransactionOuput btOutput)
        {
            JobReportSearch4MVCMANResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new JobReportSearch4MVCMANResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
        }
        /// <summary>
        /// The custom result-set list conversion returns null for an empty list as well as a null
        /// one, so an empty search result gives a null QueryResult in the response.
        /// </summary>
        public static void Fill (JobReportSearch4MVCMANResponseMessage dc, JobReportSearch4MVCMANBusinessTransactionOuput btOutput)
        {
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

		#endregion

		#region JobReport JobReportGetAllBusinessTransactionOuput
        public static JobReportGetAllResponseMessage Transform(JobReportGetAllBusinessTransactionOuput btOutput)
        {
            JobReportGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new JobReportGetAllResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
        }
        /// <summary>
        /// Same pattern: QueryResult is converted only when non-null, through the overload that
        /// fits its type.
        /// </summary>
        public static void Fill (JobReportGetAllResponseMessage dc, JobReportGetAllBusinessTransactionOuput btOutput)
        {
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

		#endregion

		#region JobReport JobReportGetByIdBusinessTransactionOuput
        public static JobReportGetByIdResponseMessage Transform(JobReportGetByIdBusinessTransactionOuput btOutput)
        {
            JobReportGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new JobReportGetByIdResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
        }
        /// <summary>
        /// Same pattern as the other get outputs: a null QueryResult leaves the response field
        /// untouched.
        /// </summary>
        public static void Fill (JobReportGetByIdResponseMessage dc, JobReportGetByIdBusinessTransactionOuput btOutput)
        {
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

		#endregion

		#region JobLog JobLogSearchQueryBusinessTransactionOuput
        public static JobLogSearchQueryResponseMessage Transform(JobLogSearchQueryBusinessTransactionOuput btOutput)
        {
            JobLogSearchQueryResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new JobLogSearchQueryResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
        }
        public static void Fill (JobLogSearchQueryResponseMessage dc, JobLogSearchQueryBusinessTransactionOuput btOutput)
        {
            // JobLog search results are sent in the dashboard attribute group, so each row lacks
            // HostName and VersionNumber.
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = TransformToDashBoardAttributeGroup(btOutput.QueryResult);
            }
        }

		#endregion

		#region JobReport JobReportSearchQueryBusinessTransactionOuput
        public static JobReportSearchQueryResponseMessage Transform(JobReportSearchQueryBusinessTransactionOuput btOutput)
        {
            JobReportSearchQueryResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new JobReportSearchQueryResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
        }
        public static void Fill (JobReportSearchQueryResponseMessage dc, JobReportSearchQueryBusinessTransactionOuput btOutput)
        {
            // JobReport search results are sent in the management console attribute group, so
            // VersionNumber is not included.
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = TransformToManagementConsoleAttributeGroup(btOutput.QueryResult);
            }
        }

		#endregion

		#region JobController JobControllerPerformActionBusinessTransactionOuput
        public static JobControllerPerformActionResponseMessage Transform(JobControllerPerformActionBusinessTransactionOuput btOutput)
        {
            JobControllerPerformActionResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new JobControllerPerformActionResponseMessage();
                Fill(dc, btOutput);
			}
            return dc;
        }
        /// <summary>
        /// ActionResult is assigned directly, with no conversion and no null check.
        /// </summary>
        public static void Fill (JobControllerPerformActionResponseMessage dc, JobControllerPerformActionBusinessTransactionOuput btOutput)
        {
            dc.ActionResult = btOutput.ActionResult;
        }

		#endregion

		#endregion
		#region DataContract to QueryResultSet Custom Classes Transforms
		#region JobReport JobReportSearch4MVCMANQueryResultSet
        /// <summary>
        /// Maps one 4MVCMAN result row from its contract to the custom result-set class; a null
        /// contract gives null. LastLogEvent is assigned without any enum Transform call, unlike in
        /// the entity transforms.
        /// </summary>
        public static JobReportSearch4MVCMANQueryResultSet Transform(JobReportSearch4MVCMANQueryResultSetDataContract dc)
        {
            JobReportSearch4MVCMANQueryResultSet customResultSet = null;
            if (dc != null)
            {
                customResultSet = new JobReportSearch4MVCMANQueryResultSet();
                customResultSet.JobName = dc.JobName;
                customResultSet.HostName = dc.HostName;
                customResultSet.LastLogEvent = dc.LastLogEvent;
                customResultSet.LastLogDateTime = dc.LastLogDateTime;
                customResultSet.LastLogMessage = dc.LastLogMessage;
                customResultSet.Id = dc.Id;
			}
            return customResultSet;
        }

        /// <summary>
        /// Contract list to custom list, passing the single-row Transform above to the inherited
        /// helper.
        /// </summary>
        public static CustomList<JobReportSearch4MVCMANQueryResultSet> Transform (CustomListDataContract<JobReportSearch4MVCMANQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<JobReportSearch4MVCMANQueryResultSet, JobReportSearch4MVCMANQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The reverse row mapping, with the same six fields and the same direct assignment of
        /// LastLogEvent.
        /// </summary>
        public static JobReportSearch4MVCMANQueryResultSetDataContract Transform(JobReportSearch4MVCMANQueryResultSet customResultSet)
        {
            JobReportSearch4MVCMANQueryResultSetDataContract dc = null;
            if (customResultSet != null)
            {
                dc = new JobReportSearch4MVCMANQueryResultSetDataContract();
                dc.JobName = customResultSet.JobName;
                dc.HostName = customResultSet.HostName;
                dc.LastLogEvent = customResultSet.LastLogEvent;
                dc.LastLogDateTime = customResultSet.LastLogDateTime;
                dc.LastLogMessage = customResultSet.LastLogMessage;
                dc.Id = customResultSet.Id;
			}
            return dc;
        }

        /// <summary>
        /// Builds the contract list by hand instead of using an inherited helper. Both a null list
        /// and an empty one give null, not an empty contract.
        /// </summary>
        public static CustomListDataContract<JobReportSearch4MVCMANQueryResultSetDataContract> Transform (CustomList<JobReportSearch4MVCMANQueryResultSet> customResultSets)
        {
            CustomListDataContract<JobReportSearch4MVCMANQueryResultSetDataContract> dcqrs = null;
            // Example: 3 rows with HasMoreEntities true give a contract with 3 items and the flag
            // true; 0 rows give null.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcqrs = new CustomListDataContract<JobReportSearch4MVCMANQueryResultSetDataContract>();
                dcqrs.Items = new CustomList<JobReportSearch4MVCMANQueryResultSetDataContract>();
                dcqrs.HasMoreEntities = customResultSets.HasMoreEntities;                 
                foreach (JobReportSearch4MVCMANQueryResultSet ent in customResultSets)
                {
                    // Each row goes through Transform(JobReportSearch4MVCMANQueryResultSet), so
                    // the items keep the input order.
                    dcqrs.Items.Add(Transform(ent));
                }
            }
            return dcqrs;
        }


		#endregion

		#region JobReport JobReportSearchQueryQueryParameters
        /// <summary>
        /// Converts JobReport search parameters from the contract; a null contract gives null. Each
        /// optional field is copied only when set, so unset fields keep the defaults of the new
        /// parameter object.
        /// </summary>
        public static JobReportSearchQueryQueryParameters Transform(JobReportSearchQueryQueryParametersDataContract dc)
        {
            JobReportSearchQueryQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new JobReportSearchQueryQueryParameters();
                if (dc.Action != null)
                {
                    // Action and OrderParam go through enum Transform overloads, which throw
                    // NotSupportedException for unmapped values. StartIdx, EndIdx and
                    // GetAuditFields are copied unchanged.
                    queryParams.Action = Transform(dc.Action);
                }
                // Example: StartIdx 10 with EndIdx null copies only StartIdx; no range or order
                // check between the two indexes is done here.
                if(dc.StartIdx != null)
                {
                    queryParams.StartIdx = dc.StartIdx;
                }
                if(dc.EndIdx != null)
                {
                    queryParams.EndIdx = dc.EndIdx;
                }
                if (dc.OrderParam != null)
                {
                    queryParams.OrderParam = Transform(dc.OrderParam);
                }
                if(dc.GetAuditFields != null)
                {
                    queryParams.GetAuditFields = dc.GetAuditFields;
                }
			}
            return queryParams;
        }

        /// <summary>
        /// List form of the JobReport search parameter conversion.
        /// </summary>
        public static CustomList<JobReportSearchQueryQueryParameters> Transform (CustomListDataContract<JobReportSearchQueryQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<JobReportSearchQueryQueryParameters, JobReportSearchQueryQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The reverse mapping, with the same only-when-set rule for every field.
        /// </summary>
        public static JobReportSearchQueryQueryParametersDataContract Transform(JobReportSearchQueryQueryParameters queryParams)
        {
            JobReportSearchQueryQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new JobReportSearchQueryQueryParametersDataContract();
                if (queryParams.Action != null)
                {
                    dc.Action = Transform(queryParams.Action);
                }
                if(queryParams.StartIdx != null)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }
                if(queryParams.EndIdx != null)
                {
                    dc.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    // The order field maps through the JobReportSearchQueryOrderParam enum
                    // transforms; only VersionDateASC and VersionDateDESC are accepted.
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }
                if(queryParams.GetAuditFields != null)
                {
                    dc.GetAuditFields = queryParams.GetAuditFields;
                }
			}
            return dc;
        }

		#endregion

		#region JobLog JobLogSearchQueryQueryParameters
        /// <summary>
        /// JobLog search parameters: like the JobReport ones, but with no Action field, so only the
        /// paging indexes, order and audit flag are copied.
        /// </summary>
        public static JobLogSearchQueryQueryParameters Transform(JobLogSearchQueryQueryParametersDataContract dc)
        {
            JobLogSearchQueryQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new JobLogSearchQueryQueryParameters();
                if(dc.StartIdx != null)
                {
                    queryParams.StartIdx = dc.StartIdx;
                }
                if(dc.EndIdx != null)
                {
                    queryParams.EndIdx = dc.EndIdx;
                }
                if (dc.OrderParam != null)
                {
                    // OrderParam maps through the JobLogSearchQueryOrderParam enum transforms,
                    // which accept only the two VersionDate members.
                    queryParams.OrderParam = Transform(dc.OrderParam);
                }
                if(dc.GetAuditFields != null)
                {
                    queryParams.GetAuditFields = dc.GetAuditFields;
                }
			}
            return queryParams;
        }

        /// <summary>
        /// List form of the JobLog search parameter conversion.
        /// </summary>
        public static CustomList<JobLogSearchQueryQueryParameters> Transform (CustomListDataContract<JobLogSearchQueryQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<JobLogSearchQueryQueryParameters, JobLogSearchQueryQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The reverse mapping; unset fields stay at the new contract's defaults.
        /// </summary>
        public static JobLogSearchQueryQueryParametersDataContract Transform(JobLogSearchQueryQueryParameters queryParams)
        {
            JobLogSearchQueryQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new JobLogSearchQueryQueryParametersDataContract();
                if(queryParams.StartIdx != null)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }
                if(queryParams.EndIdx != null)
                {
                    dc.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }
                if(queryParams.GetAuditFields != null)
                {
                    dc.GetAuditFields = queryParams.GetAuditFields;
                }
			}
            return dc;
        }

		#endregion

		#region JobReport JobReportSearch4MVCMANQueryParameters
        /// <summary>
        /// Converts the 4MVCMAN search parameters; a null contract gives null. Text, date, index
        /// and free-text fields are copied as they are. Action, OrderParam and the LogEventStatus
        /// fields go through enum transforms. Every field is guarded, so only the filters the
        /// caller set reach the parameter object.
        /// </summary>
        public static JobReportSearch4MVCMANQueryParameters Transform(JobReportSearch4MVCMANQueryParametersDataContract dc)
        {
            JobReportSearch4MVCMANQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new JobReportSearch4MVCMANQueryParameters();
                if (dc.Action != null)
                {
                    queryParams.Action = Transform(dc.Action);
                }
                if (dc.JobName != null)
                {
                    queryParams.JobName = dc.JobName;
                }
                if (dc.HostName != null)
                {
                    queryParams.HostName = dc.HostName;
                }
                // LastLogEvent is assigned directly here, while the LogEventStatus fields below go
                // through Transform.
                if (dc.LastLogEvent != null)
                {
                    queryParams.LastLogEvent = dc.LastLogEvent;
                }
                if (dc.LastLogMessage != null)
                {
                    queryParams.LastLogMessage = dc.LastLogMessage;
                }
                // The date bounds are copied independently; no check here makes the from-date
                // precede the to-date.
                if(dc.LastLogMessageDateFrom != null)
                {
                    queryParams.LastLogMessageDateFrom = dc.LastLogMessageDateFrom;
                }
                if(dc.LastLogMessageDateTo != null)
                {
                    queryParams.LastLogMessageDateTo = dc.LastLogMessageDateTo;
                }
                // Each LogEventStatus field goes through the enum Transform overload for its type.
                // An unmapped value throws NotSupportedException and stops the whole parameter
                // conversion.
                if (dc.LogEventStatus != null)
                {
                    queryParams.LogEventStatus = Transform(dc.LogEventStatus);
                }
                if (dc.LogEventStatusRunningStart != null)
                {
                    queryParams.LogEventStatusRunningStart = Transform(dc.LogEventStatusRunningStart);
                }
                if (dc.LogEventStatusRunningKeepAlive != null)
                {
                    queryParams.LogEventStatusRunningKeepAlive = Transform(dc.LogEventStatusRunningKeepAlive);
                }
                if (dc.LogEventStatusRunningResume != null)
                {
                    queryParams.LogEventStatusRunningResume = Transform(dc.LogEventStatusRunningResume);
                }
                if(dc.StartIdx != null)
                {
                    queryParams.StartIdx = dc.StartIdx;
                }
                if(dc.EndIdx != null)
                {
                    queryParams.EndIdx = dc.EndIdx;
                }
                if (dc.OrderParam != null)
                {
                    queryParams.OrderParam = Transform(dc.OrderParam);
                }
                // AllWords2Search is copied as given, without splitting or trimming.
                if (dc.AllWords2Search != null)
                {
                    queryParams.AllWords2Search = dc.AllWords2Search;
                }
			}
            return queryParams;
        }

        /// <summary>
        /// List form of the 4MVCMAN parameter conversion.
        /// </summary>
        public static CustomList<JobReportSearch4MVCMANQueryParameters> Transform (CustomListDataContract<JobReportSearch4MVCMANQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<JobReportSearch4MVCMANQueryParameters, JobReportSearch4MVCMANQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The reverse mapping, with the same guards and the same split between directly copied
        /// fields and enum-transformed ones.
        /// </summary>
        public static JobReportSearch4MVCMANQueryParametersDataContract Transform(JobReportSearch4MVCMANQueryParameters queryParams)
        {
            JobReportSearch4MVCMANQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new JobReportSearch4MVCMANQueryParametersDataContract();
                if (queryParams.Action != null)
                {
                    dc.Action = Transform(queryParams.Action);
                }
                if (queryParams.JobName != null)
                {
                    dc.JobName = queryParams.JobName;
                }
                if (queryParams.HostName != null)
                {
                    dc.HostName = queryParams.HostName;
                }
                if (queryParams.LastLogEvent != null)
                {
                    dc.LastLogEvent = queryParams.LastLogEvent;
                }
                if (queryParams.LastLogMessage != null)
                {
                    dc.LastLogMessage = queryParams.LastLogMessage;
                }
                if(queryParams.LastLogMessageDateFrom != null)
                {
                    dc.LastLogMessageDateFrom = queryParams.LastLogMessageDateFrom;
                }
                if(queryParams.LastLogMessageDateTo != null)
                {
                    dc.LastLogMessageDateTo = queryParams.LastLogMessageDateTo;
                }
                // The status fields use the enum-to-contract overloads, which throw for unmapped
                // values.
                if (queryParams.LogEventStatus != null)
                {
                    dc.LogEventStatus = Transform(queryParams.LogEventStatus);
                }
                if (queryParams.LogEventStatusRunningStart != null)
                {
                    dc.LogEventStatusRunningStart = Transform(queryParams.LogEventStatusRunningStart);
                }
                if (queryParams.LogEventStatusRunningKeepAlive != null)
                {
                    dc.LogEventStatusRunningKeepAlive = Transform(queryParams.LogEventStatusRunningKeepAlive);
                }
                if (queryParams.LogEventStatusRunningResume != null)
                {
                    dc.LogEventStatusRunningResume = Transform(queryParams.LogEventStatusRunningResume);
                }
                if(queryParams.StartIdx != null)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }
                if(queryParams.EndIdx != null)
                {
                    dc.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.AllWords2Search != null)
                {
                    dc.AllWords2Search = queryParams.AllWords2Search;
                }
			}
            return dc;
        }

		#endregion

		#endregion
		#region List Transforms
		#region JobReport JobReportCUDListDataContract
        /// <summary>
        /// Turns a CUD contract list into JobReport entities. The two Transform method groups
        /// resolve by delegate type: one takes JobReportCreateDataContract and the other
        /// JobReportUpdateDataContract, and each yields a JobReport. Both apply the positive-Id
        /// MarkOld rule.
        /// </summary>
        public static EntityList<JobReport> Transform(JobReportCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<JobReportCUDListDataContract, JobReportCreateDataContract, JobReportUpdateDataContract, JobReport>(dc, Transform, Transform);
        }

        /// <summary>
        /// The opposite direction gets only TransformToUpdateAttributeGroup, which resolves to the
        /// JobReport overload, so every entity is written in the update shape with VersionNumber.
        /// </summary>
        public static JobReportCUDListDataContract Transform(EntityList<JobReport> list)
        {
            return TransformEntityListToCUDDataContractList<JobReportCUDListDataContract, JobReportCreateDataContract, JobReportUpdateDataContract, JobReport>(list, TransformToUpdateAttributeGroup);
        }

		#endregion

		#region JobLog JobLogCUDListDataContract
        /// <summary>
        /// Same construction for JobLog: create contracts and update contracts each go through
        /// their own Transform overload into JobLog entities.
        /// </summary>
        public static EntityList<JobLog> Transform(JobLogCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<JobLogCUDListDataContract, JobLogCreateDataContract, JobLogUpdateDataContract, JobLog>(dc, Transform, Transform);
        }

        /// <summary>
        /// For JobLog too, only the update group converter is passed, so each entity sent carries
        /// VersionNumber.
        /// </summary>
        public static JobLogCUDListDataContract Transform(EntityList<JobLog> list)
        {
            return TransformEntityListToCUDDataContractList<JobLogCUDListDataContract, JobLogCreateDataContract, JobLogUpdateDataContract, JobLog>(list, TransformToUpdateAttributeGroup);
        }

		#endregion

		#endregion

		#region Enum Values Transforms
		#region JobEventEnum Transforms
		#region JobEvent


        /// <summary>
        /// Maps the JobEvent contract enum to the domain enum by member name, not by number, so the
        /// two enums can use different underlying values. Any value outside Start, Stop, Pause,
        /// Resume, Error and KeepAlive, such as an integer cast into the enum, throws
        /// NotSupportedException.
        /// </summary>
        public static JobEventEnum Transform(JobEventDataContract enumDcValue)
        {
                if (enumDcValue == JobEventDataContract.Start)
                {
                   return JobEventEnum.Start ;
                }
                else if (enumDcValue == JobEventDataContract.Stop)
                {
                   return JobEventEnum.Stop ;
                }
                else if (enumDcValue == JobEventDataContract.Pause)
                {
                   return JobEventEnum.Pause ;
                }
                else if (enumDcValue == JobEventDataContract.Resume)
                {
                   return JobEventEnum.Resume ;
                }
                else if (enumDcValue == JobEventDataContract.Error)
                {
                   return JobEventEnum.Error ;
                }
                else if (enumDcValue == JobEventDataContract.KeepAlive)
                {
                   return JobEventEnum.KeepAlive ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable form: null gives null, and any other value follows the same six-way mapping
        /// with the same exception. The comparisons use lifted == on the nullable value.
        /// </summary>
        public static JobEventEnum? Transform(JobEventDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == JobEventDataContract.Start)
                {
                   return JobEventEnum.Start ;
                }
                else if (enumDcValue == JobEventDataContract.Stop)
                {
                   return JobEventEnum.Stop ;
                }
                else if (enumDcValue == JobEventDataContract.Pause)
                {
                   return JobEventEnum.Pause ;
                }
                else if (enumDcValue == JobEventDataContract.Resume)
                {
                   return JobEventEnum.Resume ;
                }
                else if (enumDcValue == JobEventDataContract.Error)
                {
                   return JobEventEnum.Error ;
                }
                else if (enumDcValue == JobEventDataContract.KeepAlive)
                {
                   return JobEventEnum.KeepAlive ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// List form: both a null list and an empty one give null. HasMoreEntities is preserved,
        /// and items are read from Items in order. Each item goes through the non-nullable
        /// overload, so one unmapped value throws and no list is returned.
        /// </summary>
        public static CustomList<JobEventEnum> Transform(CustomListDataContract<JobEventDataContract> enumDcListValue)
        {
            CustomList<JobEventEnum> entList = null;
            // Example: two items, Start and KeepAlive, with HasMoreEntities false give a domain
            // list of Start and KeepAlive with the flag false.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entList = new CustomList<JobEventEnum>();
                entList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (JobEventDataContract enumDcValue in enumDcListValue.Items)
                {
                    entList.Add(Transform( enumDcValue));
                }
            }
            return entList;
        }

        /// <summary>
        /// Domain-to-contract JobEvent mapping by member name, with the same six members and the
        /// same NotSupportedException for anything else.
        /// </summary>
        public static JobEventDataContract Transform(JobEventEnum enumValue)
        {
                if (enumValue == JobEventEnum.Start)
                {
                   return JobEventDataContract.Start ;
                }
                else if (enumValue == JobEventEnum.Stop)
                {
                   return JobEventDataContract.Stop ;
                }
                else if (enumValue == JobEventEnum.Pause)
                {
                   return JobEventDataContract.Pause ;
                }
                else if (enumValue == JobEventEnum.Resume)
                {
                   return JobEventDataContract.Resume ;
                }
                else if (enumValue == JobEventEnum.Error)
                {
                   return JobEventDataContract.Error ;
                }
                else if (enumValue == JobEventEnum.KeepAlive)
                {
                   return JobEventDataContract.KeepAlive ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable domain-to-contract form; null passes through as null.
        /// </summary>
        public static JobEventDataContract? Transform(JobEventEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == JobEventEnum.Start)
                {
                   return JobEventDataContract.Start ;
                }
                else if (enumValue == JobEventEnum.Stop)
                {
                   return JobEventDataContract.Stop ;
                }
                else if (enumValue == JobEventEnum.Pause)
                {
                   return JobEventDataContract.Pause ;
                }
                else if (enumValue == JobEventEnum.Resume)
                {
                   return JobEventDataContract.Resume ;
                }
                else if (enumValue == JobEventEnum.Error)
                {
                   return JobEventDataContract.Error ;
                }
                else if (enumValue == JobEventEnum.KeepAlive)
                {
                   return JobEventDataContract.KeepAlive ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the contract list by hand: a null or empty domain list gives null, otherwise
        /// Items is created, HasMoreEntities copied and each value mapped in order.
        /// </summary>
        public static CustomListDataContract<JobEventDataContract> Transform(CustomList<JobEventEnum> enumList)
        {
             CustomListDataContract<JobEventDataContract> eqListDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                eqListDc = new CustomListDataContract<JobEventDataContract>();
                eqListDc.Items = new CustomList<JobEventDataContract>();
                eqListDc.HasMoreEntities = enumList.HasMoreEntities;                 
                foreach (JobEventEnum enumValue in enumList)
                {                
                    eqListDc.Items.Add(Transform(enumValue));
                }
            }
            return eqListDc;
        }

		#endregion
		#endregion

		#region JobLogSearchQueryOrderParamEnum Transforms
		#region JobLogSearchQueryOrderParam


        /// <summary>
        /// JobLog search order mapping: only VersionDateASC and VersionDateDESC exist here, and any
        /// other value throws NotSupportedException.
        /// </summary>
        public static JobLogSearchQueryOrderParamEnum Transform(JobLogSearchQueryOrderParamDataContract enumDcValue)
        {
                if (enumDcValue == JobLogSearchQueryOrderParamDataContract.VersionDateASC)
                {
                   return JobLogSearchQueryOrderParamEnum.VersionDateASC ;
                }
                else if (enumDcValue == JobLogSearchQueryOrderParamDataContract.VersionDateDESC)
                {
                   return JobLogSearchQueryOrderParamEnum.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable form; a null order parameter gives null instead of a default order.
        /// </summary>
        public static JobLogSearchQueryOrderParamEnum? Transform(JobLogSearchQueryOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == JobLogSearchQueryOrderParamDataContract.VersionDateASC)
                {
                   return JobLogSearchQueryOrderParamEnum.VersionDateASC ;
                }
                else if (enumDcValue == JobLogSearchQueryOrderParamDataContract.VersionDateDESC)
                {
                   return JobLogSearchQueryOrderParamEnum.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// List form with the usual rules: null or empty input gives null, and HasMoreEntities is
        /// kept.
        /// </summary>
        public static CustomList<JobLogSearchQueryOrderParamEnum> Transform(CustomListDataContract<JobLogSearchQueryOrderParamDataContract> enumDcListValue)
        {
            CustomList<JobLogSearchQueryOrderParamEnum> entList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entList = new CustomList<JobLogSearchQueryOrderParamEnum>();
                entList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (JobLogSearchQueryOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    entList.Add(Transform( enumDcValue));
                }
            }
            return entList;
        }

        /// <summary>
        /// Domain-to-contract order mapping for JobLog searches, limited to the same two members.
        /// </summary>
        public static JobLogSearchQueryOrderParamDataContract Transform(JobLogSearchQueryOrderParamEnum enumValue)
        {
                if (enumValue == JobLogSearchQueryOrderParamEnum.VersionDateASC)
                {
                   return JobLogSearchQueryOrderParamDataContract.VersionDateASC ;
                }
                else if (enumValue == JobLogSearchQueryOrderParamEnum.VersionDateDESC)
                {
                   return JobLogSearchQueryOrderParamDataContract.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable domain-to-contract form; null stays null.
        /// </summary>
        public static JobLogSearchQueryOrderParamDataContract? Transform(JobLogSearchQueryOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == JobLogSearchQueryOrderParamEnum.VersionDateASC)
                {
                   return JobLogSearchQueryOrderParamDataContract.VersionDateASC ;
                }
                else if (enumValue == JobLogSearchQueryOrderParamEnum.VersionDateDESC)
                {
                   return JobLogSearchQueryOrderParamDataContract.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Contract list built by hand; an empty domain list gives null, not an empty contract.
        /// </summary>
        public static CustomListDataContract<JobLogSearchQueryOrderParamDataContract> Transform(CustomList<JobLogSearchQueryOrderParamEnum> enumList)
        {
             CustomListDataContract<JobLogSearchQueryOrderParamDataContract> eqListDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                eqListDc = new CustomListDataContract<JobLogSearchQueryOrderParamDataContract>();
                eqListDc.Items = new CustomList<JobLogSearchQueryOrderParamDataContract>();
                eqListDc.HasMoreEntities = enumList.HasMoreEntities;                 
                foreach (JobLogSearchQueryOrderParamEnum enumValue in enumList)
                {                
                    eqListDc.Items.Add(Transform(enumValue));
                }
            }
            return eqListDc;
        }

		#endregion
		#endregion

		#region JobActionEnum Transforms
		#region JobAction


        /// <summary>
        /// JobAction mapping has four members: Start, Stop, Pause and Resume. Unlike JobEvent it
        /// has no Error or KeepAlive, and anything outside the four throws NotSupportedException.
        /// </summary>
        public static JobActionEnum Transform(JobActionDataContract enumDcValue)
        {
                if (enumDcValue == JobActionDataContract.Start)
                {
                   return JobActionEnum.Start ;
                }
                else if (enumDcValue == JobActionDataContract.Stop)
                {
                   return JobActionEnum.Stop ;
                }
                else if (enumDcValue == JobActionDataContract.Pause)
                {
                   return JobActionEnum.Pause ;
                }
                else if (enumDcValue == JobActionDataContract.Resume)
                {
                   return JobActionEnum.Resume ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable JobAction form; null gives null, otherwise the four-way mapping applies.
        /// </summary>
        public static JobActionEnum? Transform(JobActionDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == JobActionDataContract.Start)
                {
                   return JobActionEnum.Start ;
                }
                else if (enumDcValue == JobActionDataContract.Stop)
                {
                   return JobActionEnum.Stop ;
                }
                else if (enumDcValue == JobActionDataContract.Pause)
                {
                   return JobActionEnum.Pause ;
                }
                else if (enumDcValue == JobActionDataContract.Resume)
                {
                   return JobActionEnum.Resume ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// List form: null or empty gives null; an unmapped item throws and no list is returned.
        /// </summary>
        public static CustomList<JobActionEnum> Transform(CustomListDataContract<JobActionDataContract> enumDcListValue)
        {
            CustomList<JobActionEnum> entList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entList = new CustomList<JobActionEnum>();
                entList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (JobActionDataContract enumDcValue in enumDcListValue.Items)
                {
                    entList.Add(Transform( enumDcValue));
                }
            }
            return entList;
        }

        /// <summary>
        /// Domain-to-contract JobAction mapping by name, with the same four members.
        /// </summary>
        public static JobActionDataContract Transform(JobActionEnum enumValue)
        {
                if (enumValue == JobActionEnum.Start)
                {
                   return JobActionDataContract.Start ;
                }
                else if (enumValue == JobActionEnum.Stop)
                {
                   return JobActionDataContract.Stop ;
                }
                else if (enumValue == JobActionEnum.Pause)
                {
                   return JobActionDataContract.Pause ;
                }
                else if (enumValue == JobActionEnum.Resume)
                {
                   return JobActionDataContract.Resume ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable domain-to-contract JobAction form.
        /// </summary>
        public static JobActionDataContract? Transform(JobActionEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == JobActionEnum.Start)
                {
                   return JobActionDataContract.Start ;
                }
                else if (enumValue == JobActionEnum.Stop)
                {
                   return JobActionDataContract.Stop ;
                }
                else if (enumValue == JobActionEnum.Pause)
                {
                   return JobActionDataContract.Pause ;
                }
                else if (enumValue == JobActionEnum.Resume)
                {
                   return JobActionDataContract.Resume ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Contract list of actions; HasMoreEntities is carried over, and null or empty input gives
        /// null.
        /// </summary>
        public static CustomListDataContract<JobActionDataContract> Transform(CustomList<JobActionEnum> enumList)
        {
             CustomListDataContract<JobActionDataContract> eqListDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                eqListDc = new CustomListDataContract<JobActionDataContract>();
                eqListDc.Items = new CustomList<JobActionDataContract>();
                eqListDc.HasMoreEntities = enumList.HasMoreEntities;                 
                foreach (JobActionEnum enumValue in enumList)
                {                
                    eqListDc.Items.Add(Transform(enumValue));
                }
            }
            return eqListDc;
        }

		#endregion
		#endregion

		#region JobReportSearchQueryOrderParamEnum Transforms
		#region JobReportSearchQueryOrderParam


        /// <summary>
        /// JobReport search order mapping: only the two VersionDate members, and anything else
        /// throws NotSupportedException.
        /// </summary>
        public static JobReportSearchQueryOrderParamEnum Transform(JobReportSearchQueryOrderParamDataContract enumDcValue)
        {
                if (enumDcValue == JobReportSearchQueryOrderParamDataContract.VersionDateASC)
                {
                   return JobReportSearchQueryOrderParamEnum.VersionDateASC ;
                }
                else if (enumDcValue == JobReportSearchQueryOrderParamDataContract.VersionDateDESC)
                {
                   return JobReportSearchQueryOrderParamEnum.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable form; null gives null.
        /// </summary>
        public static JobReportSearchQueryOrderParamEnum? Transform(JobReportSearchQueryOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == JobReportSearchQueryOrderParamDataContract.VersionDateASC)
                {
                   return JobReportSearchQueryOrderParamEnum.VersionDateASC ;
                }
                else if (enumDcValue == JobReportSearchQueryOrderParamDataContract.VersionDateDESC)
                {
                   return JobReportSearchQueryOrderParamEnum.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// List form with the null-or-empty-gives-null rule and HasMoreEntities kept.
        /// </summary>
        public static CustomList<JobReportSearchQueryOrderParamEnum> Transform(CustomListDataContract<JobReportSearchQueryOrderParamDataContract> enumDcListValue)
        {
            CustomList<JobReportSearchQueryOrderParamEnum> entList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entList = new CustomList<JobReportSearchQueryOrderParamEnum>();
                entList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (JobReportSearchQueryOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    entList.Add(Transform( enumDcValue));
                }
            }
            return entList;
        }

        /// <summary>
        /// Domain-to-contract JobReport order mapping.
        /// </summary>
        public static JobReportSearchQueryOrderParamDataContract Transform(JobReportSearchQueryOrderParamEnum enumValue)
        {
                if (enumValue == JobReportSearchQueryOrderParamEnum.VersionDateASC)
                {
                   return JobReportSearchQueryOrderParamDataContract.VersionDateASC ;
                }
                else if (enumValue == JobReportSearchQueryOrderParamEnum.VersionDateDESC)
                {
                   return JobReportSearchQueryOrderParamDataContract.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable domain-to-contract form.
        /// </summary>
        public static JobReportSearchQueryOrderParamDataContract? Transform(JobReportSearchQueryOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == JobReportSearchQueryOrderParamEnum.VersionDateASC)
                {
                   return JobReportSearchQueryOrderParamDataContract.VersionDateASC ;
                }
                else if (enumValue == JobReportSearchQueryOrderParamEnum.VersionDateDESC)
                {
                   return JobReportSearchQueryOrderParamDataContract.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Contract list built by hand with the same rules as the other enum list transforms.
        /// </summary>
        public static CustomListDataContract<JobReportSearchQueryOrderParamDataContract> Transform(CustomList<JobReportSearchQueryOrderParamEnum> enumList)
        {
             CustomListDataContract<JobReportSearchQueryOrderParamDataContract> eqListDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                eqListDc = new CustomListDataContract<JobReportSearchQueryOrderParamDataContract>();
                eqListDc.Items = new CustomList<JobReportSearchQueryOrderParamDataContract>();
                eqListDc.HasMoreEntities = enumList.HasMoreEntities;                 
                foreach (JobReportSearchQueryOrderParamEnum enumValue in enumList)
                {                
                    eqListDc.Items.Add(Transform(enumValue));
                }
            }
            return eqListDc;
        }

		#endregion
		#endregion

		#region JobReportSearch4MVCMANOrderParamEnum Transforms
		#region JobReportSearch4MVCMANOrderParam


        /// <summary>
        /// 4MVCMAN order mapping, also limited to VersionDateASC and VersionDateDESC, with
        /// NotSupportedException for any other value.
        /// </summary>
        public static JobReportSearch4MVCMANOrderParamEnum Transform(JobReportSearch4MVCMANOrderParamDataContract enumDcValue)
        {
                if (enumDcValue == JobReportSearch4MVCMANOrderParamDataContract.VersionDateASC)
                {
                   return JobReportSearch4MVCMANOrderParamEnum.VersionDateASC ;
                }
                else if (enumDcValue == JobReportSearch4MVCMANOrderParamDataContract.VersionDateDESC)
                {
                   return JobReportSearch4MVCMANOrderParamEnum.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable form; null gives null.
        /// </summary>
        public static JobReportSearch4MVCMANOrderParamEnum? Transform(JobReportSearch4MVCMANOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == JobReportSearch4MVCMANOrderParamDataContract.VersionDateASC)
                {
                   return JobReportSearch4MVCMANOrderParamEnum.VersionDateASC ;
                }
                else if (enumDcValue == JobReportSearch4MVCMANOrderParamDataContract.VersionDateDESC)
                {
                   return JobReportSearch4MVCMANOrderParamEnum.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// List form: null or empty input gives null, each item maps through the non-nullable
        /// overload, and HasMoreEntities is preserved.
        /// </summary>
        public static CustomList<JobReportSearch4MVCMANOrderParamEnum> Transform(CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract> enumDcListValue)
        {
            CustomList<JobReportSearch4MVCMANOrderParamEnum> entList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entList = new CustomList<JobReportSearch4MVCMANOrderParamEnum>();
                entList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (JobReportSearch4MVCMANOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    entList.Add(Transform( enumDcValue));
                }
            }
            return entList;
        }

        /// <summary>
        /// Domain-to-contract 4MVCMAN order mapping.
        /// </summary>
        public static JobReportSearch4MVCMANOrderParamDataContract Transform(JobReportSearch4MVCMANOrderParamEnum enumValue)
        {
                if (enumValue == JobReportSearch4MVCMANOrderParamEnum.VersionDateASC)
                {
                   return JobReportSearch4MVCMANOrderParamDataContract.VersionDateASC ;
                }
                else if (enumValue == JobReportSearch4MVCMANOrderParamEnum.VersionDateDESC)
                {
                   return JobReportSearch4MVCMANOrderParamDataContract.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
        }

        /// <summary>
        /// Nullable domain-to-contract form; null passes through.
        /// </summary>
        public static JobReportSearch4MVCMANOrderParamDataContract? Transform(JobReportSearch4MVCMANOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == JobReportSearch4MVCMANOrderParamEnum.VersionDateASC)
                {
                   return JobReportSearch4MVCMANOrderParamDataContract.VersionDateASC ;
                }
                else if (enumValue == JobReportSearch4MVCMANOrderParamEnum.VersionDateDESC)
                {
                   return JobReportSearch4MVCMANOrderParamDataContract.VersionDateDESC ;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Contract list of 4MVCMAN order values; an empty domain list gives null, and the items
        /// keep their order.
        /// </summary>
        public static CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract> Transform(CustomList<JobReportSearch4MVCMANOrderParamEnum> enumList)
        {
             CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract> eqListDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                eqListDc = new CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract>();
                eqListDc.Items = new CustomList<JobReportSearch4MVCMANOrderParamDataContract>();
                eqListDc.HasMoreEntities = enumList.HasMoreEntities;                 
                foreach (JobReportSearch4MVCMANOrderParamEnum enumValue in enumList)
                {                
                    eqListDc.Items.Add(Transform(enumValue));
                }
            }
            return eqListDc;
        }

		#endregion
		#endregion

		#endregion

		#endregion
	}
}
