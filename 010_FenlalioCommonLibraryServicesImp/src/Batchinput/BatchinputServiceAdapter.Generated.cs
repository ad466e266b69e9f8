/*
 * Converts batch-input search parameters, sort-order enums and create/update/delete (CUD) lists
 * between entity types and the data-contract types used at the service boundary. Each converter
 * returns null for null input. Query-parameter converters copy only the source fields that are
 * non-null, and convert the nested sort order through the enum converters further down. The CUD
 * list converters pass per-item Transform overloads or TransformToUpdateAttributeGroup to generic
 * helpers inherited from ServiceAdapterBase. Enum converters match members by name, one branch per
 * value, and throw NotSupportedException for any value without a branch.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    
    /// <summary>
    /// Provides services for transformation from <see cref="Fenlalio.CommonLibrary.Entities.Batchinput"/> entities / classes to data contracts class:  <see cref="Fenlalio.CommonLibrary.Services.Contracts.Batchinput"/> and also from data contract to entity data
    /// </summary>
	public partial class BatchinputServiceAdapter : ServiceAdapterBase
	{
		#region BatchInputProcessIndexedSearchQueryParametersDataContract
	
		/// <summary>
		/// Builds a data contract from indexed-search query parameters; only this
		/// entity-to-contract direction is defined for the indexed variant.
		/// </summary>
		public static BatchInputProcessIndexedSearchQueryParametersDataContract Transform(BatchInputProcessIndexedSearchQueryParameters queryParams) 
		{		
			// Staying null when queryParams is null lets callers pass an absent query straight
			// through without a separate check.
			BatchInputProcessIndexedSearchQueryParametersDataContract data = null;
		 
			if (queryParams != null)
			{
				data = new BatchInputProcessIndexedSearchQueryParametersDataContract();
				
				// Each field is copied only when it is non-null, so a null source field leaves the
				// contract field at whatever its constructor set.
				if (queryParams.Name != null)
				{
					data.Name = queryParams.Name;
				}
				
				
				if (queryParams.Description != null)
				{
					data.Description = queryParams.Description;
				}
				
				
				
				
				// StartIdx and EndIdx are copied independently of each other, with no check that
				// one lies before the other; a range with only one end set passes through as it
				// is.
				if (queryParams.StartIdx != null)
				{
					data.StartIdx = queryParams.StartIdx;
				}
				
				if (queryParams.EndIdx != null)
				{
					data.EndIdx = queryParams.EndIdx;
				}
				
				if (queryParams.OrderParam != null)
				{
					// The sort order cannot be assigned directly because the entity and contract
					// use different enum types, so it goes through the Transform overload that
					// matches its type.
					data.OrderParam = Transform(queryParams.OrderParam);
				}
					
				// The search words are handed over as the same value, not converted.
				if (queryParams.AllWords2Search != null)
				{
					data.AllWords2Search = queryParams.AllWords2Search;
				}
				
			}

			return data;
		}
		
	    #endregion
	
		#region BatchInputProcessSearchQueryParametersDataContract
		
		/// <summary>
		/// Turns an incoming search-parameter contract into the entity form, field by field, with
		/// the same skip-if-null rule as the other query converters.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryParameters Transform(BatchInputProcessSearchQueryParametersDataContract dc) 
		{		
			Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryParameters queryParams = null;
		 
			if (dc != null)
			{
				queryParams = new Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryParameters();
				
				if (dc.Name != null)
				{
					queryParams.Name = dc.Name;
				}
				
				
				if (dc.Description != null)
				{
					queryParams.Description = dc.Description;
				}
				
				
				
				
				if (dc.StartIdx != null)
				{
					queryParams.StartIdx = dc.StartIdx;
				}
				
				if (dc.EndIdx != null)
				{
					queryParams.EndIdx = dc.EndIdx;
				}
				
				if (dc.OrderParam != null)
				{
					// Converting the sort order here can throw NotSupportedException if the
					// contract carries a value that has no mapping branch.
					queryParams.OrderParam = Transform(dc.OrderParam);
				}
					
				if (dc.AllWords2Search != null)
				{
					queryParams.AllWords2Search = dc.AllWords2Search;
				}
				
			}

			return queryParams;
		}		
		
		/// <summary>
		/// The Transform method group resolves to the contract-to-entity overload above, so the
		/// helper converts each list item with it.
		/// </summary>
		public static CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryParameters> Transform(CustomListDataContract<BatchInputProcessSearchQueryParametersDataContract> dcs)
		{
			return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryParameters, BatchInputProcessSearchQueryParametersDataContract>(dcs, Transform);
		}
		
		
		/// <summary>
		/// Mirrors the contract-to-entity converter above in the opposite direction, so a round
		/// trip keeps every non-null field it copies.
		/// </summary>
		public static BatchInputProcessSearchQueryParametersDataContract Transform(Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessSearchQueryParameters queryParams) 
		{
			BatchInputProcessSearchQueryParametersDataContract data = null;
		 
			if (queryParams != null)
			{
				data = new BatchInputProcessSearchQueryParametersDataContract();
				
				if (queryParams.Name != null)
				{
					data.Name = queryParams.Name;
				}
				
				
				if (queryParams.Description != null)
				{
					data.Description = queryParams.Description;
				}
				
				
				
				
				if (queryParams.StartIdx != null)
				{
					data.StartIdx = queryParams.StartIdx;
				}
				
				if (queryParams.EndIdx != null)
				{
					data.EndIdx = queryParams.EndIdx;
				}
				
				if (queryParams.OrderParam != null)
				{
					data.OrderParam = Transform(queryParams.OrderParam);
				}
					
				if (queryParams.AllWords2Search != null)
				{
					data.AllWords2Search = queryParams.AllWords2Search;
				}
				
			}

			return data;
		}
		
	    #endregion
		
		#region BatchInputProcessParameterCUDListDataContract
		
		/// <summary>
		/// The two Transform method groups are picked by overload resolution to match the
		/// create-contract and update-contract item types named in the type arguments.
		/// </summary>
		public static EntityList<BatchInputProcessParameter> Transform(BatchInputProcessParameterCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<BatchInputProcessParameterCUDListDataContract, BatchInputProcessParameterCreateDataContract, BatchInputProcessParameterUpdateDataContract, BatchInputProcessParameter>(dc, Transform, Transform);
		}
		
		/// <summary>
		/// Only TransformToUpdateAttributeGroup is passed for the outbound direction, so the helper
		/// builds the CUD contract with that one per-item converter.
		/// </summary>
		public static BatchInputProcessParameterCUDListDataContract Transform(EntityList<BatchInputProcessParameter> list)
		{
			return TransformEntityListToCUDDataContractList<BatchInputProcessParameterCUDListDataContract, BatchInputProcessParameterCreateDataContract, BatchInputProcessParameterUpdateDataContract, BatchInputProcessParameter>(list, TransformToUpdateAttributeGroup);
		}
		#endregion
		
		#region ParameterCUDListDataContract
		
		/// <summary>
		/// Same pattern as the list converters above, here applied to Parameter entities.
		/// </summary>
		public static EntityList<Parameter> Transform(ParameterCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<ParameterCUDListDataContract, ParameterCreateDataContract, ParameterUpdateDataContract, Parameter>(dc, Transform, Transform);
		}
		
		public static ParameterCUDListDataContract Transform(EntityList<Parameter> list)
		{
			return TransformEntityListToCUDDataContractList<ParameterCUDListDataContract, ParameterCreateDataContract, ParameterUpdateDataContract, Parameter>(list, TransformToUpdateAttributeGroup);
		}
		#endregion
		
		#region BatchInputProcessCUDListDataContract
		
		/// <summary>
		/// Same pattern, applied to BatchInputProcess entities.
		/// </summary>
		public static EntityList<BatchInputProcess> Transform(BatchInputProcessCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<BatchInputProcessCUDListDataContract, BatchInputProcessCreateDataContract, BatchInputProcessUpdateDataContract, BatchInputProcess>(dc, Transform, Transform);
		}
		
		public static BatchInputProcessCUDListDataContract Transform(EntityList<BatchInputProcess> list)
		{
			return TransformEntityListToCUDDataContractList<BatchInputProcessCUDListDataContract, BatchInputProcessCreateDataContract, BatchInputProcessUpdateDataContract, BatchInputProcess>(list, TransformToUpdateAttributeGroup);
		}
		#endregion
		
		#region BatchInputProcessResultCUDListDataContract
		
		/// <summary>
		/// Same pattern, applied to BatchInputProcessResult entities.
		/// </summary>
		public static EntityList<BatchInputProcessResult> Transform(BatchInputProcessResultCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<BatchInputProcessResultCUDListDataContract, BatchInputProcessResultCreateDataContract, BatchInputProcessResultUpdateDataContract, BatchInputProcessResult>(dc, Transform, Transform);
		}
		
		public static BatchInputProcessResultCUDListDataContract Transform(EntityList<BatchInputProcessResult> list)
		{
			return TransformEntityListToCUDDataContractList<BatchInputProcessResultCUDListDataContract, BatchInputProcessResultCreateDataContract, BatchInputProcessResultUpdateDataContract, BatchInputProcessResult>(list, TransformToUpdateAttributeGroup);
		}
		#endregion
		
		#region BatchInputProcessIndexedSearchOrderParamEnum
	
		/// <summary>
		/// Maps each contract sort value to the entity member with the same name. Because the match
		/// is by name, not by numeric value, the two enums can declare members in different orders.
		/// For example, DescriptionDESC maps to DescriptionDESC even if its integer value differs
		/// between the two types.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum Transform(BatchInputProcessIndexedSearchOrderParamDataContract enumDcValue)
		{
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.NameASC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.NameASC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.NameDESC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.NameDESC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.Name_CZ_ASC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_ASC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.Name_CZ_DESC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_DESC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionASC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.DescriptionASC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionDESC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.DescriptionDESC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.Description_CZ_ASC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_ASC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.Description_CZ_DESC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_DESC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateASC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.VersionDateASC;
			}
			if (enumDcValue == BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateDESC)
			{
				return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.VersionDateDESC;
			}
			
			// Reached by any contract value without a branch, such as an undeclared integer cast
			// to the enum or a member added later to one side only. Every new member needs a
			// branch here and in the reverse converter.
			throw new NotSupportedException();
		}
	
		/// <summary>
		/// Nullable variant, used where a sort order is optional. It has the same ten branches as
		/// the non-nullable converter, so a new member must be added to both.
		/// </summary>
		public static  Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum? Transform(BatchInputProcessIndexedSearchOrderParamDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.NameASC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.NameASC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.NameDESC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.NameDESC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.Name_CZ_ASC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_ASC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.Name_CZ_DESC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_DESC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionASC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.DescriptionASC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionDESC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.DescriptionDESC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.Description_CZ_ASC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_ASC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.Description_CZ_DESC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_DESC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateASC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.VersionDateASC;
				}
				if (enumDcValue.Value == BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateDESC)
				{
					return Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.VersionDateDESC;
				}
				
				// A non-null value without a branch still throws; only null is passed through.
				throw new NotSupportedException();
			}
			// A missing sort order stays missing; null is not turned into a default member.
			return null;
		}
	    #endregion
	    #region BatchInputProcessIndexedSearchOrderParamEnum_CustomList
	
		/// <summary>
		/// Converts a list of contract sort values and keeps the list's HasMoreEntities paging
		/// flag.
		/// </summary>
		public static CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum> Transform(CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract> enumDcListValue)
		{
			CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum> enumResultList = null;
			 
			// An empty list is treated like null, so callers get null back, not an empty
			// CustomList.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumResultList = new CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum>();
				// The paging flag is copied before the items, so it is set on the result even when
				// an item conversion later throws.
				enumResultList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				
				// Items are converted in order. One value without a mapping throws out of the
				// whole method, so no partially filled list is returned.
				foreach(BatchInputProcessIndexedSearchOrderParamDataContract enumDataContractValue in enumDcListValue.Items)
				{
					enumResultList.Add(Transform(enumDataContractValue));
				}
			}
			
			return enumResultList;
		}
		
		/// <summary>
		/// Entity-to-contract direction of the name-based mapping, with the same ten members
		/// handled.
		/// </summary>
		public static BatchInputProcessIndexedSearchOrderParamDataContract Transform(Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum enumValue)
		{
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.NameASC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.NameASC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.NameDESC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.NameDESC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_ASC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.Name_CZ_ASC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_DESC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.Name_CZ_DESC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.DescriptionASC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionASC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.DescriptionDESC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionDESC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_ASC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.Description_CZ_ASC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_DESC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.Description_CZ_DESC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.VersionDateASC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateASC;
			}
			if (enumValue == Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessIndexedSearchOrderParamEnum.VersionDateDESC)
			{
				return BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateDESC;
			}
			
			// An entity value without a matching contract member cannot be sent, so conversion
			// fails here instead of producing a wrong sort order.
			throw new NotSupportedException();
		}
	    #endregion
	}
}
