/*
 * Converts publish-list models and their tree-node collections into plain, create and update data
 * contracts, turns those contracts back into models, and maps a package search query model into
 * its contract. The outbound methods build a fresh contract. They copy each nullable wrapper field
 * only when it exists and reports HasValue, and they return null for null or childless input. The
 * inbound methods fill an existing model or node list in place, creating one only when none is
 * passed, and set each loaded field's OriginalValue to its new Value. The list overloads hand each
 * element to the matching single-item overload and match existing nodes by InternalUID.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        #region PublishListDataModel
        #region Model -> DataContract
        /// <summary>
        /// Converts each child node's model with the single-model Transform overload, in child
        /// order. A null tree, or one without child nodes, yields null rather than an empty list
        /// contract, so callers must handle null.
        /// </summary>
        public static CustomListDataContract<PublishListDataDataContract> Transform(NodeBase<PublishListDataModelValueNode> models)
        {
            CustomListDataContract<PublishListDataDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublishListDataDataContract>();
                dcs.Items = new CustomList<PublishListDataDataContract>();
                
                foreach (PublishListDataModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }
        /// <summary>
        /// Builds a create contract from a model, and a null model gives null. InternalUID is
        /// copied as is. The item list goes through TransformToCUDList only when present. Id is
        /// cast to long only when its wrapper exists and HasValue; otherwise the contract keeps its
        /// default Id.
        /// </summary>
        public
        static
            PublishListDataCreateDataContract TransformToCreate(PublishListDataModel model)
        {
            PublishListDataCreateDataContract dc = null;
            if (model != null)
            {
                dc = new PublishListDataCreateDataContract();
                if (model != null){dc.InternalUID = model.InternalUID;}
                if (model.PublishListDataItems != null){dc.PublishListDataItems = TransformToCUDList(model.PublishListDataItems);}
                if (model.Id != null && model.Id.HasValue){dc.Id = (long)model.Id.Value;}
            }
            return dc;
        }

                
        /// <summary>
        /// Has the same shape as the tree overload of Transform, but converts each child with
        /// TransformToCreate. Null or childless input returns null.
        /// </summary>
        public
        static
            CustomListDataContract<PublishListDataCreateDataContract> TransformToCreate(NodeBase<PublishListDataModelValueNode> models)
        {
            CustomListDataContract<PublishListDataCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublishListDataCreateDataContract>();
                dcs.Items = new CustomList<PublishListDataCreateDataContract>();
                
                foreach (PublishListDataModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(node.Value));
            }
            return dcs;
        }
        /// <summary>
        /// Mirrors TransformToCreate and also copies VersionNumber, cast to Int32. VersionNumber is
        /// the only field the update contract receives that the create contract does not.
        /// </summary>
        public static PublishListDataUpdateDataContract TransformToUpdate(PublishListDataModel model)
        {
            PublishListDataUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new PublishListDataUpdateDataContract();
                if (model != null){dc.InternalUID = model.InternalUID;}
                if (model.PublishListDataItems != null){dc.PublishListDataItems = TransformToCUDList(model.PublishListDataItems);}
                if (model.Id != null && model.Id.HasValue){dc.Id = (long)model.Id.Value;}
                if (model.VersionNumber != null && model.VersionNumber.HasValue){dc.VersionNumber = (Int32)model.VersionNumber.Value;}
            }
            return dc;
        }

                
        /// <summary>
        /// Tree-to-list conversion for update contracts, with each child converted by
        /// TransformToUpdate. Null or childless input returns null.
        /// </summary>
        public
        static
            CustomListDataContract<PublishListDataUpdateDataContract> TransformToUpdate(NodeBase<PublishListDataModelValueNode> models)
        {
            CustomListDataContract<PublishListDataUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublishListDataUpdateDataContract>();
                dcs.Items = new CustomList<PublishListDataUpdateDataContract>();
                
                foreach (PublishListDataModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(node.Value));
            }
            return dcs;
        }
        #endregion
        #region DataContract -> Model
        
        
        ///<summary>
        ///Transforms a DataContract into a Model
        ///</summary>
        public
         static  
         PublishListDataModel Transform(PublishListDataModel model, PublishListDataDataContract dc)
        {
            // A null contract leaves the passed model untouched and returns it, and that model may
            // itself be null.
            if (dc != null)
            {
                // A supplied model is updated in place. The list overloads rely on this to refresh
                // cached instances without replacing their nodes.
                if (model == null) model = new PublishListDataModel();                
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value; //Force update of Original value.
                 
                // The current item value is passed along with the contract's list, and the result
                // becomes both Value and OriginalValue. A null list in the contract leaves the
                // model's items as they were.
                if (dc.PublishListDataItems != null){model.PublishListDataItems.Value = Transform(model.PublishListDataItems.Value, dc.PublishListDataItems); model.PublishListDataItems.OriginalValue = model.PublishListDataItems.Value;}//Force update of Original value.
                 
                // Audit fields are filled only here; the create and update overloads below do not
                // call this helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        ///<summary>
        ///Transforms a DataContract into a Model
        ///</summary>
        public
          static  
          NodeBase<PublishListDataModelValueNode> Transform(NodeBase<PublishListDataModelValueNode> list, CustomListDataContract<PublishListDataDataContract> dcs){
            // A null or empty contract list returns the list argument unchanged, possibly null,
            // and leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PublishListDataModelValueNode>();
                
                // The paging flag is overwritten from the contract even when the list already held
                // nodes from an earlier call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // Indexes the existing nodes by InternalUID. ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, PublishListDataModel> cacheProducts = list.ToDictionary(o => o.Value.InternalUID, o=> o.Value);
                
                PublishListDataModel model;
                foreach (PublishListDataDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and the contracts are A, B, B. A is updated in
                    // place and B is added as a new node. The second B then finds the first one in
                    // the cache and updates it, so the list ends with A and B.
                    if(!cacheProducts.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null,dc);
                        list.AddChildNode(new PublishListDataModelValueNode(model));
                        // Registering the new model here is what keeps a repeated InternalUID
                        // within the same contract list from adding a second node.
                        cacheProducts.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //already exists in list update only
                        Transform(cacheProducts[dc.InternalUID], dc);
                    }
                }
            }
            // When a list was passed, the same instance comes back, now holding both the new and
            // the refreshed nodes.
            return list;
        }
  
                ///<summary>
        ///Transforms a DataContract into a Model
        ///</summary>
        public
         static  
         PublishListDataModel Transform(PublishListDataModel model, PublishListDataCreateDataContract dc)
        {
            // Create-contract counterpart of the overload above. It has no VersionNumber to load
            // and does not fill audit fields.
            if (dc != null)
            {
                if (model == null) model = new PublishListDataModel();                
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value; //Force update of Original value.
                 
                if (dc.PublishListDataItems != null){model.PublishListDataItems.Value = Transform(model.PublishListDataItems.Value, dc.PublishListDataItems); model.PublishListDataItems.OriginalValue = model.PublishListDataItems.Value;}//Force update of Original value.
                 
            }
            return model;
        }
        
        ///<summary>
        ///Transforms a DataContract into a Model
        ///</summary>
        public
          static  
          NodeBase<PublishListDataModelValueNode> Transform(NodeBase<PublishListDataModelValueNode> list, CustomListDataContract<PublishListDataCreateDataContract> dcs){
            // Uses the same merge by InternalUID as the plain-contract list overload, but hands
            // each item to the create-contract single-item overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PublishListDataModelValueNode>();
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<Guid, PublishListDataModel> cacheProducts = list.ToDictionary(o => o.Value.InternalUID, o=> o.Value);
                
                PublishListDataModel model;
                foreach (PublishListDataCreateDataContract dc in dcs.Items)
                {
                    if(!cacheProducts.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null,dc);
                        list.AddChildNode(new PublishListDataModelValueNode(model));
                        cacheProducts.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //already exists in list update only
                        Transform(cacheProducts[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
  
                ///<summary>
        ///Transforms a DataContract into a Model
        ///</summary>
        public
         static  
         PublishListDataModel Transform(PublishListDataModel model, PublishListDataUpdateDataContract dc)
        {
            // Update-contract counterpart. Besides Id and items it loads VersionNumber, and like
            // the create overload it skips audit fields.
            if (dc != null)
            {
                if (model == null) model = new PublishListDataModel();                
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value; //Force update of Original value.
                 
                if (dc.PublishListDataItems != null){model.PublishListDataItems.Value = Transform(model.PublishListDataItems.Value, dc.PublishListDataItems); model.PublishListDataItems.OriginalValue = model.PublishListDataItems.Value;}//Force update of Original value.
                 
                // VersionNumber is assigned from the contract without a condition, so Value and
                // OriginalValue agree after loading.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value; //Force update of Original value.
                 
            }
            return model;
        }
        
        ///<summary>
        ///Transforms a DataContract into a Model
        ///</summary>
        public
          static  
          NodeBase<PublishListDataModelValueNode> Transform(NodeBase<PublishListDataModelValueNode> list, CustomListDataContract<PublishListDataUpdateDataContract> dcs){
            // Uses the same merge by InternalUID as the other list overloads, but hands each item
            // to the update-contract single-item overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PublishListDataModelValueNode>();
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<Guid, PublishListDataModel> cacheProducts = list.ToDictionary(o => o.Value.InternalUID, o=> o.Value);
                
                PublishListDataModel model;
                foreach (PublishListDataUpdateDataContract dc in dcs.Items)
                {
                    if(!cacheProducts.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null,dc);
                        list.AddChildNode(new PublishListDataModelValueNode(model));
                        cacheProducts.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //already exists in list update only
                        Transform(cacheProducts[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        

        #endregion

    #endregion

        #region FenlalioPackageSearchQueryParametersModel
        #region Model -> DataContract
        /// <summary>
        /// Maps search parameters into a new contract, and a null model gives null. Each parameter
        /// is copied only when its wrapper exists and HasValue, so unset parameters keep the
        /// contract's defaults.
        /// </summary>
        public static FenlalioPackageSearchQueryParametersDataContract Transform(FenlalioPackageSearchQueryParametersModel model)
        {
            FenlalioPackageSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new FenlalioPackageSearchQueryParametersDataContract();
                if (model != null){dc.InternalUID = model.InternalUID;}
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue){dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;}
                if (model.OwnerCode != null && model.OwnerCode.HasValue){dc.OwnerCode = model.OwnerCode.Value;}
                // PackagePurpose and OrderParam are converted to the contract enums by cast. The
                // cast carries over the underlying numeric value rather than matching members by
                // name.
                if (model.PackagePurpose != null && model.PackagePurpose.HasValue){dc.PackagePurpose = (FenlalioPackagePurposeDataContract)model.PackagePurpose.Value;}
                // StartIdx and EndIdx are cast to Int64 for the contract. Each one is copied on
                // its own, so a query may carry only one bound.
                if (model.StartIdx != null && model.StartIdx.HasValue){dc.StartIdx = (Int64)model.StartIdx.Value;}
                if (model.EndIdx != null && model.EndIdx.HasValue){dc.EndIdx = (Int64)model.EndIdx.Value;}
                if (model.OrderParam != null && model.OrderParam.HasValue){dc.OrderParam = (FenlalioPackageSearchOrderParamDataContract)model.OrderParam.Value;}
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue){dc.GetAuditFields = (Boolean)model.GetAuditFields.Value;}
            }
            return dc;
        }
        #endregion
    
    

        #endregion
    
    }
}
