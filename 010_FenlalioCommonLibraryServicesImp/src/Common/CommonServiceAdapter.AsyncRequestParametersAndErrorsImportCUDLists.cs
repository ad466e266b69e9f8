/*
 * Converts objects between the service-facing data contracts and the entity types of the common
 * library, using overloads of a single static Transform method on this part of the adapter. Two
 * query-parameter types are mapped field by field. Each has one single-object overload per
 * direction, plus a list overload that hands the single-object inbound converter to a shared
 * base-class helper. The other entity types are mapped through create/update/delete list
 * contracts. Each inbound overload gives the base helper two Transform overloads, one for the
 * create list and one for the update list. Each outbound overload gives the helper a per-entity
 * TransformToUpdateAttributeGroup converter. None of these methods reads or writes shared state,
 * so they can be called in any order.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using entities = Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter:ServiceAdapterBase
	{		
		#region Transform in GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters object
		
		/// <summary>
		/// Builds a new entity from the contract. A null contract produces null, so callers must
		/// check the result. Each of the three fields is copied only when the source value is
		/// non-null.
		/// </summary>
		public static Entities.Common.GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters Transform(GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract dc)
		{
			Entities.Common.GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters tempEntity = null;  
			
			// The entity is created only inside this guard, so a null input never produces an
			// empty object.
			if (dc != null)
			{
				tempEntity = new Entities.Common.GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters();
				// For a contract with DossierUniqueIdentifier and UserCode set but CompanyCode
				// null, only those two properties are written. CompanyCode keeps whatever value
				// the entity's constructor gave it.
				if (dc.DossierUniqueIdentifier != null) tempEntity.DossierUniqueIdentifier = dc.DossierUniqueIdentifier;
				if (dc.CompanyCode != null) tempEntity.CompanyCode = dc.CompanyCode;
				if (dc.UserCode != null) tempEntity.UserCode = dc.UserCode;
			}
			
			// This is null when dc was null; otherwise it is the populated entity.
			return tempEntity;
		}
		
		#endregion						
		
		#region Transform in GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters list

		/// <summary>
		/// Converts a whole contract list by handing iteration to
		/// TransformDataContractListToCustomList. The explicit Func fixes which of the many
		/// Transform overloads is passed as the per-item converter: the one taking a single
		/// GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract.
		/// </summary>
		public static Collections.CustomList<Entities.Common.GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters> Transform(SOA.CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract> dcs)
		{
 			return TransformDataContractListToCustomList<Entities.Common.GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters, GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract>(dcs, new Func<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract, Entities.Common.GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters>(Transform));
		}
		
		#endregion
		
		#region Transform from GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters to GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract
		
		/// <summary>
		/// Mirrors the inbound mapping for the outbound direction. A null entity yields a null
		/// contract, and the same three fields are copied under the same null guards.
		/// </summary>
		public static GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract Transform(Entities.Common.GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters queryParams)
		{
			GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract tempEntity = null;  
			
			if (queryParams != null)
			{
				tempEntity = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract();
				// Because the guards match the inbound direction, a null source field never
				// overwrites the target. Those properties keep the contract's initial values.
				if (queryParams.DossierUniqueIdentifier != null) tempEntity.DossierUniqueIdentifier = queryParams.DossierUniqueIdentifier;
				if (queryParams.CompanyCode != null) tempEntity.CompanyCode = queryParams.CompanyCode;
				if (queryParams.UserCode != null) tempEntity.UserCode = queryParams.UserCode;
			}
			
			return tempEntity;
		}
		
		#endregion
		#region Transform in AsyncRequestGetByCompanyUserAndEntityIdQueryParameters object
		
		/// <summary>
		/// Unlike the starred-object mapping, the four identifying fields are copied without
		/// checks, so a null or default source value is written straight through. Only
		/// GetAuditFields has a guard.
		/// </summary>
		public static Entities.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParameters Transform(AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract dc)
		{
			Entities.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParameters tempEntity = null;  
			
			if (dc != null)
			{
				tempEntity = new Entities.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParameters();
				tempEntity.CompanyCode = dc.CompanyCode;
				tempEntity.UserCode = dc.UserCode;
				tempEntity.EntityIdentifier = dc.EntityIdentifier;
				tempEntity.EntityType = dc.EntityType;
				// GetAuditFields is a nullable value. When the contract leaves it null, the entity
				// property is not assigned and keeps its constructor value. When it holds a value,
				// for example true, that value is copied.
				if (dc.GetAuditFields.HasValue)
				{
				 	tempEntity.GetAuditFields = dc.GetAuditFields;
				}
			}
			
			// This is null when dc was null; otherwise it holds all four copied fields and the
			// audit flag if one was present.
			return tempEntity;
		}
		
		#endregion						
		
		#region Transform in AsyncRequestGetByCompanyUserAndEntityIdQueryParameters list

		/// <summary>
		/// Converts a contract list through the same base helper. The Func selects the
		/// single-object overload that takes an
		/// AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract.
		/// </summary>
		public static Collections.CustomList<Entities.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParameters> Transform(SOA.CustomListDataContract<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract> dcs)
		{
 			return TransformDataContractListToCustomList<Entities.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParameters, AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract>(dcs, new Func<AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract, Entities.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParameters>(Transform));
		}
		
		#endregion
		
		#region Transform from AsyncRequestGetByCompanyUserAndEntityIdQueryParameters to AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract
		
		/// <summary>
		/// Outbound mirror of the inbound mapping, following the same rules. A null input returns
		/// null, the four fields are always assigned for a non-null input, and GetAuditFields is
		/// set only when it has a value.
		/// </summary>
		public static AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract Transform(Entities.Common.AsyncRequestGetByCompanyUserAndEntityIdQueryParameters queryParams)
		{
			AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract tempEntity = null;  
			
			if (queryParams != null)
			{
				tempEntity = new AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract();
				tempEntity.CompanyCode = queryParams.CompanyCode;
				tempEntity.UserCode = queryParams.UserCode;
				tempEntity.EntityIdentifier = queryParams.EntityIdentifier;
				tempEntity.EntityType = queryParams.EntityType;
				// Skipping a null flag leaves the contract's property at its initial value instead
				// of explicitly writing null. Either way, a contract built from an entity with no
				// flag carries no audit-field request.
				if (queryParams.GetAuditFields.HasValue)
				{
				 	tempEntity.GetAuditFields = queryParams.GetAuditFields;
				}
			}
			
			return tempEntity;
		}
		
		#endregion
		#region Transform from ErrorsImport to ErrorsImportCUDListDataContract
		
		/// <summary>
		/// Flattens a create/update/delete list contract into one entity list. The helper receives
		/// two converters: the Transform overload for a CustomListDataContract of create contracts,
		/// and the one for a list of update contracts. Any merging of the parts into the returned
		/// EntityList happens inside TransformCUDDataContractListToEntityList.
		/// </summary>
		public static EntityList<Entities.Common.ErrorsImport> Transform(ErrorsImportCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<ErrorsImportCUDListDataContract, ErrorsImportCreateDataContract, ErrorsImportUpdateDataContract, Entities.Common.ErrorsImport>(dc, new Func<CustomListDataContract<ErrorsImportCreateDataContract>, EntityList<Entities.Common.ErrorsImport>>(Transform), new Func<CustomListDataContract<ErrorsImportUpdateDataContract>, EntityList<Entities.Common.ErrorsImport>>(Transform));
		}
		
		/// <summary>
		/// The outbound direction passes only one per-entity converter,
		/// TransformToUpdateAttributeGroup, which produces the update contract type. Any split of
		/// entities into create, update or delete entries happens inside
		/// TransformEntityListToCUDDataContractList, not here.
		/// </summary>
		public static ErrorsImportCUDListDataContract Transform(EntityList<Entities.Common.ErrorsImport> list)
		{
			return TransformEntityListToCUDDataContractList<ErrorsImportCUDListDataContract, ErrorsImportCreateDataContract, ErrorsImportUpdateDataContract, Entities.Common.ErrorsImport>(list, new Func<Entities.Common.ErrorsImport, ErrorsImportUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from MetaUserAttribute to MetaUserAttributeCUDListDataContract
		
		/// <summary>
		/// Same two-converter inbound pattern as ErrorsImport, with the create and update
		/// converters resolved by their MetaUserAttribute contract list types.
		/// </summary>
		public static EntityList<Entities.Common.MetaUserAttribute> Transform(MetaUserAttributeCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<MetaUserAttributeCUDListDataContract, MetaUserAttributeCreateDataContract, MetaUserAttributeUpdateDataContract, Entities.Common.MetaUserAttribute>(dc, new Func<CustomListDataContract<MetaUserAttributeCreateDataContract>, EntityList<Entities.Common.MetaUserAttribute>>(Transform), new Func<CustomListDataContract<MetaUserAttributeUpdateDataContract>, EntityList<Entities.Common.MetaUserAttribute>>(Transform));
		}
		
		/// <summary>
		/// Outbound MetaUserAttribute conversion. The generic arguments name the CUD list, create
		/// and update contract types the helper must build, and the single converter yields the
		/// update contract.
		/// </summary>
		public static MetaUserAttributeCUDListDataContract Transform(EntityList<Entities.Common.MetaUserAttribute> list)
		{
			return TransformEntityListToCUDDataContractList<MetaUserAttributeCUDListDataContract, MetaUserAttributeCreateDataContract, MetaUserAttributeUpdateDataContract, Entities.Common.MetaUserAttribute>(list, new Func<Entities.Common.MetaUserAttribute, MetaUserAttributeUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from LovMasterItem to LovMasterItemCUDListDataContract
		
		/// <summary>
		/// Inbound conversion for LovMasterItem lists. The order of the generic arguments (list,
		/// create, update, entity) must match the helper's signature, and the two Funcs must follow
		/// the same create-then-update order.
		/// </summary>
		public static EntityList<Entities.Common.LovMasterItem> Transform(LovMasterItemCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<LovMasterItemCUDListDataContract, LovMasterItemCreateDataContract, LovMasterItemUpdateDataContract, Entities.Common.LovMasterItem>(dc, new Func<CustomListDataContract<LovMasterItemCreateDataContract>, EntityList<Entities.Common.LovMasterItem>>(Transform), new Func<CustomListDataContract<LovMasterItemUpdateDataContract>, EntityList<Entities.Common.LovMasterItem>>(Transform));
		}
		
		/// <summary>
		/// Outbound LovMasterItem conversion via the update-contract converter, following the same
		/// pattern as the other CUD types.
		/// </summary>
		public static LovMasterItemCUDListDataContract Transform(EntityList<Entities.Common.LovMasterItem> list)
		{
			return TransformEntityListToCUDDataContractList<LovMasterItemCUDListDataContract, LovMasterItemCreateDataContract, LovMasterItemUpdateDataContract, Entities.Common.LovMasterItem>(list, new Func<Entities.Common.LovMasterItem, LovMasterItemUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from StringValuePair to StringValuePairCUDListDataContract
		
		/// <summary>
		/// Inbound StringValuePair conversion. The explicit Func types pick the Transform overloads
		/// for the create and update contract lists of this type from all the overloads with that
		/// name.
		/// </summary>
		public static EntityList<Entities.Common.StringValuePair> Transform(StringValuePairCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<StringValuePairCUDListDataContract, StringValuePairCreateDataContract, StringValuePairUpdateDataContract, Entities.Common.StringValuePair>(dc, new Func<CustomListDataContract<StringValuePairCreateDataContract>, EntityList<Entities.Common.StringValuePair>>(Transform), new Func<CustomListDataContract<StringValuePairUpdateDataContract>, EntityList<Entities.Common.StringValuePair>>(Transform));
		}
		
		/// <summary>
		/// Outbound StringValuePair conversion; only the per-entity update converter is supplied.
		/// </summary>
		public static StringValuePairCUDListDataContract Transform(EntityList<Entities.Common.StringValuePair> list)
		{
			return TransformEntityListToCUDDataContractList<StringValuePairCUDListDataContract, StringValuePairCreateDataContract, StringValuePairUpdateDataContract, Entities.Common.StringValuePair>(list, new Func<Entities.Common.StringValuePair, StringValuePairUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from StarredObject to StarredObjectCUDListDataContract
		
		/// <summary>
		/// Inbound StarredObject conversion using the shared CUD helper with the create-list and
		/// update-list Transform overloads.
		/// </summary>
		public static EntityList<Entities.Common.StarredObject> Transform(StarredObjectCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<StarredObjectCUDListDataContract, StarredObjectCreateDataContract, StarredObjectUpdateDataContract, Entities.Common.StarredObject>(dc, new Func<CustomListDataContract<StarredObjectCreateDataContract>, EntityList<Entities.Common.StarredObject>>(Transform), new Func<CustomListDataContract<StarredObjectUpdateDataContract>, EntityList<Entities.Common.StarredObject>>(Transform));
		}
		
		/// <summary>
		/// Outbound StarredObject conversion. A single TransformToUpdateAttributeGroup overload is
		/// chosen by the Func's StarredObject parameter type.
		/// </summary>
		public static StarredObjectCUDListDataContract Transform(EntityList<Entities.Common.StarredObject> list)
		{
			return TransformEntityListToCUDDataContractList<StarredObjectCUDListDataContract, StarredObjectCreateDataContract, StarredObjectUpdateDataContract, Entities.Common.StarredObject>(list, new Func<Entities.Common.StarredObject, StarredObjectUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from Long to LongCUDListDataContract
		
		/// <summary>
		/// Inbound conversion for the Long entity type, following the same create/update converter
		/// pair pattern.
		/// </summary>
		public static EntityList<Entities.Common.Long> Transform(LongCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<LongCUDListDataContract, LongCreateDataContract, LongUpdateDataContract, Entities.Common.Long>(dc, new Func<CustomListDataContract<LongCreateDataContract>, EntityList<Entities.Common.Long>>(Transform), new Func<CustomListDataContract<LongUpdateDataContract>, EntityList<Entities.Common.Long>>(Transform));
		}
		
		/// <summary>
		/// Outbound Long conversion. The helper is given the update converter and the Long CUD
		/// contract types.
		/// </summary>
		public static LongCUDListDataContract Transform(EntityList<Entities.Common.Long> list)
		{
			return TransformEntityListToCUDDataContractList<LongCUDListDataContract, LongCreateDataContract, LongUpdateDataContract, Entities.Common.Long>(list, new Func<Entities.Common.Long, LongUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from DateRuleSpecificHours to DateRuleSpecificHoursCUDListDataContract
		
		/// <summary>
		/// Inbound DateRuleSpecificHours conversion. The create and update contract lists are each
		/// converted by their own Transform overload.
		/// </summary>
		public static EntityList<Entities.Common.DateRuleSpecificHours> Transform(DateRuleSpecificHoursCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<DateRuleSpecificHoursCUDListDataContract, DateRuleSpecificHoursCreateDataContract, DateRuleSpecificHoursUpdateDataContract, Entities.Common.DateRuleSpecificHours>(dc, new Func<CustomListDataContract<DateRuleSpecificHoursCreateDataContract>, EntityList<Entities.Common.DateRuleSpecificHours>>(Transform), new Func<CustomListDataContract<DateRuleSpecificHoursUpdateDataContract>, EntityList<Entities.Common.DateRuleSpecificHours>>(Transform));
		}
		
		/// <summary>
		/// Outbound DateRuleSpecificHours conversion through the single per-entity update
		/// converter.
		/// </summary>
		public static DateRuleSpecificHoursCUDListDataContract Transform(EntityList<Entities.Common.DateRuleSpecificHours> list)
		{
			return TransformEntityListToCUDDataContractList<DateRuleSpecificHoursCUDListDataContract, DateRuleSpecificHoursCreateDataContract, DateRuleSpecificHoursUpdateDataContract, Entities.Common.DateRuleSpecificHours>(list, new Func<Entities.Common.DateRuleSpecificHours, DateRuleSpecificHoursUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from MoreInfo to MoreInfoCUDListDataContract
		
		/// <summary>
		/// Inbound MoreInfo conversion through the shared CUD helper and the matching create/update
		/// Transform overloads.
		/// </summary>
		public static EntityList<Entities.Common.MoreInfo> Transform(MoreInfoCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<MoreInfoCUDListDataContract, MoreInfoCreateDataContract, MoreInfoUpdateDataContract, Entities.Common.MoreInfo>(dc, new Func<CustomListDataContract<MoreInfoCreateDataContract>, EntityList<Entities.Common.MoreInfo>>(Transform), new Func<CustomListDataContract<MoreInfoUpdateDataContract>, EntityList<Entities.Common.MoreInfo>>(Transform));
		}
		
		/// <summary>
		/// Outbound MoreInfo conversion; the helper builds a MoreInfoCUDListDataContract using the
		/// update converter.
		/// </summary>
		public static MoreInfoCUDListDataContract Transform(EntityList<Entities.Common.MoreInfo> list)
		{
			return TransformEntityListToCUDDataContractList<MoreInfoCUDListDataContract, MoreInfoCreateDataContract, MoreInfoUpdateDataContract, Entities.Common.MoreInfo>(list, new Func<Entities.Common.MoreInfo, MoreInfoUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from HorizontalTimelineItem to HorizontalTimelineItemCUDListDataContract
		
		/// <summary>
		/// Inbound HorizontalTimelineItem conversion, following the same two-converter pattern.
		/// </summary>
		public static EntityList<Entities.Common.HorizontalTimelineItem> Transform(HorizontalTimelineItemCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<HorizontalTimelineItemCUDListDataContract, HorizontalTimelineItemCreateDataContract, HorizontalTimelineItemUpdateDataContract, Entities.Common.HorizontalTimelineItem>(dc, new Func<CustomListDataContract<HorizontalTimelineItemCreateDataContract>, EntityList<Entities.Common.HorizontalTimelineItem>>(Transform), new Func<CustomListDataContract<HorizontalTimelineItemUpdateDataContract>, EntityList<Entities.Common.HorizontalTimelineItem>>(Transform));
		}
		
		/// <summary>
		/// Outbound HorizontalTimelineItem conversion via TransformToUpdateAttributeGroup for each
		/// entity.
		/// </summary>
		public static HorizontalTimelineItemCUDListDataContract Transform(EntityList<Entities.Common.HorizontalTimelineItem> list)
		{
			return TransformEntityListToCUDDataContractList<HorizontalTimelineItemCUDListDataContract, HorizontalTimelineItemCreateDataContract, HorizontalTimelineItemUpdateDataContract, Entities.Common.HorizontalTimelineItem>(list, new Func<Entities.Common.HorizontalTimelineItem, HorizontalTimelineItemUpdateDataContract>(TransformToUpdateAttributeGroup));
		}
		
		#endregion
		#region Transform from DateRule to DateRuleCUDListDataContract
		
		/// <summary>
		/// DateRule has only the inbound CUD conversion in this part of the class. It uses the same
		/// pattern: the helper plus Transform overloads for the DateRule create and update contract
		/// lists.
		/// </summary>
		public static EntityList<Entities.Common.DateRule> Transform(DateRuleCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<DateRuleCUDListDataContract, DateRuleCreateDataContract, DateRuleUpdateDataContract, Entities.Common.DateRule>(dc, new Func<CustomListDataContract<DateRuleCreateDataContract>, EntityList<Entities.Common.DateRule>>(Transform), new Func<CustomListDataContract<DateRuleUpdateDataContract>, EntityList<Entities.Common.DateRule>>(Transform));
		}
		
		#endregion
		
	
	}
}
