/*
 * Converts between AppProfiles view models and service data contracts in both directions. Incoming
 * update contracts become models whose tracked fields get the same Value and OriginalValue. A list
 * of those contracts is merged into an existing node tree by InternalUID rather than rebuilt.
 * Outgoing, a dynamic item parameter model, or each child of a node tree, becomes a plain, create
 * or update contract, and a field is copied only when its wrapper is present and holds a value.
 * The plain variant fills audit data, the update variant also carries VersionNumber, and the
 * create variant does neither.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;




namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Copies an update contract onto model and returns it, creating the model when model is
        /// null. With a null dc the given model comes back untouched, so a null model and a null dc
        /// give null.
        /// </summary>
        public static PageConfigurationElementParameterModel Transform(PageConfigurationElementParameterModel model, PageConfigurationElementParameterUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PageConfigurationElementParameterModel();
                }
                model.InternalUID = dc.InternalUID;
            	
                // Setting OriginalValue to the incoming value right after Value makes each field
                // read as unchanged, so the loaded state becomes the baseline that later edits are
                // compared against.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DynamicItemParameterId.Value = dc.DynamicItemParameterId;
                model.DynamicItemParameterId.OriginalValue = model.DynamicItemParameterId.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // A null PageConfigurationElementParametersId keeps whatever the model already
                // held, unlike the other fields, which are overwritten even when the contract
                // value is empty.
                if (dc.PageConfigurationElementParametersId != null)
                {
                    model.PageConfigurationElementParametersId.Value = dc.PageConfigurationElementParametersId;
                    model.PageConfigurationElementParametersId.OriginalValue = model.PageConfigurationElementParametersId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
		
		return model;
        }
        
        
            /// <summary>
            /// Merges the contracts into list by InternalUID, updating matching models in place and
            /// appending new nodes for the rest. A null or empty dcs returns list as given, even
            /// when it is null, and leaves HasMoreChildNodes unchanged.
            /// </summary>
            public static NodeBase<PageConfigurationElementParameterModelValueNode> Transform(NodeBase<PageConfigurationElementParameterModelValueNode> list, CustomListDataContract<PageConfigurationElementParameterUpdateDataContract> dcs)
            {
                
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<PageConfigurationElementParameterModelValueNode>();
                    }
                    // HasMoreChildNodes is set only on this non-empty path, copied from the
                    // contract list's HasMoreEntities.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                    // ToDictionary throws if two existing nodes share an InternalUID. Entries
                    // added in the loop stop later duplicates in dcs from creating a second node:
                    // with list holding A and dcs carrying A, B, B, the model for A is updated, B
                    // is appended once, and the second B updates that new model.
                    var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                    PageConfigurationElementParameterModel vm;
                    foreach (var dc in dcs.Items)
                    {
                        if (!dictionary.ContainsKey(dc.InternalUID))
                        {
                            vm = Transform(null, dc);
                            list.AddChildNode(new PageConfigurationElementParameterModelValueNode(vm));
                            dictionary.Add(dc.InternalUID, vm);
                        }
                        else
                        {
                            // The existing model is written in place, so the node already in list
                            // shows the change without being replaced or reordered.
                            Transform(dictionary[dc.InternalUID], dc);
                        }
                    }
                
                }
                
                return list;
            }
            
        /// <summary>
        /// Builds a contract from model, or returns null for a null model. Fields whose wrapper is
        /// null or holds no value are skipped and keep the contract's defaults, so they cannot be
        /// cleared through this path.
        /// </summary>
        public static DynamicItemParameterDataContract Transform(DynamicItemParameterModel model)
        {
	        DynamicItemParameterDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new DynamicItemParameterDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if ( model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
 				if ( model.Type != null && model.Type.HasValue)
                {
                    // Type, IsMandatory, Id, ActivationState and VersionNumber are read through
                    // .Value.Value after the HasValue check. Name and DynamicItemParametersId take
                    // .Value as it is.
                    dataContract.Type = model.Type.Value.Value;
                }
 				if ( model.IsMandatory != null && model.IsMandatory.HasValue)
                {
                    dataContract.IsMandatory = model.IsMandatory.Value.Value;
                }
                if ( model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if ( model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
                if ( model.DynamicItemParametersId != null && model.DynamicItemParametersId.HasValue)
                {
                    dataContract.DynamicItemParametersId = model.DynamicItemParametersId.Value;
                }
		
      
                // Among the outgoing conversions, only this plain one fills audit data. The create
                // and update variants build their contracts without it.
                ModelHelper.FillAuditData(dataContract, model);
                
            }
            
            return dataContract;
        }
        
        /// <summary>
        /// Converts each child node's model in child order. It returns null rather than an empty
        /// list when models is null or has no children. A child whose Value is null adds a null
        /// item, because the single-model Transform returns null for it. HasMoreEntities is not set
        /// on the result.
        /// </summary>
        public static CustomListDataContract<DynamicItemParameterDataContract> Transform(NodeBase<DynamicItemParameterModelValueNode> models)
        {
	        CustomListDataContract<DynamicItemParameterDataContract> dataContract = null;
	        if (models != null && models.HasChildNodes)
	        {
		        dataContract = new CustomListDataContract<DynamicItemParameterDataContract>();
		        dataContract.Items = new CustomList<DynamicItemParameterDataContract>();
                foreach (DynamicItemParameterModelValueNode node in models.ChildNodes)
                {
                    dataContract.Items.Add(Transform(node.Value));
                }
	        }
            return dataContract;
        }
        
        
        
        /// <summary>
        /// Copies the same fields as Transform(model) but fills no audit data and copies no
        /// VersionNumber.
        /// </summary>
        public static DynamicItemParameterCreateDataContract TransformToCreate(DynamicItemParameterModel model)
        {
	        DynamicItemParameterCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new DynamicItemParameterCreateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if ( model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
 				if ( model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }
 				if ( model.IsMandatory != null && model.IsMandatory.HasValue)
                {
                    dataContract.IsMandatory = model.IsMandatory.Value.Value;
                }
                if ( model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if ( model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
                if ( model.DynamicItemParametersId != null && model.DynamicItemParametersId.HasValue)
                {
                    dataContract.DynamicItemParametersId = model.DynamicItemParametersId.Value;
                }
		

            }
            
            return dataContract;
        }
        
        /// <summary>
        /// Returns null when models is null or has no children. Otherwise it adds one create
        /// contract per child, in child order, and a null item for a child without a model.
        /// </summary>
        public static CustomListDataContract<DynamicItemParameterCreateDataContract> TransformToCreate(NodeBase<DynamicItemParameterModelValueNode> models)
        {
	        CustomListDataContract<DynamicItemParameterCreateDataContract> dataContract = null;
	        if (models != null && models.HasChildNodes)
	        {
		        dataContract = new CustomListDataContract<DynamicItemParameterCreateDataContract>();
		        dataContract.Items = new CustomList<DynamicItemParameterCreateDataContract>();
                foreach (DynamicItemParameterModelValueNode node in models.ChildNodes)
                {
                    dataContract.Items.Add(TransformToCreate(node.Value));
                }
	        }
            return dataContract;
        }
        
        /// <summary>
        /// Copies the same fields as the create variant, adds VersionNumber when present, and fills
        /// no audit data.
        /// </summary>
        public static DynamicItemParameterUpdateDataContract TransformToUpdate(DynamicItemParameterModel model)
        {
	        DynamicItemParameterUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new DynamicItemParameterUpdateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if ( model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
 				if ( model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }
 				if ( model.IsMandatory != null && model.IsMandatory.HasValue)
                {
                    dataContract.IsMandatory = model.IsMandatory.Value.Value;
                }
                if ( model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if ( model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
                if ( model.DynamicItemParametersId != null && model.DynamicItemParametersId.HasValue)
                {
                    dataContract.DynamicItemParametersId = model.DynamicItemParametersId.Value;
                }
                // VersionNumber is copied only in this outgoing conversion. A model without it
                // sends the contract's default value.
                if ( model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
		

            }
            
            return dataContract;
        }
        
        /// <summary>
        /// Returns null when models is null or has no children. Otherwise it adds one update
        /// contract per child, in child order, and a null item where a child holds no model.
        /// </summary>
        public static CustomListDataContract<DynamicItemParameterUpdateDataContract> TransformToUpdate(NodeBase<DynamicItemParameterModelValueNode> models)
        {
	        CustomListDataContract<DynamicItemParameterUpdateDataContract> dataContract = null;
	        if (models != null && models.HasChildNodes)
	        {
		        dataContract = new CustomListDataContract<DynamicItemParameterUpdateDataContract>();
		        dataContract.Items = new CustomList<DynamicItemParameterUpdateDataContract>();
                foreach (DynamicItemParameterModelValueNode node in models.ChildNodes)
                {
                    dataContract.Items.Add(TransformToUpdate(node.Value));
                }
	        }
            return dataContract;
        }
    }
    
    
}
