/*
 * Converts horizontal timeline item models to and from service data contracts. TransformToCreate
 * and TransformToUpdate flatten a model's wrapped fields into create or update contracts, copying
 * only wrappers that hold a value. Their tree overloads map each child node of a NodeBase in
 * order. The Transform overloads go the other way: they fill or create a model from a contract and
 * set each field's OriginalValue equal to its new Value. The list Transform overloads merge
 * contracts into an existing node tree by InternalUID, updating matching models and appending new
 * nodes, so the same tree can be refreshed repeatedly.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    #region System Usings
    using System.Collections.Generic;
    using System.Linq;
    using System;
    #endregion
    // Namespaces available for UI app models
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common;
    // -- Contract namespaces -- //
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    // -- Contract namespaces -- //



    public static partial class CommonModelsAdapter
    {

        /// <summary>
        /// Returns null for a null model. InternalUID is copied unconditionally. Every other field
        /// is copied only when its wrapper is non-null and HasValue, so absent fields keep the
        /// contract's defaults. VersionNumber is not carried into a create contract.
        /// </summary>
        public static HorizontalTimelineItemCreateDataContract TransformToCreate(HorizontalTimelineItemModel model)
        {
            HorizontalTimelineItemCreateDataContract dc = null;

            if (model != null)
            {
                dc = new HorizontalTimelineItemCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                                
                // Date, HasCheck and Id read Value.Value because the wrapper's Value itself
                // exposes a Value. TextValue and PropertyName take the wrapper's Value directly.
                if (model.Date != null && model.Date.HasValue)
                {
                    dc.Date = model.Date.Value.Value;
                }
                
                if (model.TextValue != null && model.TextValue.HasValue)
                {
                    dc.TextValue = model.TextValue.Value;
                }
                
                if (model.PropertyName != null && model.PropertyName.HasValue)
                {
                    dc.PropertyName = model.PropertyName.Value;
                }
                
                if (model.HasCheck != null && model.HasCheck.HasValue)
                {
                    dc.HasCheck = model.HasCheck.Value.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items follow
        /// ChildNodes order, one per node. A node whose Value is null contributes a null entry,
        /// because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<HorizontalTimelineItemCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineItemModelValueNode> models)
        {
            CustomListDataContract<HorizontalTimelineItemCreateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<HorizontalTimelineItemCreateDataContract>();
                list.Items = new CustomList<HorizontalTimelineItemCreateDataContract>();
                foreach (HorizontalTimelineItemModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(node.Value));
                }
            }
            return list;
        }


        /// <summary>
        /// Uses the same copying rules as the create overload, plus VersionNumber, which only the
        /// update contract receives.
        /// </summary>
        public static HorizontalTimelineItemUpdateDataContract TransformToUpdate(HorizontalTimelineItemModel model)
        {
            HorizontalTimelineItemUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new HorizontalTimelineItemUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                                
                if (model.Date != null && model.Date.HasValue)
                {
                    dc.Date = model.Date.Value.Value;
                }
                
                if (model.TextValue != null && model.TextValue.HasValue)
                {
                    dc.TextValue = model.TextValue.Value;
                }
                
                if (model.PropertyName != null && model.PropertyName.HasValue)
                {
                    dc.PropertyName = model.PropertyName.Value;
                }
                
                if (model.HasCheck != null && model.HasCheck.HasValue)
                {
                    dc.HasCheck = model.HasCheck.Value.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
                
            }

            return dc;
        }

        /// <summary>
        /// Mirrors the create list overload: it returns null when there are no child nodes,
        /// otherwise one update contract per child node in order.
        /// </summary>
        public static CustomListDataContract<HorizontalTimelineItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineItemModelValueNode> models)
        {
            CustomListDataContract<HorizontalTimelineItemUpdateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<HorizontalTimelineItemUpdateDataContract>();
                list.Items = new CustomList<HorizontalTimelineItemUpdateDataContract>();
                foreach (HorizontalTimelineItemModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return list;
        }


        /// <summary>
        /// A null dc leaves model untouched and returns it, which may be null. Otherwise a missing
        /// model is created, and each field gets the contract's value with OriginalValue set to the
        /// same value, so immediately after loading the two agree for every field. Only this
        /// overload, fed by the read contract, also fills audit data.
        /// </summary>
        public static HorizontalTimelineItemModel Transform(HorizontalTimelineItemModel model, HorizontalTimelineItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HorizontalTimelineItemModel();
                }
            
                model.InternalUID = dc.InternalUID;
                // Each OriginalValue is read back from the Value just assigned, so it must come
                // after its Value assignment.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Date.Value = dc.Date;
                model.Date.OriginalValue = model.Date.Value;
                model.TextValue.Value = dc.TextValue;
                model.TextValue.OriginalValue = model.TextValue.Value;
                model.PropertyName.Value = dc.PropertyName;
                model.PropertyName.OriginalValue = model.PropertyName.Value;
                model.HasCheck.Value = dc.HasCheck;
                model.HasCheck.OriginalValue = model.HasCheck.Value;

                // Audit fields come from the read contract; the create and update overloads skip
                // this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            
            }
            return model;
        }

        /// <summary>
        /// Returns list unchanged, including HasMoreChildNodes, when dcs is null or empty. Nodes
        /// already in the list but absent from dcs are kept, never removed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineItemModelValueNode> list, CustomListDataContract<HorizontalTimelineItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineItemModelValueNode>();
                }
                
                // HasMoreChildNodes is overwritten from HasMoreEntities on every non-empty merge,
                // so the latest batch decides it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // Indexes existing nodes by InternalUID; ToDictionary throws if two existing nodes
                // share an InternalUID.
                Dictionary<Guid, HorizontalTimelineItemModel> valueHolder = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                // Loop and update existing values from the database and add new ones.
                foreach (HorizontalTimelineItemDataContract dc in dcs.Items)
                {
                    // Matching is by InternalUID only; Id is not consulted.
                    if (!valueHolder.ContainsKey(dc.InternalUID))
                    {
                        // Transform and add
                        HorizontalTimelineItemModel newModel = Transform((HorizontalTimelineItemModel)null, dc);
                        list.AddChildNode(new HorizontalTimelineItemModelValueNode(newModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates it instead of adding a second node. Example:
                        // existing A with dcs [B, A, B] adds B, updates A, then updates B again,
                        // leaving nodes A and B.
                        valueHolder.Add(dc.InternalUID, newModel);
                    } 
                    else 
                    {
                        // Update the value
                        Transform(valueHolder[dc.InternalUID], dc);
                    }
                }
                
            
            } 

            // When a list was passed in, this is the same instance, so callers holding it see the
            // merge even if they ignore the return value.
            return list;
        }


        /// <summary>
        /// Uses the same field mapping as the read-contract overload, but does not call
        /// FillModelAudit and leaves VersionNumber untouched.
        /// </summary>
        public static HorizontalTimelineItemModel Transform(HorizontalTimelineItemModel model, HorizontalTimelineItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HorizontalTimelineItemModel();
                }
            
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Date.Value = dc.Date;
                model.Date.OriginalValue = model.Date.Value;
                model.TextValue.Value = dc.TextValue;
                model.TextValue.OriginalValue = model.TextValue.Value;
                model.PropertyName.Value = dc.PropertyName;
                model.PropertyName.OriginalValue = model.PropertyName.Value;
                model.HasCheck.Value = dc.HasCheck;
                model.HasCheck.OriginalValue = model.HasCheck.Value;

            
            }
            return model;
        }

        /// <summary>
        /// Performs the same merge by InternalUID as the read-contract list overload, but each new
        /// or matched model is filled through the create-contract overload, so no audit data is
        /// set.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineItemModelValueNode> list, CustomListDataContract<HorizontalTimelineItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineItemModelValueNode>();
                }
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<Guid, HorizontalTimelineItemModel> valueHolder = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                // Loop and update existing values from the database and add new ones.
                foreach (HorizontalTimelineItemCreateDataContract dc in dcs.Items)
                {
                    if (!valueHolder.ContainsKey(dc.InternalUID))
                    {
                        // Transform and add
                        HorizontalTimelineItemModel newModel = Transform((HorizontalTimelineItemModel)null, dc);
                        list.AddChildNode(new HorizontalTimelineItemModelValueNode(newModel));
                        // Keeps repeated InternalUIDs within dcs from producing extra nodes, as in
                        // the read-contract overload.
                        valueHolder.Add(dc.InternalUID, newModel);
                    } 
                    else 
                    {
                        // Update the value
                        Transform(valueHolder[dc.InternalUID], dc);
                    }
                }
                
            
            } 

            return list;
        }


        /// <summary>
        /// Copies the same fields as the other overloads plus VersionNumber, again setting
        /// OriginalValue equal to Value; no audit data is filled.
        /// </summary>
        public static HorizontalTimelineItemModel Transform(HorizontalTimelineItemModel model, HorizontalTimelineItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HorizontalTimelineItemModel();
                }
            
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Date.Value = dc.Date;
                model.Date.OriginalValue = model.Date.Value;
                model.TextValue.Value = dc.TextValue;
                model.TextValue.OriginalValue = model.TextValue.Value;
                model.PropertyName.Value = dc.PropertyName;
                model.PropertyName.OriginalValue = model.PropertyName.Value;
                model.HasCheck.Value = dc.HasCheck;
                model.HasCheck.OriginalValue = model.HasCheck.Value;
                // VersionNumber gets the same Value and OriginalValue pairing; among these
                // contracts only the update contract supplies it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            
            }
            return model;
        }


    }
}
