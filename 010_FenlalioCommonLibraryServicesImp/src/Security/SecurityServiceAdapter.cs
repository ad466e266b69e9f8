namespace Fenlalio.CommonLibrary.Services.Implementation.Security
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Security;
    using Fenlalio.CommonLibrary.Entities.Security.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Service Adapter class.
    /// Used to convert data contracts to entities / list objects and vice versa.
    /// </summary>
    public class SecurityServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the specified entity object into a data contract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>Returns the transformed data contract</returns>   
        public static ExternalIntegrationSecurityHistoryDataContract Transform (ExternalIntegrationSecurityHistory ent)
        {        
			// Returns null for a null entity, which lets the list helpers and the response Fill
			// methods pass missing items through without a check of their own.
			ExternalIntegrationSecurityHistoryDataContract dc = null;
            if(ent != null)
			{
            	dc = new ExternalIntegrationSecurityHistoryDataContract();
				dc.InternalUID = ent.InternalUID;

				//fill in base properties
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				//fill in custom data contract properties
				dc.CompanyCode = ent.CompanyCode;
				dc.UserCode = ent.UserCode;
				// A null OperationName is skipped rather than assigned, so the contract keeps
				// whatever default its own constructor gives that property.
				if(ent.OperationName != null)
				{
					dc.OperationName = ent.OperationName;
				}
				dc.Counter = ent.Counter;
				dc.LastMessageTime = ent.LastMessageTime;
				dc.Id = ent.Id;
			}

			return dc;
        }

        /// <summary>
        /// Transforms the specified entity list into a list data contract
        /// </summary>
        /// <param name="ents">Entity list to transform</param>
        /// <returns>Returns the transformed list data contract</returns>   
        public static CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> Transform (CustomList<ExternalIntegrationSecurityHistory> ents)
        {        
			// Each item is mapped through the single-entity overload above, so null handling per
			// item follows that method.
			return TransformEntityListToDataContractList<ExternalIntegrationSecurityHistoryDataContract, ExternalIntegrationSecurityHistory>(ents, Transform);
        }

        /// <summary>
        /// Transforms the specified data contract into an entity object
        /// </summary>
        /// <param name="dc">Data contract to transform</param>
        /// <returns>Returns the transformed entity object</returns>    
        public static ExternalIntegrationSecurityHistory Transform (ExternalIntegrationSecurityHistoryDataContract dc)
        {        
			ExternalIntegrationSecurityHistory ent = null;
			if(dc != null)
			{			
				ent = new ExternalIntegrationSecurityHistory();
				
				//fill in the base properties
				ent.InternalUID = dc.InternalUID;

				// An Id of zero or below leaves the entity in its new state, so saving it is
				// treated as an insert. Any positive Id, for example 42, marks it old so that
				// saving it is treated as an update of that row.
				if(dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				//fill in custom data contract properties
				ent.CompanyCode = dc.CompanyCode;
				ent.UserCode = dc.UserCode;
				// A null name leaves the entity's own default in place instead of overwriting it
				// with null.
				if(dc.OperationName != null)
				{
					ent.OperationName = dc.OperationName;
				}
				ent.Counter = dc.Counter;
				ent.LastMessageTime = dc.LastMessageTime;
				ent.Id = dc.Id;
				// The version is carried into the entity so that the save can compare it with the
				// stored row; the other direction, from entity to this contract, does not copy it.
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
        }

        /// <summary>
        /// Transforms the specified data contract list into an entity list
        /// </summary>
        /// <param name="dc">Data contract list to transform</param>
        /// <returns>Returns the transformed entity list</returns>    
        public static EntityList<ExternalIntegrationSecurityHistory> Transform (CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> dcs)
        {        
			// The method group resolves to the full-contract overload because of the generic type
			// argument given here.
			return TransformDataContractListToEntityList<ExternalIntegrationSecurityHistory, ExternalIntegrationSecurityHistoryDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms the specified entity object into a Update data contract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>Returns the transformed data contract</returns>   
        public static ExternalIntegrationSecurityHistoryUpdateDataContract TransformToUpdateAttributeGroup (ExternalIntegrationSecurityHistory ent)
        {        
			ExternalIntegrationSecurityHistoryUpdateDataContract dc = null;

            if(ent != null)
			{
            	dc = new ExternalIntegrationSecurityHistoryUpdateDataContract();
				// InternalUID is copied before the audit fields are set, so the contract is
				// identified even if the audit step reads it.
				dc.InternalUID = ent.InternalUID;

				//fill in base properties
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				//fill in custom data contract properties

				dc.CompanyCode = ent.CompanyCode;
				dc.UserCode = ent.UserCode;
				if(ent.OperationName != null)
				{
					dc.OperationName = ent.OperationName;
				}
				dc.Counter = ent.Counter;
				dc.LastMessageTime = ent.LastMessageTime;
				dc.Id = ent.Id;
				// The update contract carries the version back to the caller so that a later
				// update can send it in again.
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
        }

        /// <summary>
        /// Transforms the specified entity list into a list Update data contract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>Returns the transformed data contract</returns>   
        public static CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> TransformToUpdateAttributeGroup (CustomList<ExternalIntegrationSecurityHistory> ents)
        {            
			return TransformEntityListToDataContractList<ExternalIntegrationSecurityHistoryUpdateDataContract, ExternalIntegrationSecurityHistory>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified update data contract into an entity object
        /// </summary>
        /// <param name="dc">Data contract to transform</param>
        /// <returns>Returns the transformed entity object</returns>    
        public static ExternalIntegrationSecurityHistory Transform (ExternalIntegrationSecurityHistoryUpdateDataContract dc)
        {        
			ExternalIntegrationSecurityHistory ent = null;
			if(dc != null)
			{			
				ent = new ExternalIntegrationSecurityHistory();
				
				//fill in the base properties
				ent.InternalUID = dc.InternalUID;

				// Same rule as the full contract: a positive Id marks the entity old, and zero or
				// a negative Id keeps it new.
				if(dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				//fill in custom data contract properties

				ent.CompanyCode = dc.CompanyCode;
				ent.UserCode = dc.UserCode;
				if(dc.OperationName != null)
				{
					ent.OperationName = dc.OperationName;
				}
				ent.Counter = dc.Counter;
				ent.LastMessageTime = dc.LastMessageTime;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
        }

        /// <summary>
        /// Transforms the specified update data contract list into an entity list
        /// </summary>
        /// <param name="dc">Data contract list to transform</param>
        /// <returns>Returns the transformed entity list</returns>    
        public static EntityList<ExternalIntegrationSecurityHistory> Transform (CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> dcs)
        {        
			return TransformDataContractListToEntityList<ExternalIntegrationSecurityHistory, ExternalIntegrationSecurityHistoryUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms the specified entity object into a Create data contract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>Returns the transformed data contract</returns>   
        public static ExternalIntegrationSecurityHistoryCreateDataContract TransformToCreateAttributeGroup (ExternalIntegrationSecurityHistory ent)
        {        
			ExternalIntegrationSecurityHistoryCreateDataContract dc = null;

            if(ent != null)
			{
            	dc = new ExternalIntegrationSecurityHistoryCreateDataContract();
				// The create contract carries no version number, because a new record has none to
				// compare against.
				dc.InternalUID = ent.InternalUID;

				//fill in base properties
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				//fill in custom data contract properties

				dc.CompanyCode = ent.CompanyCode;
				dc.UserCode = ent.UserCode;
				if(ent.OperationName != null)
				{
					dc.OperationName = ent.OperationName;
				}
				dc.Counter = ent.Counter;
				dc.LastMessageTime = ent.LastMessageTime;
				dc.Id = ent.Id;
			}

			return dc;
        }

        /// <summary>
        /// Transforms the specified entity list into a list Create data contract
        /// </summary>
        /// <param name="ent">Entity to transform</param>
        /// <returns>Returns the transformed data contract</returns>   
        public static CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> TransformToCreateAttributeGroup (CustomList<ExternalIntegrationSecurityHistory> ents)
        {            
			return TransformEntityListToDataContractList<ExternalIntegrationSecurityHistoryCreateDataContract, ExternalIntegrationSecurityHistory>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified create data contract into an entity object
        /// </summary>
        /// <param name="dc">Data contract to transform</param>
        /// <returns>Returns the transformed entity object</returns>    
        public static ExternalIntegrationSecurityHistory Transform (ExternalIntegrationSecurityHistoryCreateDataContract dc)
        {        
			ExternalIntegrationSecurityHistory ent = null;
			if(dc != null)
			{			
				ent = new ExternalIntegrationSecurityHistory();
				
				//fill in the base properties
				ent.InternalUID = dc.InternalUID;

				// A create contract that arrives with a positive Id is still marked old here, so
				// the Id and not the contract type decides whether the entity is treated as new.
				if(dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				//fill in custom data contract properties

				ent.CompanyCode = dc.CompanyCode;
				ent.UserCode = dc.UserCode;
				if(dc.OperationName != null)
				{
					ent.OperationName = dc.OperationName;
				}
				ent.Counter = dc.Counter;
				ent.LastMessageTime = dc.LastMessageTime;
				ent.Id = dc.Id;
			}

			return ent;
        }

        /// <summary>
        /// Transforms the specified create data contract list into an entity list
        /// </summary>
        /// <param name="dc">Data contract list to transform</param>
        /// <returns>Returns the transformed entity list</returns>    
        public static EntityList<ExternalIntegrationSecurityHistory> Transform (CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> dcs)
        {        
			return TransformDataContractListToEntityList<ExternalIntegrationSecurityHistory, ExternalIntegrationSecurityHistoryCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms the specified request message data contract into a business transaction input
        /// </summary>
        /// <param name="dc">Request message to transform</param>
        /// <returns>Returns the transformed business transaction input</returns>   
        public static CUDExternalIntegrationSecurityHistoryBusinessTransactionInput Transform (CUDExternalIntegrationSecurityHistoryRequestMessage dc)
        {
            CUDExternalIntegrationSecurityHistoryBusinessTransactionInput btInput = null;
            if(dc != null)
            {
				btInput = new CUDExternalIntegrationSecurityHistoryBusinessTransactionInput();
            	// Fill dereferences both arguments, so callers must pass non-null objects; this
            	// wrapper guarantees that by checking for null first.
            	Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the properties of the specified business transaction input object with the values of the specified data contract
        /// </summary>
        /// <param name="btInput">Business transaction input object to fill</param>
        /// <param name="dc">Request message data contract to use for filling</param>   
        public static void Fill(CUDExternalIntegrationSecurityHistoryBusinessTransactionInput btInput, CUDExternalIntegrationSecurityHistoryRequestMessage dc)
        {
			// A null list in the request leaves the matching input list at its default, which
			// differs from an empty list that would be mapped to an empty entity list.
			if(dc.EntitiesToCreate != null)
			{
				// The cast assumes the list overload returns an EntityList that is also a
				// CustomList of the entity; if that ever stops holding, this line throws
				// InvalidCastException at runtime instead of failing to compile.
				btInput.EntitiesToCreate = (CustomList<ExternalIntegrationSecurityHistory>)Transform(dc.EntitiesToCreate);
			}
			if(dc.EntitiesToUpdate != null)
			{
				btInput.EntitiesToUpdate = (CustomList<ExternalIntegrationSecurityHistory>)Transform(dc.EntitiesToUpdate);
			}
			if(dc.EntitiesToDelete != null)
			{
				// Records to delete are passed through as the raw Items of the request list and
				// are not mapped into entities, so delete needs no entity state such as MarkOld or
				// version.
				btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
			}

        }


        /// <summary>
        /// Transforms the specified request message data contract into a business transaction input
        /// </summary>
        /// <param name="dc">Request message to transform</param>
        /// <returns>Returns the transformed business transaction input</returns>   
        public static ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionInput Transform (ExternalIntegrationSecurityHistoryGetByIdRequestMessage dc)
        {
            ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionInput btInput = null;
            if(dc != null)
            {
				btInput = new ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionInput();
            	Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the properties of the specified business transaction input object with the values of the specified data contract
        /// </summary>
        /// <param name="btInput">Business transaction input object to fill</param>
        /// <param name="dc">Request message data contract to use for filling</param>   
        public static void Fill(ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionInput btInput, ExternalIntegrationSecurityHistoryGetByIdRequestMessage dc)
        {
        
            // The Id is copied as is, including zero or negative values; nothing here checks the
            // range.
            btInput.Id = dc.Id;     
            // GetAuditFields is copied only when the caller set it, so an omitted flag leaves the
            // input's own default in force instead of clearing it.
            if(dc.GetAuditFields.HasValue)
            {
            	btInput.GetAuditFields = dc.GetAuditFields;
            }
        }


        /// <summary>
        /// Transforms the specified request message data contract into a business transaction input
        /// </summary>
        /// <param name="dc">Request message to transform</param>
        /// <returns>Returns the transformed business transaction input</returns>   
        public static ExternalIntegrationSecurityHistoryGetAllBusinessTransactionInput Transform (ExternalIntegrationSecurityHistoryGetAllRequestMessage dc)
        {
            ExternalIntegrationSecurityHistoryGetAllBusinessTransactionInput btInput = null;
            if(dc != null)
            {
				btInput = new ExternalIntegrationSecurityHistoryGetAllBusinessTransactionInput();
            	Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the properties of the specified business transaction input object with the values of the specified data contract
        /// </summary>
        /// <param name="btInput">Business transaction input object to fill</param>
        /// <param name="dc">Request message data contract to use for filling</param>   
        public static void Fill(ExternalIntegrationSecurityHistoryGetAllBusinessTransactionInput btInput, ExternalIntegrationSecurityHistoryGetAllRequestMessage dc)
        {
            // As for get-by-id, an unset flag keeps the default held by the input object.
            if(dc.GetAuditFields.HasValue)
            {
            	btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        /// <summary>
        /// Transforms the specified business transaction output object into a response message data contract 
        /// </summary>
        /// <param name="btOutput">Business transaction output object to transform</param>
        /// <returns>Returns the transformed response message data contract</returns>   
        public static CUDExternalIntegrationSecurityHistoryResponseMessage Transform(CUDExternalIntegrationSecurityHistoryBusinessTransactionOuput btOutput)
        {
            // A null output gives a null response, and Fill is never called with a null argument
            // from here.
            CUDExternalIntegrationSecurityHistoryResponseMessage dc = null;
            if(btOutput != null)
            {
            	dc = new CUDExternalIntegrationSecurityHistoryResponseMessage();
            	Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Fills the properties of the service data contract object with the values of the specified business transaction output
        /// </summary>
        /// <param name="dc">Response message data contract to fill</param>
        /// <param name="btOutput">Business transaction output to use for filling</param>   
        public static void Fill(CUDExternalIntegrationSecurityHistoryResponseMessage dc, CUDExternalIntegrationSecurityHistoryBusinessTransactionOuput btOutput)
        {
			// The Transform overload chosen for each output list depends on that property's static
			// type. A null list stays null in the response instead of becoming empty.
			if(btOutput.CreatedEntities != null)
			{
				dc.CreatedEntities = Transform(btOutput.CreatedEntities); 
			}
			if(btOutput.UpdatedEntities != null)
			{
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities); 
			}

        }

        /// <summary>
        /// Transforms the specified business transaction output object into a response message data contract 
        /// </summary>
        /// <param name="btOutput">Business transaction output object to transform</param>
        /// <returns>Returns the transformed response message data contract</returns>   
        public static ExternalIntegrationSecurityHistoryGetByIdResponseMessage Transform(ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionOuput btOutput)
        {
            ExternalIntegrationSecurityHistoryGetByIdResponseMessage dc = null;
            if(btOutput != null)
            {
            	dc = new ExternalIntegrationSecurityHistoryGetByIdResponseMessage();
            	Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Fills the properties of the service data contract object with the values of the specified business transaction output
        /// </summary>
        /// <param name="dc">Response message data contract to fill</param>
        /// <param name="btOutput">Business transaction output to use for filling</param>   
        public static void Fill(ExternalIntegrationSecurityHistoryGetByIdResponseMessage dc, ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionOuput btOutput)
        {
			// A null result, for example when no record matches the Id, leaves QueryResult unset
			// in the response.
			if(btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult); 
			}

        }

        /// <summary>
        /// Transforms the specified business transaction output object into a response message data contract 
        /// </summary>
        /// <param name="btOutput">Business transaction output object to transform</param>
        /// <returns>Returns the transformed response message data contract</returns>   
        public static ExternalIntegrationSecurityHistoryGetAllResponseMessage Transform(ExternalIntegrationSecurityHistoryGetAllBusinessTransactionOuput btOutput)
        {
            ExternalIntegrationSecurityHistoryGetAllResponseMessage dc = null;
            if(btOutput != null)
            {
            	dc = new ExternalIntegrationSecurityHistoryGetAllResponseMessage();
            	Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Fills the properties of the service data contract object with the values of the specified business transaction output
        /// </summary>
        /// <param name="dc">Response message data contract to fill</param>
        /// <param name="btOutput">Business transaction output to use for filling</param>   
        public static void Fill(ExternalIntegrationSecurityHistoryGetAllResponseMessage dc, ExternalIntegrationSecurityHistoryGetAllBusinessTransactionOuput btOutput)
        {
			// A null result leaves QueryResult unset, so callers must tell "not filled" apart from
			// an empty list.
			if(btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult); 
			}

        }


        /// <summary>
        /// Transforms the specified CUD DataContractList into an EntityList
        /// </summary>
        /// <param name="dc">DataContractList to transform</param>
        /// <returns>Returns the transformed EntityList</returns>   
        public static EntityList<ExternalIntegrationSecurityHistory> Transform (ExternalIntegrationSecurityHistoryCUDListDataContract dc)
        {        
			// Both delegates are written as Transform, and the compiler picks the create and the
			// update overloads from the generic type arguments. Reordering those type arguments
			// changes which mapper handles which half of the list.
			return TransformCUDDataContractListToEntityList<ExternalIntegrationSecurityHistoryCUDListDataContract, ExternalIntegrationSecurityHistoryCreateDataContract, ExternalIntegrationSecurityHistoryUpdateDataContract, ExternalIntegrationSecurityHistory>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms the specified EntityList into a CUD DataContractList
        /// </summary>
        /// <param name="list">EntityList to transform</param>
        /// <returns>Returns the transformed CUD DataContractList</returns>   
        public static ExternalIntegrationSecurityHistoryCUDListDataContract Transform (EntityList<ExternalIntegrationSecurityHistory> list)
        {        
			// Only the update mapper is supplied, so every entity going out in this list is shaped
			// as an update contract, whether or not it is new.
			return TransformEntityListToCUDDataContractList<ExternalIntegrationSecurityHistoryCUDListDataContract, ExternalIntegrationSecurityHistoryCreateDataContract, ExternalIntegrationSecurityHistoryUpdateDataContract, ExternalIntegrationSecurityHistory>(list, TransformToUpdateAttributeGroup);
        }



	}



}
