/*
 * Converts mail-contact models to and from their service data contracts, in three flavours: plain,
 * create and update. Model-to-contract methods copy only the model fields that hold a value, and
 * the list overloads run each child node of a tree through the single-item method.
 * Contract-to-model methods write the received values into a new or given model and record them as
 * each field's original value. The list merge methods match incoming contracts to existing child
 * nodes by InternalUID, updating matches and appending the rest.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models 
{
    public static partial class CommunicationsModelsAdapter
    { 
        public static CustomMailContactDataContract Transform(CustomMailContactModel model)
        {
            // Stays null when no model is given, so callers get null rather than an empty
            // contract.
            CustomMailContactDataContract dc = null;

            if(model != null)
            {
                dc = new CustomMailContactDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and reports HasValue; otherwise
                // the contract keeps its default for that field.
                if(model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if(model.OwnerType != null && model.OwnerType.HasValue)
                {
                    // The owner fields and Id are unwrapped twice: once from the model wrapper,
                    // then again from the value it holds.
                    dc.OwnerType = model.OwnerType.Value.Value;
                }

                if(model.OwnerSide != null && model.OwnerSide.HasValue)
                {
                    dc.OwnerSide = model.OwnerSide.Value.Value;
                }

                if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // The plain contract also carries audit data; the create and update conversions
                // below do not fill it.
                ModelHelper.FillAuditData(dc, model);

            }

            return dc;

        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children.
        /// </summary>
        public static CustomListDataContract<CustomMailContactDataContract> Transform(NodeBase<CustomMailContactModelValueNode> models)
        {
            CustomListDataContract<CustomMailContactDataContract> dcs = null;

            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CustomMailContactDataContract>();
                dcs.Items = new CustomList<CustomMailContactDataContract>();

                // Each child goes through the single-item overload, so a child whose Value is null
                // adds a null entry.
                foreach (CustomMailContactModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Copies the same fields as Transform, following the same HasValue rule, but into a create
        /// contract and without audit data.
        /// </summary>
        public static CustomMailContactCreateDataContract TransformToCreate(CustomMailContactModel model)
        {
            CustomMailContactCreateDataContract dc = null;

            if(model != null)
            {
                dc = new CustomMailContactCreateDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if(model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if(model.OwnerType != null && model.OwnerType.HasValue)
                {
                    dc.OwnerType = model.OwnerType.Value.Value;
                }

                if(model.OwnerSide != null && model.OwnerSide.HasValue)
                {
                    dc.OwnerSide = model.OwnerSide.Value.Value;
                }

                if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }


            }

            return dc;

        }
        /// <summary>
        /// Same shape as the plain list conversion, but each child is built with TransformToCreate.
        /// </summary>
        public static CustomListDataContract<CustomMailContactCreateDataContract> TransformToCreate(NodeBase<CustomMailContactModelValueNode> models)
        {
            CustomListDataContract<CustomMailContactCreateDataContract> dcs = null;

            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CustomMailContactCreateDataContract>();
                dcs.Items = new CustomList<CustomMailContactCreateDataContract>();

                foreach (CustomMailContactModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(item.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Like TransformToCreate, plus VersionNumber, which only the update contract receives
        /// here.
        /// </summary>
        public static CustomMailContactUpdateDataContract TransformToUpdate(CustomMailContactModel model)
        {
            CustomMailContactUpdateDataContract dc = null;

            if(model != null)
            {
                dc = new CustomMailContactUpdateDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if(model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if(model.OwnerType != null && model.OwnerType.HasValue)
                {
                    dc.OwnerType = model.OwnerType.Value.Value;
                }

                if(model.OwnerSide != null && model.OwnerSide.HasValue)
                {
                    dc.OwnerSide = model.OwnerSide.Value.Value;
                }

                if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }


            }

            return dc;

        }
        /// <summary>
        /// Returns null for a null or childless node; otherwise one update contract per child, in
        /// child order.
        /// </summary>
        public static CustomListDataContract<CustomMailContactUpdateDataContract> TransformToUpdate(NodeBase<CustomMailContactModelValueNode> models)
        
        { 
            CustomListDataContract<CustomMailContactUpdateDataContract> dcs = null;

            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CustomMailContactUpdateDataContract>();
                dcs.Items = new CustomList<CustomMailContactUpdateDataContract>();

                foreach (CustomMailContactModelValueNode item in models.ChildNodes)
                {
                   dcs.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Writes contract values into the given model, or into a new one when model is null;
        /// returns null when dc is null, even if a model was passed. The Id, Code, OwnerType and
        /// OwnerSide wrappers must already exist on the model.
        /// </summary>
        public static CustomMailContactModel Transform(CustomMailContactModel model, CustomMailContactDataContract dc)
        {


            if(dc != null)
            {
                if(model == null)
                {
                    model = new CustomMailContactModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Each copied value is also stored as OriginalValue, so the model takes the
                // received data as its baseline.
                model.Id.OriginalValue = model.Id.Value;  

                // Code is skipped when the contract has none, so an existing Code keeps its
                // current value and baseline.
                if(dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;  
                }

                // Unlike the model-to-contract direction, the owner fields and Id are written
                // without any HasValue check.
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;  

                model.OwnerSide.Value = dc.OwnerSide;
                model.OwnerSide.OriginalValue = model.OwnerSide.Value;  

                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;

        }

        /// <summary>
        /// Merges a page of contracts into a tree node. A null or empty contract list leaves list
        /// unchanged, even if it is null; otherwise a missing node is created.
        /// </summary>
        public static NodeBase<CustomMailContactModelValueNode> Transform(NodeBase<CustomMailContactModelValueNode> list, CustomListDataContract<CustomMailContactDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<CustomMailContactModelValueNode>();
                }

                // Records whether the service reported more entities beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Index of the current children by InternalUID; two children sharing one
                // InternalUID would make ToDictionary throw.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach(CustomMailContactDataContract dcitem in dcs.Items)
                { 
                    if(!existingModels.ContainsKey(dcitem.InternalUID))
                    {
                        // The cast picks the overload that takes a plain data contract, and a null
                        // model makes it build a new one.
                        CustomMailContactModel model = Transform((CustomMailContactModel)null, dcitem);
                        list.AddChildNode(new CustomMailContactModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it. Example: children {A}, incoming
                        // {A', B, B'}: A is updated from A', B is appended, then B is updated from
                        // B'.
                        existingModels.Add(dcitem.InternalUID, model);
                    }
                    else
                    {
                        // Matched models are updated in place, so their nodes keep their position.
                        // Children absent from dcs are left as they are.
                        Transform(existingModels[dcitem.InternalUID], dcitem);
                    }            

                }
            }

            return list;
            
        }

        /// <summary>
        /// Same mapping as the plain-contract overload, including the baseline copy into
        /// OriginalValue, but from a create contract and without audit fields.
        /// </summary>
        public static CustomMailContactModel Transform(CustomMailContactModel model, CustomMailContactCreateDataContract dc)
        {


            if(dc != null)
            {
                if(model == null)
                {
                    model = new CustomMailContactModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;  

                if(dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;  
                }

                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;  

                model.OwnerSide.Value = dc.OwnerSide;
                model.OwnerSide.OriginalValue = model.OwnerSide.Value;  
            }

            return model;

        }

        /// <summary>
        /// Same merge as the plain-contract overload; items are matched by InternalUID and built
        /// through the create-contract Transform.
        /// </summary>
        public static NodeBase<CustomMailContactModelValueNode> Transform(NodeBase<CustomMailContactModelValueNode> list, CustomListDataContract<CustomMailContactCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<CustomMailContactModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Built from the existing children so incoming create contracts update matching
                // models instead of duplicating them.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach(CustomMailContactCreateDataContract dcitem in dcs.Items)
                { 
                    if(!existingModels.ContainsKey(dcitem.InternalUID))
                    {
                        CustomMailContactModel model = Transform((CustomMailContactModel)null, dcitem);
                        list.AddChildNode(new CustomMailContactModelValueNode(model));
                        // Later duplicates within the same batch update this model rather than
                        // adding a second node.
                        existingModels.Add(dcitem.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dcitem.InternalUID], dcitem);
                    }            

                }
            }

            return list;
            
        }


    }

}
