/*
 * Converts bubble chart item data between service data contracts (create, plain and update forms)
 * and MVC BubbleChartItemModel objects and their tree nodes. The inbound Transform overloads copy
 * each contract field into the model's Value, mirror it into OriginalValue, and create the model
 * when none is passed. The list overloads merge incoming contracts into a NodeBase by InternalUID:
 * matching models are updated in place and new ones are appended. The outbound TransformToCreate
 * and TransformToUpdate overloads copy only fields whose model wrappers are non-null and report
 * HasValue, and their list versions map child nodes in order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		#region Adapter for MVC BubbleChartItem

		/// <summary>
		/// Loads a create contract into a model. Unlike the overload taking
		/// BubbleChartItemDataContract, it fills no audit data.
		/// </summary>
		public static BubbleChartItemModel Transform(BubbleChartItemModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract dc)
        {
		 // With a null contract, the model is returned as given, which may itself be null.
		 if (dc != null)
            {
                if (model == null)
                 model = new BubbleChartItemModel();

				 // InternalUID is a plain property rather than a Value/OriginalValue pair. The
				 // list overloads use it as the merge key.
				 model.InternalUID = dc.InternalUID;
				
					model.Id.Value = dc.Id;
					// Copying Value into OriginalValue right after loading makes the two agree, so
					// the freshly loaded field starts out matching its source.
					model.Id.OriginalValue = model.Id.Value;

					model.Text.Value = dc.Text;
					model.Text.OriginalValue = model.Text.Value;

					model.Position.Value = dc.Position;
					model.Position.OriginalValue = model.Position.Value;

					model.CssClass.Value = dc.CssClass;
					model.CssClass.OriginalValue = model.CssClass.Value;

					// IsPrivateProcedure is only overwritten when the contract carries a value.
					// When merging a null into an existing model whose flag is true, the flag
					// stays true.
					if (dc.IsPrivateProcedure.HasValue)
					{
					model.IsPrivateProcedure.Value = dc.IsPrivateProcedure;
					model.IsPrivateProcedure.OriginalValue = model.IsPrivateProcedure.Value;
					}

					model.ItemValue.Value = dc.ItemValue;
					model.ItemValue.OriginalValue = model.ItemValue.Value;
			}
		return model;
		}

        public static BubbleChartItemModel Transform(BubbleChartItemModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BubbleChartItemModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Text.Value = dc.Text;
                model.Text.OriginalValue = model.Text.Value;
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                model.CssClass.Value = dc.CssClass;
                model.CssClass.OriginalValue = model.CssClass.Value;
                if (dc.IsPrivateProcedure.HasValue)
                {
                    model.IsPrivateProcedure.Value = dc.IsPrivateProcedure;
                    model.IsPrivateProcedure.OriginalValue = model.IsPrivateProcedure.Value;
                }
                model.ItemValue.Value = dc.ItemValue;
                model.ItemValue.OriginalValue = model.ItemValue.Value;

                // Audit data is copied through ModelAdapterHelper after all field values have been
                // set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        public static NodeBase<BubbleChartItemModelValueNode> Transform(NodeBase<BubbleChartItemModelValueNode> list,
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, and HasMoreChildNodes is
            // left untouched as well.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BubbleChartItemModelValueNode>();

                // Passes the service's paging flag through, so the tree can signal that more items
                // exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing nodes share the same InternalUID.
                var UIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Contracts whose UID is not yet in the tree become new child nodes, appended
                    // in contract order.
                    if (!UIDs.ContainsKey(dc.InternalUID))
                    {
                        var m = Transform(null, dc);
                        list.AddChildNode(new BubbleChartItemModelValueNode(m));
                        // Registering the new model keeps a repeated UID later in the same batch
                        // from adding a second node. For example, UIDs A, B, A into an empty tree
                        // give two nodes, and the second A overwrites the first A's fields.
                        UIDs.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // An existing model is updated in place, so its node keeps its position
                        // and any UIDs not in this batch remain in the tree.
                        Transform(UIDs[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes.
        /// </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemDataContract> Transform(NodeBase<BubbleChartItemModelValueNode> models)
        {
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemDataContract>();
                list.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // Each child's model goes through the single-model Transform overload that
                    // produces a BubbleChartItemDataContract, preserving child order.
                    list.Items.Add(Transform(item.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a create contract from a model, or returns null for a null model.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract TransformToCreate(BubbleChartItemModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract();
                if (model != null)
                {
                    // InternalUID is always copied, even when every other field is skipped.
                    dc.InternalUID = model.InternalUID;
                    
                        
                        // A field whose wrapper is null or reports no value is left at the
                        // contract's default.
                        if (model.Text != null && model.Text.HasValue)
                        {
                            dc.Text = model.Text.Value;
                            
                        }
                        
                    
                        
                        if (model.Position != null && model.Position.HasValue)
                        {
                            // The wrapper's Value is a nullable that is unwrapped here. HasValue
                            // is checked before the unwrap is reached.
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
                        
                    
                        
                        // Id is copied when present. The create contract has no VersionNumber,
                        // which is set only on the update path.
                        if (model.Id != null && model.Id.HasValue)
                        {
                            dc.Id = model.Id.Value.Value;
                            
                        }
                        
                    
                }
                
                
            }

            return dc;
        }

        /// <summary>
        /// Maps every child node to a create contract in order. It returns null when the tree is
        /// null or has no children.
        /// </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract> TransformToCreate(NodeBase<BubbleChartItemModelValueNode> models)
        {
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract>();
                list.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // A child whose Value is null yields a null entry in the list, because
                    // TransformToCreate returns null for a null model.
                    list.Items.Add(TransformToCreate(item.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Builds an update contract the same way as TransformToCreate, using the same HasValue
        /// checks and defaults, and additionally copies VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemUpdateDataContract TransformToUpdate(BubbleChartItemModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is copied unconditionally, as on the create path.
                    dc.InternalUID = model.InternalUID;
                    
                        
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
                        
                    
                        
                        // VersionNumber is copied only when the model holds one. Otherwise the
                        // contract keeps its default.
                        if (model.VersionNumber != null && model.VersionNumber.HasValue)
                        {
                            dc.VersionNumber = model.VersionNumber.Value.Value;
                            
                        }
                        
                    
                }
                
                
            }

            return dc;
        }

        /// <summary>
        /// Maps child nodes to update contracts in order, returning null for a null or childless
        /// tree.
        /// </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemUpdateDataContract> TransformToUpdate(NodeBase<BubbleChartItemModelValueNode> models)
        {
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemUpdateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemUpdateDataContract>();
                list.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemUpdateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // As with the create list, a child with a null Value produces a null entry.
                    list.Items.Add(TransformToUpdate(item.Value));
                }
            }


            return list;
        }

        /// <summary>
        /// Merges create contracts into the tree with the same UID-keyed rules as the
        /// BubbleChartItemDataContract list overload.
        /// </summary>
        public static NodeBase<BubbleChartItemModelValueNode> Transform(NodeBase<BubbleChartItemModelValueNode> list,
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BubbleChartItemModelValueNode>();

                // Copies the paging flag from the incoming contract list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if the existing tree already holds two nodes with the same InternalUID.
                var UIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!UIDs.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the create-contract Transform, so new models built here get
                        // no audit data.
                        var m = Transform(null, dc);
                        list.AddChildNode(new BubbleChartItemModelValueNode(m));
                        UIDs.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // An existing model with this UID is refreshed in place. Its
                        // IsPrivateProcedure is kept when the contract's flag is null.
                        Transform(UIDs[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion
	}
}
