/*
 * Converts four kinds of logging records between domain entities and service data contracts:
 * service operation execution logs, MVC request logs, BTLog records and service operation call
 * logs. Each single-item converter returns null for null input; otherwise it builds a new target
 * object and copies fields across. Each list overload passes its single-item converter as a
 * delegate to a list helper, so per-item behaviour comes from the single-item method.
 * Entity-to-contract converters also copy audit fields through SetAuditFieldsInDataContract.
 * Contract-to-entity converters do not copy audit fields, and the execution and request log
 * versions call MarkOld when the contract carries a positive Id.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using System;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
	public partial class LoggingServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Builds a create contract from an execution log entity. Name, Id and UniqueId are always
		/// copied. The reference fields Url, Input, Output, CompanyCode and UserCode are copied
		/// only when they are non-null; otherwise the new contract keeps whatever its constructor
		/// set.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract result = null;
			if (ent != null)
			{
				result = new Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract();
				result.InternalUID = ent.InternalUID;
				// Audit fields are written only in this direction. The matching Transform below
				// does not read them back, so audit values do not survive a round trip through
				// these two methods.
				SetAuditFieldsInDataContract(ent, result);
				result.Name = ent.Name;
				if (ent.Url != null)
				{
					result.Url = ent.Url;
				}
				if (ent.Input != null)
				{
					result.Input = ent.Input;
				}
				if (ent.Output != null)
				{
					result.Output = ent.Output;
				}
				if (ent.CompanyCode != null)
				{
					result.CompanyCode = ent.CompanyCode;
				}
				if (ent.UserCode != null)
				{
					result.UserCode = ent.UserCode;
				}
				result.Id = ent.Id;
				result.UniqueId = ent.UniqueId;
				// The nullable Guid and time fields follow the same rule. With HasValue false, the
				// assignment is skipped rather than copying a null over the contract's initial
				// value.
				if (ent.ExecutionUniqueId.HasValue)
				{
					result.ExecutionUniqueId = ent.ExecutionUniqueId;
				}
				if (ent.ExecutionTime.HasValue)
				{
					result.ExecutionTime = ent.ExecutionTime;
				}
			}
			return result;
		}
		public static CustomListDataContract<ServiceOperationExecutionLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog> ents)
		{
            // The list form delegates each element to the single-item overload above, so a null
            // element in the list goes through that method's null branch.
            return TransformEntityListToDataContractList<ServiceOperationExecutionLogCreateDataContract, Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog>(ents, new Func<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog, ServiceOperationExecutionLogCreateDataContract>(TransformToCreateAttributeGroup));
		}
		/// <summary>
		/// Rebuilds an execution log entity from its create contract. The field-by-field rules
		/// mirror TransformToCreateAttributeGroup, except that audit fields are not restored.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog Transform(Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract dc)
		{
			Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog result = null;
			if (dc != null)
			{
				result = new Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog();
				result.InternalUID = dc.InternalUID;
				// A positive Id takes the MarkOld path. For example, Id 42 calls MarkOld, while Id
				// 0 or -1 leaves the entity exactly as its constructor made it. Changing this test
				// changes how downstream code sees the entity's state.
				if (dc.Id > 0)
				{
					result.MarkOld();
				}
				result.Name = dc.Name;
				if (dc.Url != null)
				{
					result.Url = dc.Url;
				}
				if (dc.Input != null)
				{
					result.Input = dc.Input;
				}
				if (dc.Output != null)
				{
					result.Output = dc.Output;
				}
				if (dc.CompanyCode != null)
				{
					result.CompanyCode = dc.CompanyCode;
				}
				if (dc.UserCode != null)
				{
					result.UserCode = dc.UserCode;
				}
				result.Id = dc.Id;
				result.UniqueId = dc.UniqueId;
				if (dc.ExecutionUniqueId.HasValue)
				{
					result.ExecutionUniqueId = dc.ExecutionUniqueId;
				}
				if (dc.ExecutionTime.HasValue)
				{
					result.ExecutionTime = dc.ExecutionTime;
				}
			}
			return result;
		}
		public static EntityList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog> Transform(CustomListDataContract<ServiceOperationExecutionLogCreateDataContract> dcs)
		{
			// Converts a contract list to an EntityList, running each element through the
			// single-item Transform above.
			return TransformDataContractListToEntityList(dcs, new Func<ServiceOperationExecutionLogCreateDataContract, Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog>(Transform));
		}
		/// <summary>
		/// The update contract for MVC request logs carries Url, Querystring, identity fields,
		/// execution fields and VersionNumber. Unlike the nullable-guarded fields, Url is copied
		/// even when it is null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogUpdateDataContract result = null;
			if (ent != null)
			{
				result = new Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogUpdateDataContract();
				result.InternalUID = ent.InternalUID;
				SetAuditFieldsInDataContract(ent, result);
				result.Url = ent.Url;
				if (ent.Querystring != null)
				{
					result.Querystring = ent.Querystring;
				}
				result.Id = ent.Id;
				result.UniqueId = ent.UniqueId;
				if (ent.ExecutionUniqueId.HasValue)
				{
					result.ExecutionUniqueId = ent.ExecutionUniqueId;
				}
				if (ent.ExecutionTime.HasValue)
				{
					result.ExecutionTime = ent.ExecutionTime;
				}
				// VersionNumber is copied here and read back in the reverse Transform, so the
				// version value survives a round trip in both directions.
				result.VersionNumber = ent.VersionNumber;
			}
			return result;
		}
		public static CustomListDataContract<MVCRequestLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog> ents)
		{
            return TransformEntityListToDataContractList<MVCRequestLogUpdateDataContract, Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog>(ents, new Func<Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog, MVCRequestLogUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		/// <summary>
		/// Rebuilds a request log entity from its update contract. It follows the same MarkOld rule
		/// on positive Id as the execution log converter, and it also restores VersionNumber.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog Transform(Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogUpdateDataContract dc)
		{
			Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog result = null;
			if (dc != null)
			{
				result = new Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					result.MarkOld();
				}
				// Url is assigned unconditionally, so a null Url in the contract becomes null on
				// the entity.
				result.Url = dc.Url;
				if (dc.Querystring != null)
				{
					result.Querystring = dc.Querystring;
				}
				result.Id = dc.Id;
				result.UniqueId = dc.UniqueId;
				if (dc.ExecutionUniqueId.HasValue)
				{
					result.ExecutionUniqueId = dc.ExecutionUniqueId;
				}
				if (dc.ExecutionTime.HasValue)
				{
					result.ExecutionTime = dc.ExecutionTime;
				}
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}
		public static EntityList<Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog> Transform(CustomListDataContract<MVCRequestLogUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, new Func<MVCRequestLogUpdateDataContract, Fenlalio.CommonLibrary.Entities.Logging.MVCRequestLog>(Transform));
		}
		/// <summary>
		/// The simple view contract holds only InternalUID, audit fields, Name and
		/// ResponsibleUserName. Id and UniqueId are not copied in this direction.
		/// </summary>
		public static BTLogSimpleViewDataContract TransformToSimpleViewAttributeGroup(BTLog ent)
		{
			BTLogSimpleViewDataContract result = null;
			if (ent != null)
			{
				result = new BTLogSimpleViewDataContract();
				result.InternalUID = ent.InternalUID;
				SetAuditFieldsInDataContract(ent, result);
				result.Name = ent.Name;
				result.ResponsibleUserName = ent.ResponsibleUserName;
			}
			return result;
		}
		public static CustomListDataContract<BTLogSimpleViewDataContract> TransformToSimpleViewAttributeGroup(CustomList<BTLog> ents)
		{
            return TransformEntityListToDataContractList<BTLogSimpleViewDataContract, BTLog>(ents, new Func<BTLog, BTLogSimpleViewDataContract>(TransformToSimpleViewAttributeGroup));
		}
		/// <summary>
		/// Only InternalUID, Name and ResponsibleUserName are restored. No Id test is made and
		/// MarkOld is never called here, so the entity stays in its constructed state.
		/// </summary>
		public static BTLog Transform(BTLogSimpleViewDataContract dc)
		{
			BTLog result = null;
			if (dc != null)
			{
				result = new BTLog();
				result.InternalUID = dc.InternalUID;
				result.Name = dc.Name;
				result.ResponsibleUserName = dc.ResponsibleUserName;
			}
			return result;
		}
		public static EntityList<BTLog> Transform(CustomListDataContract<BTLogSimpleViewDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, new Func<BTLogSimpleViewDataContract, BTLog>(Transform));
		}
        /// <summary>
        /// Builds a create contract from a call log entity. This follows the execution log version
        /// without a Url field: Name, Id and UniqueId are always copied, and the other fields only
        /// when they are non-null or have a value.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogCreateDataContract result = null;
            if (ent != null)
            {
                result = new Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogCreateDataContract();
                result.InternalUID = ent.InternalUID;
                // Audit fields are copied through the same helper used by the other
                // entity-to-contract converters.
                SetAuditFieldsInDataContract(ent, result);
                result.Name = ent.Name;
                if (ent.Input != null)
                {
                    result.Input = ent.Input;
                }
                if (ent.Output != null)
                {
                    result.Output = ent.Output;
                }
                if (ent.CompanyCode != null)
                {
                    result.CompanyCode = ent.CompanyCode;
                }
                if (ent.UserCode != null)
                {
                    result.UserCode = ent.UserCode;
                }
                result.Id = ent.Id;
                result.UniqueId = ent.UniqueId;
                if (ent.ExecutionUniqueId.HasValue)
                {
                    result.ExecutionUniqueId = ent.ExecutionUniqueId;
                }
                if (ent.ExecutionTime.HasValue)
                {
                    result.ExecutionTime = ent.ExecutionTime;
                }
            }
            return result;
        }
        public static CustomListDataContract<ServiceOperationCallLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog> ents)
        {
            // The list form maps each call log entity through the single-item overload above into
            // a CustomListDataContract.
            return TransformEntityListToDataContractList<ServiceOperationCallLogCreateDataContract, Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog>(ents, new Func<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog, ServiceOperationCallLogCreateDataContract>(TransformToCreateAttributeGroup));
        }
    }
}
