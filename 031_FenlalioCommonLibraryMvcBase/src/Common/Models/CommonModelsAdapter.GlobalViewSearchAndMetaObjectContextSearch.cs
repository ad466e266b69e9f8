/*
 * Converts search records between client-side models and service data contracts, in both
 * directions. For each record type, Transform overloads cover some of four cases: one model to a
 * contract, a node tree of models to a contract list, one contract into a new or existing model,
 * and a contract list merged into a node tree. The list overloads call the single-item overloads
 * for each element. The merge overloads key the tree's current models by InternalUID, so a batch
 * of contracts updates matching models in place and appends the rest as new child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Merges a batch of parameter contracts into a node tree and returns that tree. A null or
        /// empty batch returns the tree argument untouched, which may be null, and
        /// HasMoreChildNodes is then left as it was.
        /// </summary>
        public static NodeBase<GlobalViewSearchQueryParametersModelValueNode> Transform(NodeBase<GlobalViewSearchQueryParametersModelValueNode> list, CustomListDataContract<GlobalViewSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GlobalViewSearchQueryParametersModelValueNode>();

                // Only set when there is at least one contract, so the flag tracks the latest
                // non-empty batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws ArgumentException if two existing nodes share an
                // InternalUID, so the tree must hold each UID once before the merge.
                Dictionary<Guid, GlobalViewSearchQueryParametersModel> all = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GlobalViewSearchQueryParametersModel model;
                foreach (GlobalViewSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // The new model is added to the lookup below, so a UID repeated within one
                    // batch creates one node and then updates that same model.
                    if (!all.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((GlobalViewSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new GlobalViewSearchQueryParametersModelValueNode(model));
                        all.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model instance is
                        // updated directly and is already held by its node.
                        Transform(all[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model. Each contract field is copied only when its model wrapper
        /// exists and has a value; otherwise the contract keeps that field's default.
        /// </summary>
        public static GlobalViewSearchQueryResultSetDataContract Transform(GlobalViewSearchQueryResultSetModel model)
        {
            GlobalViewSearchQueryResultSetDataContract dc = null;
        
            if (model != null)
            {
                dc = new GlobalViewSearchQueryResultSetDataContract();
        
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
               // The wrapper's Value is itself nullable here, so the second .Value unwraps it once
               // HasValue has been checked.
               if (model.Id != null && model.Id.HasValue) 
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ObjectId != null && model.ObjectId.HasValue) 
                {
                    dc.ObjectId = model.ObjectId.Value.Value;
                }
                if (model.ObjectVersion != null && model.ObjectVersion.HasValue) 
                {
                    dc.ObjectVersion = model.ObjectVersion.Value;
                }
            }
        
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes.
        /// HasMoreEntities is not copied back from the tree.
        /// </summary>
        public static CustomListDataContract<GlobalViewSearchQueryResultSetDataContract> Transform(NodeBase<GlobalViewSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GlobalViewSearchQueryResultSetDataContract> list = null;
        
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GlobalViewSearchQueryResultSetDataContract>();
                list.Items = new Collections.CustomList<GlobalViewSearchQueryResultSetDataContract>();
                foreach (GlobalViewSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null gives a null entry, since the single-item
                    // overload returns null for it.
                    list.Items.Add(Transform(model.Value));
                }
            }
        
            return list;
        }
        /// <summary>
        /// A null contract returns the model argument as given, possibly null. Otherwise the model
        /// is created if needed and filled from the contract. Its property wrappers must already
        /// exist, because they are dereferenced without checks.
        /// </summary>
        public static GlobalViewSearchQueryResultSetModel Transform(GlobalViewSearchQueryResultSetModel model, GlobalViewSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GlobalViewSearchQueryResultSetModel();
                }
                    model.InternalUID = dc.InternalUID;
     
                // Value and OriginalValue are set to the same value, so each loaded field starts
                // with no difference between the two.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                model.ObjectId.Value = dc.ObjectId;
                model.ObjectId.OriginalValue = model.ObjectId.Value;
                
                // When the contract has no ObjectVersion, an existing model keeps its previous
                // ObjectVersion rather than having it cleared.
                if (dc.ObjectVersion.HasValue)
                {
                    model.ObjectVersion.Value = dc.ObjectVersion;
                    model.ObjectVersion.OriginalValue = model.ObjectVersion.Value;
                }
            }
        
            return model;
        }
        /// <summary>
        /// Same merge as for parameters. For example, with nodes for UIDs A and B and a batch
        /// holding B and C, B's model is updated in place, a node for C is appended, and A stays,
        /// giving A, B, C.
        /// </summary>
        public static NodeBase<GlobalViewSearchQueryResultSetModelValueNode> Transform(NodeBase<GlobalViewSearchQueryResultSetModelValueNode> list, CustomListDataContract<GlobalViewSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GlobalViewSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GlobalViewSearchQueryResultSetModel> all = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GlobalViewSearchQueryResultSetModel model;
                foreach (GlobalViewSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!all.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((GlobalViewSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new GlobalViewSearchQueryResultSetModelValueNode(model));
                        all.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(all[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Same null handling as the other model-to-contract overloads, covering name, field, class
        /// name, creation date and activation state as well.
        /// </summary>
        public static MetaObjectContextSearchQueryResultSetDataContract Transform(MetaObjectContextSearchQueryResultSetModel model)
        {
            MetaObjectContextSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new MetaObjectContextSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
               if (model.Id != null && model.Id.HasValue) 
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue) 
                {
                    dc.Name = model.Name.Value;
                }
                if (model.FieldName != null && model.FieldName.HasValue) 
                {
                    dc.FieldName = model.FieldName.Value;
                }
                if (model.ObjectClassName != null && model.ObjectClassName.HasValue) 
                {
                    dc.ObjectClassName = model.ObjectClassName.Value;
                }
                if (model.CreationDate != null && model.CreationDate.HasValue) 
                {
                    dc.CreationDate = model.CreationDate.Value.Value;
                }
                if(model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
            }

            return dc;
        }
        /// <summary>
        /// Returns null for a null or childless tree, otherwise one contract per child in child
        /// order.
        /// </summary>
        public static CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> Transform(NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract>();
                list.Items = new Collections.CustomList<MetaObjectContextSearchQueryResultSetDataContract>();
                foreach (MetaObjectContextSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    list.Items.Add(Transform(model.Value));
                }
            }

            return list;
        }
        /// <summary>
        /// Unlike ObjectVersion above, every field here is overwritten unconditionally, so a
        /// contract field with no value replaces whatever the model held.
        /// </summary>
        public static MetaObjectContextSearchQueryResultSetModel Transform(MetaObjectContextSearchQueryResultSetModel model, MetaObjectContextSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaObjectContextSearchQueryResultSetModel();
                }
                    model.InternalUID = dc.InternalUID;
     
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                model.FieldName.Value = dc.FieldName;
                model.FieldName.OriginalValue = model.FieldName.Value;
                
                model.ObjectClassName.Value = dc.ObjectClassName;
                model.ObjectClassName.OriginalValue = model.ObjectClassName.Value;
                
                model.CreationDate.Value = dc.CreationDate;
                model.CreationDate.OriginalValue = model.CreationDate.Value;
                
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }

            return model;
        }
        /// <summary>
        /// Merges by InternalUID like the other tree overloads. Nodes whose UID is absent from the
        /// batch are kept, and the return is the tree argument unchanged when the batch is null or
        /// empty.
        /// </summary>
        public static NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode> Transform(NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode> list, CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, MetaObjectContextSearchQueryResultSetModel> all = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MetaObjectContextSearchQueryResultSetModel model;
                foreach (MetaObjectContextSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!all.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((MetaObjectContextSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new MetaObjectContextSearchQueryResultSetModelValueNode(model));
                        all.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(all[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model. Copies only the fields whose wrappers exist and hold a
        /// value, leaving the rest at the contract's defaults.
        /// </summary>
        public static BubbleChartItemDataContract Transform(BubbleChartItemModel model)
        {
            BubbleChartItemDataContract dc = null;

            if (model != null)
            {
                dc = new BubbleChartItemDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
               if (model.Text != null && model.Text.HasValue) 
                {
                    dc.Text = model.Text.Value;
                }
                if (model.Position != null && model.Position.HasValue) 
                {
                    dc.Position = model.Position.Value.Value;
                }
                if (model.CssClass != null && model.CssClass.HasValue) 
                {
                    dc.CssClass = model.CssClass.Value;
                }
                if (model.IsPrivateProcedure != null && model.IsPrivateProcedure.HasValue) 
                {
                    dc.IsPrivateProcedure = model.IsPrivateProcedure.Value;
                }
                if (model.ItemValue != null && model.ItemValue.HasValue) 
                {
                    dc.ItemValue = model.ItemValue.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) 
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Called after the item's own fields are copied, passing the contract and the
                // source model together.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
    }
}
