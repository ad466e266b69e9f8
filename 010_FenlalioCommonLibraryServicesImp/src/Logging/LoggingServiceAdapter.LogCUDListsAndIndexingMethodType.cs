/*
 * Converts logging data between service data contracts and domain entities, in both directions.
 * Six log kinds each get a pair of CUD-list transforms. Each transform hands the work to a generic
 * helper and passes per-item Transform or TransformToUpdateAttributeGroup method groups as
 * delegates. The compiler picks the overloads from the helper's type arguments. Two enums,
 * NIEActionResult and IndexingMethodType, each get single, nullable and list transforms in both
 * directions. Members are matched by name, and the list forms call the single-value form for each
 * item.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using System;


namespace Fenlalio.CommonLibrary.Services.Implementation.Logging {
	public partial class LoggingServiceAdapter : ServiceAdapterBase {

		/// <summary>
		/// Builds an entity list from a CUD list contract. The two Transform arguments are method
		/// groups, so the compiler binds each one to the overload whose parameter type matches the
		/// delegate the helper expects for that position. Those types come from the create and
		/// update contract type arguments given here. A mismatched type argument shows up as a
		/// compile error, not a runtime failure.
		/// </summary>
		public static EntityList<ServiceOperationExecutionLog> Transform( ServiceOperationExecutionLogCUDListDataContract dc ) {
			return TransformCUDDataContractListToEntityList<ServiceOperationExecutionLogCUDListDataContract, ServiceOperationExecutionLogCreateDataContract, ServiceOperationExecutionLogUpdateDataContract, ServiceOperationExecutionLog>( dc, Transform, Transform );
		}

		/// <summary>
		/// The entity-to-contract direction takes a single per-item delegate,
		/// TransformToUpdateAttributeGroup. Its overload is also chosen through the entity and
		/// contract type arguments.
		/// </summary>
		public static ServiceOperationExecutionLogCUDListDataContract Transform( EntityList<ServiceOperationExecutionLog> list ) {
			return TransformEntityListToCUDDataContractList<ServiceOperationExecutionLogCUDListDataContract, ServiceOperationExecutionLogCreateDataContract, ServiceOperationExecutionLogUpdateDataContract, ServiceOperationExecutionLog>( list, TransformToUpdateAttributeGroup );
		}

		/// <summary>
		/// Same shape as the ServiceOperationExecutionLog pair. All four type arguments must name
		/// the NIELog family, or overload resolution for the Transform delegates fails.
		/// </summary>
		public static EntityList<NIELog> Transform( NIELogCUDListDataContract dc ) {
			return TransformCUDDataContractListToEntityList<NIELogCUDListDataContract, NIELogCreateDataContract, NIELogUpdateDataContract, NIELog>( dc, Transform, Transform );
		}

		public static NIELogCUDListDataContract Transform( EntityList<NIELog> list ) {
			return TransformEntityListToCUDDataContractList<NIELogCUDListDataContract, NIELogCreateDataContract, NIELogUpdateDataContract, NIELog>( list, TransformToUpdateAttributeGroup );
		}

		/// <summary>
		/// MVCRequestLog follows the same pattern. The list contract, create contract, update
		/// contract and entity type arguments must stay in that order, matching the other pairs.
		/// </summary>
		public static EntityList<MVCRequestLog> Transform( MVCRequestLogCUDListDataContract dc ) {
			return TransformCUDDataContractListToEntityList<MVCRequestLogCUDListDataContract, MVCRequestLogCreateDataContract, MVCRequestLogUpdateDataContract, MVCRequestLog>( dc, Transform, Transform );
		}

		public static MVCRequestLogCUDListDataContract Transform( EntityList<MVCRequestLog> list ) {
			return TransformEntityListToCUDDataContractList<MVCRequestLogCUDListDataContract, MVCRequestLogCreateDataContract, MVCRequestLogUpdateDataContract, MVCRequestLog>( list, TransformToUpdateAttributeGroup );
		}

		/// <summary>
		/// ServiceOperationCallLog uses the same helper. Only the type arguments differ from the
		/// neighbouring pairs.
		/// </summary>
		public static EntityList<ServiceOperationCallLog> Transform( ServiceOperationCallLogCUDListDataContract dc ) {
			return TransformCUDDataContractListToEntityList<ServiceOperationCallLogCUDListDataContract, ServiceOperationCallLogCreateDataContract, ServiceOperationCallLogUpdateDataContract, ServiceOperationCallLog>( dc, Transform, Transform );
		}

		public static ServiceOperationCallLogCUDListDataContract Transform( EntityList<ServiceOperationCallLog> list ) {
			return TransformEntityListToCUDDataContractList<ServiceOperationCallLogCUDListDataContract, ServiceOperationCallLogCreateDataContract, ServiceOperationCallLogUpdateDataContract, ServiceOperationCallLog>( list, TransformToUpdateAttributeGroup );
		}

		/// <summary>
		/// FenlalioLostSession is handled exactly like the log kinds above, through the same
		/// generic helpers.
		/// </summary>
		public static EntityList<FenlalioLostSession> Transform( FenlalioLostSessionCUDListDataContract dc ) {
			return TransformCUDDataContractListToEntityList<FenlalioLostSessionCUDListDataContract, FenlalioLostSessionCreateDataContract, FenlalioLostSessionUpdateDataContract, FenlalioLostSession>( dc, Transform, Transform );
		}

		public static FenlalioLostSessionCUDListDataContract Transform( EntityList<FenlalioLostSession> list ) {
			return TransformEntityListToCUDDataContractList<FenlalioLostSessionCUDListDataContract, FenlalioLostSessionCreateDataContract, FenlalioLostSessionUpdateDataContract, FenlalioLostSession>( list, TransformToUpdateAttributeGroup );
		}

		/// <summary>
		/// StoredProcedureResultSetLog completes the set of CUD-list pairs. The enum mappings below
		/// are what the per-item transforms can call for enum-typed members.
		/// </summary>
		public static EntityList<StoredProcedureResultSetLog> Transform( StoredProcedureResultSetLogCUDListDataContract dc ) {
			return TransformCUDDataContractListToEntityList<StoredProcedureResultSetLogCUDListDataContract, StoredProcedureResultSetLogCreateDataContract, StoredProcedureResultSetLogUpdateDataContract, StoredProcedureResultSetLog>( dc, Transform, Transform );
		}

		public static StoredProcedureResultSetLogCUDListDataContract Transform( EntityList<StoredProcedureResultSetLog> list ) {
			return TransformEntityListToCUDDataContractList<StoredProcedureResultSetLogCUDListDataContract, StoredProcedureResultSetLogCreateDataContract, StoredProcedureResultSetLogUpdateDataContract, StoredProcedureResultSetLog>( list, TransformToUpdateAttributeGroup );
		}

		/// <summary>
		/// Maps members by name instead of casting the underlying integer. The contract enum and
		/// the entity enum can therefore carry different numeric values without mismatching.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract enumDcValue)
		{
			switch(enumDcValue)
			{
				case Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract.Success:
					return Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum.Success;
				case Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract.Failure:
					return Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum.Failure;

				// Reached by any value with no case, such as an integer cast to the enum or a
				// member added to only one of the two enums. It throws NotSupportedException
				// instead of returning a guessed member.
				default:
					throw new NotSupportedException();
			}
		}

		/// <summary>
		/// A null input returns null without throwing. A present value goes through a copy of the
		/// non-nullable switch rather than a call to it, so a new member has to be added to both
		/// switches.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract? enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				switch(enumDcValue.Value)
				{
					case Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract.Success:
						return Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum.Success;
					case Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract.Failure:
						return Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum.Failure;

					default:
						throw new NotSupportedException();
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Both a null input and an empty input produce null, not an empty list, so callers must
		/// null-check the result. For example, a contract list holding Success and Failure with
		/// HasMoreEntities true becomes an entity list of Success, Failure with HasMoreEntities
		/// true.
		/// </summary>
		public static CustomList<Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract> enumDcListValue)
		{
			CustomList<Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum> list = null;

			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum>();
				// Copies the paging flag so a partial result still reports that more entries exist
				// beyond this list.
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// Count is checked on the contract list itself, but the items are read from its
				// Items property. The loop variable is the non-nullable enum, so the call binds to
				// the non-nullable overload. An unmapped item throws and the partly filled list is
				// discarded.
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract enumDcValue in enumDcListValue.Items)
					list.Add(Transform(enumDcValue));
			}

			return list;
		}

		/// <summary>
		/// The reverse mapping lists Failure before Success. Case order has no effect, because each
		/// member maps only to its namesake.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract Transform(Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum enumValue)
		{
			switch(enumValue)
			{
				case Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum.Failure:
					return Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract.Failure;
				case Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum.Success:
					return Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract.Success;

				default:
					throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Null passes through as null here as well. A present value uses an inline copy of the
		/// switch above, so the two switches must be kept in step.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract? Transform(Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum? enumValue)
		{
			if(enumValue.HasValue)
			{
				switch(enumValue.Value)
				{
					case Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum.Failure:
						return Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract.Failure;
					case Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum.Success:
						return Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract.Success;

					default:
						throw new NotSupportedException();
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Returns null for a null or empty entity list, mirroring the contract-to-entity
		/// direction. A round trip of an empty list therefore comes back as null.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum> enumList)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract> list = null;

			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract>();
				// Items is assigned a new list here so that the Add calls in the loop have a list
				// to fill.
				list.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Logging.NIEActionResultDataContract>();
				// Keeps HasMoreEntities through the conversion. For example, a single-item list
				// flagged true gives a contract whose Items holds one value and whose flag is
				// true.
				list.HasMoreEntities = enumList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Entities.Logging.NIEActionResultEnum enumValue in enumList)
					list.Items.Add(Transform(enumValue));
			}

			return list;
		}

		/// <summary>
		/// Maps the four IndexingMethodType members by name. Any other value, including a member
		/// added to only one enum, falls to the default case and throws NotSupportedException.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract enumDcValue)
		{
			switch(enumDcValue)
			{
				case Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.OnlyGetNotIndexedNumbers:
					return Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.OnlyGetNotIndexedNumbers;
				case Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexNotIndexed:
					return Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexNotIndexed;
				case Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexById:
					return Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexById;
				case Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexAll:
					return Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexAll;

				default:
					throw new NotSupportedException();
			}
		}

		/// <summary>
		/// A null input gives null. A present value runs through its own copy of the four-case
		/// switch, which must match the non-nullable version.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract? enumDcValue)
		{
			if(enumDcValue.HasValue)
			{
				switch(enumDcValue.Value)
				{
					case Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.OnlyGetNotIndexedNumbers:
						return Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.OnlyGetNotIndexedNumbers;
					case Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexNotIndexed:
						return Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexNotIndexed;
					case Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexById:
						return Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexById;
					case Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexAll:
						return Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexAll;

					default:
						throw new NotSupportedException();
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Null or empty input yields null. Otherwise each element of Items is converted through
		/// the non-nullable overload, and the source's HasMoreEntities is copied.
		/// </summary>
		public static CustomList<Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract> enumDcListValue)
		{
			CustomList<Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum> list = null;

			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum>();
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// Any one unmapped element aborts the whole list conversion with
				// NotSupportedException. No partial result is returned.
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract enumDcValue in enumDcListValue.Items)
					list.Add(Transform(enumDcValue));
			}

			return list;
		}

		/// <summary>
		/// Entity-to-contract mapping for IndexingMethodType. It must list the same four members as
		/// the contract-to-entity switch, or a value that converts one way will throw on the way
		/// back.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract Transform(Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum enumValue)
		{
			switch(enumValue)
			{
				case Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.OnlyGetNotIndexedNumbers:
					return Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.OnlyGetNotIndexedNumbers;
				case Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexNotIndexed:
					return Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexNotIndexed;
				case Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexById:
					return Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexById;
				case Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexAll:
					return Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexAll;

				default:
					throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Null maps to null. A present value follows the same name-for-name rule, with a separate
		/// switch to maintain.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract? Transform(Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum? enumValue)
		{
			if(enumValue.HasValue)
			{
				switch(enumValue.Value)
				{
					case Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.OnlyGetNotIndexedNumbers:
						return Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.OnlyGetNotIndexedNumbers;
					case Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexNotIndexed:
						return Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexNotIndexed;
					case Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexById:
						return Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexById;
					case Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum.IndexAll:
						return Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract.IndexAll;

					default:
						throw new NotSupportedException();
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Null or empty input gives null. Otherwise Items is created, HasMoreEntities is copied,
		/// and each value is mapped. For example, IndexById and IndexAll give a contract list with
		/// Items IndexById, IndexAll.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum> enumList)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract> list = null;

			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract>();
				list.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Logging.IndexingMethodTypeDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Entities.Logging.IndexingMethodTypeEnum enumValue in enumList)
					list.Items.Add(Transform(enumValue));
			}

			return list;
		}
	}
}
