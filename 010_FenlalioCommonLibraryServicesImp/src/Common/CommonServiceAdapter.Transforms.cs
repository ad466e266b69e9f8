namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    /// <summary>
    /// Transforms the raw save Entity requests sent by the client to data persisted by Entity Context
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        
        /// <summary>
        /// Transforms the ErrorsImport List of DataContract to a CustomList of Entities
        /// </summary>
        /// <param name="dcs">The Collection of DataContracts to be transformed</param>
        /// <returns>Returns an CustomList of Transformed DataContracts to Entities</returns>
        public static EntityList<ErrorsImport> Transform(CustomListDataContract<ErrorsImportCreateDataContract> dcs)
        {
            // The per-item conversion is delegated to the Transform overload for
            // ErrorsImportCreateDataContract, which must exist elsewhere in this partial class.
            return TransformDataContractListToEntityList<ErrorsImport, ErrorsImportCreateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the LovMasterItem to a LovMasterItemUpdateDataContract
        /// </summary>
        /// <param name="ent">The Entity to be transformed</param>
        /// <returns>
        /// Returns a LovMasterItemUpdateDataContract created with the value in entity class
        /// </returns>
        public static LovMasterItemUpdateDataContract TransformToUpdateAttributeGroup(LovMasterItem ent)
        {
            // Returns null for a null entity, so callers and the list helper must allow for null
            // entries.
            LovMasterItemUpdateDataContract result = null;
            if ((ent != null))
            {
                result = new LovMasterItemUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                // Copy Base Entity properties
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.Key = ent.Key;
                result.Label = ent.Label;
                result.Id = ent.Id;
                // A null parent key is skipped, so the contract keeps its default for
                // LovMasterItemsId.
                if ((ent.LovMasterItemsId != null))
                {
                    result.LovMasterItemsId = ent.LovMasterItemsId;
                }
                // VersionNumber travels with the contract so that the matching inbound Transform
                // can return it to the entity.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// the List of LovMasterItem to a Array of LovMasterItemUpdateDataContract
        /// </summary>
        /// <param name="ents">The Collection of Entities to be transformed</param>
        /// <returns>
        /// Array of LovMasterItemUpdateDataContract created with the value in list of entity
        /// </returns>
        public static CustomListDataContract<LovMasterItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LovMasterItem> ents)
        {
            // Each element is converted with the single-entity overload, and the list helper
            // decides how null lists and null elements are handled.
            return TransformEntityListToDataContractList<LovMasterItemUpdateDataContract, LovMasterItem>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms the LovMasterItemUpdateDataContract to a LovMasterItem
        /// </summary>
        /// <param name="dc">The DataContract to be transformed</param>
        /// <returns>Returns a Transformed DataContract to Entity</returns>
        public static LovMasterItem Transform(LovMasterItemUpdateDataContract dc)
        {
            // A null contract gives a null entity and no exception.
            LovMasterItem result = null;
            if ((dc != null))
            {
                result = new LovMasterItem();
                result.InternalUID = dc.InternalUID;
                // A positive Id means the record already exists, so the entity is marked old; Id 0
                // or below leaves it new. For example, Id 12 is marked old and Id 0 stays new.
                if ((dc.Id > 0))
                {
                    // MarkOld runs before the other fields are copied, so the state set by the
                    // constructor is replaced first and the property values that follow land on an
                    // entity already flagged as existing.
                    result.MarkOld();
                }
                result.Key = dc.Key;
                result.Label = dc.Label;
                result.Id = dc.Id;
                // The foreign key is assigned only when the client sent one, so a missing value
                // never replaces the entity's default with null.
                if ((dc.LovMasterItemsId != null))
                {
                    result.LovMasterItemsId = dc.LovMasterItemsId;
                }
                // The version number that came back from the client is put on the entity
                // unchanged.
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// Transforms the LovMasterItemUpdateDataContract List to a CustomList of Entities
        /// </summary>
        /// <param name="dcs">The Collection of DataContracts to be transformed</param>
        /// <returns>Returns an CustomList of Transformed DataContracts to Entities</returns>
        public static EntityList<LovMasterItem> Transform(CustomListDataContract<LovMasterItemUpdateDataContract> dcs)
        {
            // Each contract in the list goes through the single-item Transform, so every element
            // with a positive Id is marked old on its own.
            return TransformDataContractListToEntityList<LovMasterItem, LovMasterItemUpdateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the CounterTypeMapping to a CounterTypeMappingCreateDataContract
        /// </summary>
        /// <param name="ent">The Entity to be transformed</param>
        /// <returns>
        /// Returns a CounterTypeMappingCreateDataContract created with the value in entity class
        /// </returns>
        public static CounterTypeMappingCreateDataContract TransformToCreateAttributeGroup(CounterTypeMapping ent)
        {
            CounterTypeMappingCreateDataContract result = null;
            if ((ent != null))
            {
                result = new CounterTypeMappingCreateDataContract();
                result.InternalUID = ent.InternalUID;
                // Copy Base Entity properties
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                // The nested type values are converted by their own Transform overloads, so the
                // contract carries contract types rather than entity types.
                result.CounterType = Transform(ent.CounterType);
                result.CounterObjectType = Transform(ent.CounterObjectType);
                result.Id = ent.Id;
                result.ActivationState = Transform(ent.ActivationState);
            }
            return result;
        }
        
        /// <summary>
        /// the List of CounterTypeMapping to a Array of CounterTypeMappingCreateDataContract
        /// </summary>
        /// <param name="ents">The Collection of Entities to be transformed</param>
        /// <returns>
        /// Array of CounterTypeMappingCreateDataContract created with the value in list of entity
        /// </returns>
        public static CustomListDataContract<CounterTypeMappingCreateDataContract> TransformToCreateAttributeGroup(CustomList<CounterTypeMapping> ents)
        {
            // Each mapping in the list is converted with the single-entity overload.
            return TransformEntityListToDataContractList<CounterTypeMappingCreateDataContract, CounterTypeMapping>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms the CounterTypeMappingCreateDataContract to a CounterTypeMapping
        /// </summary>
        /// <param name="dc">The DataContract to be transformed</param>
        /// <returns>Returns a Transformed DataContract to Entity</returns>
        public static CounterTypeMapping Transform(CounterTypeMappingCreateDataContract dc)
        {
            CounterTypeMapping result = null;
            if ((dc != null))
            {
                result = new CounterTypeMapping();
                result.InternalUID = dc.InternalUID;
                // Same rule as the other inbound transforms: only an Id greater than zero flags
                // the mapping as existing, and a zero or negative Id leaves it new.
                if ((dc.Id > 0))
                {
                    result.MarkOld();
                }
                // The nested contract values are converted back into entity types through the
                // matching Transform overloads.
                result.CounterType = Transform(dc.CounterType);
                result.CounterObjectType = Transform(dc.CounterObjectType);
                result.Id = dc.Id;
                result.ActivationState = Transform(dc.ActivationState);
            }
            return result;
        }
        
        /// <summary>
        /// Transforms the CounterTypeMappingCreateDataContract List to a CustomList of Entities
        /// </summary>
        /// <param name="dcs">The Collection of DataContracts to be transformed</param>
        /// <returns>Returns an CustomList of Transformed DataContracts to Entities</returns>
        public static EntityList<CounterTypeMapping> Transform(CustomListDataContract<CounterTypeMappingCreateDataContract> dcs)
        {
            // Each element is converted one by one through the single-item Transform, so each
            // one's Id decides its own new or existing state.
            return TransformDataContractListToEntityList<CounterTypeMapping, CounterTypeMappingCreateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the FolderArgument to a FolderArgumentUpdateDataContract
        /// </summary>
        /// <param name="ent">The Entity to be transformed</param>
        /// <returns>
        /// Returns a FolderArgumentUpdateDataContract created with the value in entity class
        /// </returns>
        public static FolderArgumentUpdateDataContract TransformToUpdateAttributeGroup(FolderArgument ent)
        {
            FolderArgumentUpdateDataContract result = null;
            if ((ent != null))
            {
                result = new FolderArgumentUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                // Copy Base Entity properties
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.Name = ent.Name;
                result.Value = ent.Value;
                result.Id = ent.Id;
                // A null FolderIdId is skipped when building the contract.
                if ((ent.FolderIdId != null))
                {
                    result.FolderIdId = ent.FolderIdId;
                }
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// the List of FolderArgument to a Array of FolderArgumentUpdateDataContract
        /// </summary>
        /// <param name="ents">The Collection of Entities to be transformed</param>
        /// <returns>
        /// Array of FolderArgumentUpdateDataContract created with the value in list of entity
        /// </returns>
        public static CustomListDataContract<FolderArgumentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FolderArgument> ents)
        {
            // The conversion is delegated to the single FolderArgument overload for each element.
            return TransformEntityListToDataContractList<FolderArgumentUpdateDataContract, FolderArgument>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms the FolderArgumentUpdateDataContract to a FolderArgument
        /// </summary>
        /// <param name="dc">The DataContract to be transformed</param>
        /// <returns>Returns a Transformed DataContract to Entity</returns>
        public static FolderArgument Transform(FolderArgumentUpdateDataContract dc)
        {
            FolderArgument result = null;
            if ((dc != null))
            {
                result = new FolderArgument();
                result.InternalUID = dc.InternalUID;
                // A folder argument whose Id is greater than zero is treated as already stored;
                // otherwise it stays new.
                if ((dc.Id > 0))
                {
                    result.MarkOld();
                }
                result.Name = dc.Name;
                result.Value = dc.Value;
                result.Id = dc.Id;
                // A null FolderIdId is not copied, and the entity keeps its constructor default.
                if ((dc.FolderIdId != null))
                {
                    result.FolderIdId = dc.FolderIdId;
                }
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// Transforms the FolderArgumentUpdateDataContract List to a CustomList of Entities
        /// </summary>
        /// <param name="dcs">The Collection of DataContracts to be transformed</param>
        /// <returns>Returns an CustomList of Transformed DataContracts to Entities</returns>
        public static EntityList<FolderArgument> Transform(CustomListDataContract<FolderArgumentUpdateDataContract> dcs)
        {
            // Each FolderArgument contract is converted individually through the single-item
            // overload.
            return TransformDataContractListToEntityList<FolderArgument, FolderArgumentUpdateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the BubbleChart to a BubbleChartUpdateDataContract
        /// </summary>
        /// <param name="ent">The Entity to be transformed</param>
        /// <returns>
        /// Returns a BubbleChartUpdateDataContract created with the value in entity class
        /// </returns>
        public static BubbleChartUpdateDataContract TransformToUpdateAttributeGroup(BubbleChart ent)
        {
            BubbleChartUpdateDataContract result = null;
            if ((ent != null))
            {
                result = new BubbleChartUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                // Copy Base Entity properties
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.DiameterMax = ent.DiameterMax;
                result.DiameterMin = ent.DiameterMin;
                if ((ent.Items != null))
                {
                    // Items is transformed only when it is present, so a null list is not passed
                    // on and the contract's own default stays in place.
                    result.Items = Transform(ent.Items);
                }
                result.Id = ent.Id;
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// the List of BubbleChart to a Array of BubbleChartUpdateDataContract
        /// </summary>
        /// <param name="ents">The Collection of Entities to be transformed</param>
        /// <returns>
        /// Array of BubbleChartUpdateDataContract created with the value in list of entity
        /// </returns>
        public static CustomListDataContract<BubbleChartUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BubbleChart> ents)
        {
            // Every chart in the list is converted through the single-chart overload, including
            // its nested items.
            return TransformEntityListToDataContractList<BubbleChartUpdateDataContract, BubbleChart>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms the BubbleChartUpdateDataContract to a BubbleChart
        /// </summary>
        /// <param name="dc">The DataContract to be transformed</param>
        /// <returns>Returns a Transformed DataContract to Entity</returns>
        public static BubbleChart Transform(BubbleChartUpdateDataContract dc)
        {
            BubbleChart result = null;
            if ((dc != null))
            {
                result = new BubbleChart();
                result.InternalUID = dc.InternalUID;
                // A chart with a positive Id is marked old before its diameters and items are
                // copied. The nested items are transformed on their own terms and do not inherit
                // this flag from the chart.
                if ((dc.Id > 0))
                {
                    result.MarkOld();
                }
                result.DiameterMax = dc.DiameterMax;
                result.DiameterMin = dc.DiameterMin;
                // When the contract has no items, the entity keeps whatever Items value its
                // constructor gives it rather than being set to null.
                if ((dc.Items != null))
                {
                    result.Items = Transform(dc.Items);
                }
                result.Id = dc.Id;
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// Transforms the BubbleChartUpdateDataContract List to a CustomList of Entities
        /// </summary>
        /// <param name="dcs">The Collection of DataContracts to be transformed</param>
        /// <returns>Returns an CustomList of Transformed DataContracts to Entities</returns>
        public static EntityList<BubbleChart> Transform(CustomListDataContract<BubbleChartUpdateDataContract> dcs)
        {
            // Each chart contract is converted individually, so the existing flag is set per
            // element according to its Id.
            return TransformDataContractListToEntityList<BubbleChart, BubbleChartUpdateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the AsyncRequest to a AsyncRequestCreateDataContract
        /// </summary>
        /// <param name="ent">The Entity to be transformed</param>
        /// <returns>
        /// Returns a AsyncRequestCreateDataContract created with the value in entity class
        /// </returns>
        public static AsyncRequestCreateDataContract TransformToCreateAttributeGroup(AsyncRequest ent)
        {
            AsyncRequestCreateDataContract result = null;
            if ((ent != null))
            {
                result = new AsyncRequestCreateDataContract();
                result.InternalUID = ent.InternalUID;
                // Copy Base Entity properties
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.EntityIdentifier = ent.EntityIdentifier;
                // Each optional field of the request is copied only when it is non-null, so absent
                // values leave the contract defaults untouched. UserCode and CompanyCode are
                // copied every time.
                if ((ent.EntityUniqueIdentifier != null))
                {
                    result.EntityUniqueIdentifier = ent.EntityUniqueIdentifier;
                }
                if ((ent.EntityType != null))
                {
                    result.EntityType = ent.EntityType;
                }
                if ((ent.ContentData != null))
                {
                    result.ContentData = ent.ContentData;
                }
                if ((ent.FeedbackData != null))
                {
                    result.FeedbackData = ent.FeedbackData;
                }
                result.UserCode = ent.UserCode;
                result.CompanyCode = ent.CompanyCode;
                // The state goes through its own Transform overload rather than being assigned
                // directly, because the entity and the contract use different types for it.
                result.State = Transform(ent.State);
                result.Id = ent.Id;
            }
            return result;
        }
        
        /// <summary>
        /// the List of AsyncRequest to a Array of AsyncRequestCreateDataContract
        /// </summary>
        /// <param name="ents">The Collection of Entities to be transformed</param>
        /// <returns>
        /// Array of AsyncRequestCreateDataContract created with the value in list of entity
        /// </returns>
        public static CustomListDataContract<AsyncRequestCreateDataContract> TransformToCreateAttributeGroup(CustomList<AsyncRequest> ents)
        {
            // The conversion is delegated to the single AsyncRequest overload for each element.
            return TransformEntityListToDataContractList<AsyncRequestCreateDataContract, AsyncRequest>(ents, TransformToCreateAttributeGroup);
        }
    }
}
