/*
 * Converts batch input process models to and from service data contracts. Outbound,
 * TransformToCreate and TransformToUpdate copy only the model fields that hold a value into a new
 * contract, and the tree overloads map each child node. Inbound, the Transform overloads write
 * contract values into a model, creating one if needed, and set each OriginalValue equal to the
 * loaded Value. The list overloads merge incoming contracts into an existing node tree by
 * InternalUID: they update matching nodes in place and append the rest. Parameters go through the
 * TransformToCUDList and Transform overloads defined elsewhere in this partial adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	#region BatchinputModelsAdapter
    public static partial class BatchinputModelsAdapter
    {

		#region BatchInputProcess
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a fresh create contract, and any
        /// wrapped field whose HasValue is false leaves that contract property at its default.
        /// </summary>
        public static BatchInputProcessCreateDataContract TransformToCreate(BatchInputProcessModel model)
        {
            BatchInputProcessCreateDataContract newDC = null;

            if (model != null)
			{
                newDC = new BatchInputProcessCreateDataContract();

                if (model != null)
                {
                    newDC.InternalUID = model.InternalUID;
                }
                // Each wrapper is checked for null and for HasValue, so a missing wrapper and an
                // empty wrapper both skip the assignment.
                if (model.Name != null && model.Name.HasValue)
                {
                    newDC.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    newDC.Description = model.Description.Value;
                }
                if (model.BatchInputFileId != null && model.BatchInputFileId.HasValue)
                {
                    // The wrapper's Value is itself unwrapped again with a second .Value to reach
                    // the plain value the contract expects.
                    newDC.BatchInputFileId = model.BatchInputFileId.Value.Value;
                }
                if (model.Parameters != null)
                {
					// Parameters are copied whenever the wrapper exists, with no HasValue check,
					// and converted through TransformToCUDList.
					newDC.Parameters = TransformToCUDList(model.Parameters);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    newDC.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    newDC.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
			}
			
			return newDC;
		}

        /// <summary>
        /// Returns null when the tree is null or has no child nodes, so callers cannot tell the two
        /// cases apart. Otherwise every child node's Value is converted in tree order, and a child
        /// whose Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<BatchInputProcessCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessModelValueNode> models)
		{
			CustomListDataContract<BatchInputProcessCreateDataContract> listDC = null;
			
			if (models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<BatchInputProcessCreateDataContract>();
				listDC.Items = new CustomList<BatchInputProcessCreateDataContract>();
				
				foreach (BatchInputProcessModelValueNode node in models.ChildNodes)
				{
					listDC.Items.Add(BatchinputModelsAdapter.TransformToCreate(node.Value));
				}
			}
			
			return listDC;
		}

        /// <summary>
        /// Follows the same field-by-field rules as TransformToCreate, plus VersionNumber, which
        /// only the update contract carries.
        /// </summary>
        public static BatchInputProcessUpdateDataContract TransformToUpdate(BatchInputProcessModel model)
        {
            BatchInputProcessUpdateDataContract newDC = null;

            if (model != null)
			{
                newDC = new BatchInputProcessUpdateDataContract();

                if (model != null)
                {
                    newDC.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    newDC.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    newDC.Description = model.Description.Value;
                }
                if (model.BatchInputFileId != null && model.BatchInputFileId.HasValue)
                {
                    newDC.BatchInputFileId = model.BatchInputFileId.Value.Value;
                }
                if (model.Parameters != null)
                {
					newDC.Parameters = TransformToCUDList(model.Parameters);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    newDC.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    newDC.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                // VersionNumber is unwrapped twice like Id, and it is left at the contract default
                // when the model has no value for it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    newDC.VersionNumber = model.VersionNumber.Value.Value;
                }
			}
			
			return newDC;
		}

        /// <summary>
        /// Has the same null and empty handling as the create list overload, but maps each child
        /// through TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<BatchInputProcessUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessModelValueNode> models)
		{
			CustomListDataContract<BatchInputProcessUpdateDataContract> listDC = null;
			
			if (models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<BatchInputProcessUpdateDataContract>();
				listDC.Items = new CustomList<BatchInputProcessUpdateDataContract>();
				
				foreach (BatchInputProcessModelValueNode node in models.ChildNodes)
				{
					listDC.Items.Add(BatchinputModelsAdapter.TransformToUpdate(node.Value));
				}
			}
			
			return listDC;
		}

        /// <summary>
        /// Fills the given model, or a new one when model is null, from a read contract and returns
        /// it. A null dc returns the model argument unchanged, which may be null.
        /// </summary>
        public static BatchInputProcessModel Transform(BatchInputProcessModel model, BatchInputProcessDataContract dc)
        {
            if (dc != null)
			{
                if (model == null)
                {
                    model = new BatchInputProcessModel();
                }

                model.InternalUID = dc.InternalUID;
                // The wrapper properties are dereferenced without null checks, so the model must
                // already hold non-null Id, Name and the other wrappers.
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after loading leaves both equal for every
                // field this method sets.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // When the contract has no Description, the model keeps its previous Description
                // value and OriginalValue instead of being cleared.
                if (dc.Description != null)
                { 
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
				model.BatchInputFileId.Value = dc.BatchInputFileId;
                model.BatchInputFileId.OriginalValue = model.BatchInputFileId.Value;
                // Parameters are merged into the existing parameter tree through the matching
                // Transform overload, not replaced, and are left untouched when the contract sends
                // none.
                if (dc.Parameters != null)
                { 
                    model.Parameters.Value = BatchinputModelsAdapter.Transform(model.Parameters.Value, dc.Parameters);
					model.Parameters.OriginalValue = model.Parameters.Value;
				}
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				// Audit data is filled only on this read-contract path; the create-contract
				// overload below does not call FillModelAudit.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into the tree and returns it. When dcs is null or empty,
        /// the list is returned as given, possibly null, and HasMoreChildNodes is not touched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessModelValueNode> list, CustomListDataContract<BatchInputProcessDataContract> dcs)
        {
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessModelValueNode>();
				}
					
				// The paging flag is copied even if every contract matches an existing node.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Indexes the existing nodes by InternalUID. ToDictionary throws if two existing
				// nodes share an InternalUID.
				Dictionary<Guid, BatchInputProcessModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (BatchInputProcessDataContract dc in dcs.Items)
				{
					// Example: the tree holds A and the contracts are [A', B]. A is updated in
					// place from A', B becomes a new appended node, and the tree ends with two
					// children in the order A, B.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						BatchInputProcessModel newModel = Transform((BatchInputProcessModel)null, dc);
						
						list.AddChildNode(new BatchInputProcessModelValueNode(newModel));
						
						// The new model is registered here, so a later contract with the same
						// InternalUID in the same batch updates it instead of adding a second
						// node.
						dictionary.Add(dc.InternalUID, newModel);
					}
					else
					{
						// The returned model is not reassigned because the dictionary entry is
						// mutated in place.
						BatchinputModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			
			return list;
		}
        
        /// <summary>
        /// Mirrors the read-contract Transform for create contracts, including keeping the old
        /// Description and Parameters when they are absent, but it does not fill audit data.
        /// </summary>
        public static BatchInputProcessModel Transform(BatchInputProcessModel model, BatchInputProcessCreateDataContract dc)
        {
            if (dc != null)
			{
                if (model == null)
                {
                    model = new BatchInputProcessModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.Description != null)
                { 
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
				model.BatchInputFileId.Value = dc.BatchInputFileId;
                model.BatchInputFileId.OriginalValue = model.BatchInputFileId.Value;
                if (dc.Parameters != null)
                { 
                    model.Parameters.Value = BatchinputModelsAdapter.Transform(model.Parameters.Value, dc.Parameters);
					model.Parameters.OriginalValue = model.Parameters.Value;
				}
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            
            return model;
        }

        /// <summary>
        /// Applies the same InternalUID merge as the read-contract list overload to create
        /// contracts, mapping each one through the create-contract Transform.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessModelValueNode> list, CustomListDataContract<BatchInputProcessCreateDataContract> dcs)
        {
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessModelValueNode>();
				}
					
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				Dictionary<Guid, BatchInputProcessModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (BatchInputProcessCreateDataContract dc in dcs.Items)
				{
					// Duplicate InternalUIDs within dcs resolve the same way as in the read
					// overload: the first adds a node and later ones update it.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						BatchInputProcessModel newModel = Transform((BatchInputProcessModel)null, dc);
						
						list.AddChildNode(new BatchInputProcessModelValueNode(newModel));
						
						dictionary.Add(dc.InternalUID, newModel);
					}
					else
					{
						BatchinputModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			
			return list;
		}
		#endregion

	}
	#endregion
}
