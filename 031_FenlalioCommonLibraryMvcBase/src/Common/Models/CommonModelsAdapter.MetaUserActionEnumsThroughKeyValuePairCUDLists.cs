/*
 * Turns editable collections of value nodes for three entity kinds into create/update/delete batch
 * contracts, and folds a returned batch back into a node. Each TransformToCUDList overload walks
 * the model's values and routes each item by its Id. An item with no Id or a non-positive Id
 * becomes a create entry through TransformToCreate, and an item with a positive Id becomes an
 * update entry through TransformToUpdate. RemovedIds are copied into DeletedEntities. The contract
 * and each of its lists are created only when something is added, so the result is null when there
 * is nothing to send, and a list stays null when nothing falls into it. The Transform overloads
 * pass their work to ModelsAdapterHelper.TransformLists.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region MetaUserActionEnumsModelValueNode
        /// <summary>
        /// Builds the batch in one pass over model.Value, then one pass over RemovedIds. For
        /// example, items with Ids null, 0 and 7 plus RemovedIds {3} give two create entries, one
        /// update entry and DeletedEntities {3}. A null model, or one with no values and no removed
        /// ids, returns null.
        /// </summary>
        public static MetaUserActionEnumsCUDListDataContract TransformToCUDList(MetaUserActionEnumsModelValueNodeCollectionValueNode model)
        {
            // Stays null until an item or a removed id needs it, so callers must expect a null
            // result.
            MetaUserActionEnumsCUDListDataContract dc = null;
            if (model != null)
            {
                // When HasValue is false, the values are skipped but removed ids are still read
                // below.
                if (model.HasValue)
                {
                    foreach (var requestEditorModel in model.Value)
                    {
                        // Zero and negative Ids count as unsaved, the same as a missing Id. Each
                        // entry's Value must be non-null here, because it is read without a check.
                        if (requestEditorModel.Value.Id.HasValue == false || requestEditorModel.Value.Id.Value <= 0)
                        {
                            // This null check is repeated in every branch because any branch may
                            // be the first to add something.
                            if (dc == null)
                            {
                                dc = new MetaUserActionEnumsCUDListDataContract();
                            }
                            // Items is set together with the list wrapper so that the Add call
                            // below has a backing collection.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<MetaUserActionEnumsCreateDataContract>()
                                {
                                    Items = new Collections.CustomList<MetaUserActionEnumsCreateDataContract>()
                                };
                            }
                            // Create entries keep the enumeration order of model.Value.
                            dc.NewEntities.Add(TransformToCreate(requestEditorModel.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new MetaUserActionEnumsCUDListDataContract();
                            }
                            // ExistingEntities is created on the first update entry only, so a
                            // batch of new items alone leaves it null.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<MetaUserActionEnumsUpdateDataContract>()
                                {
                                    Items = new Collections.CustomList<MetaUserActionEnumsUpdateDataContract>()
                                };
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(requestEditorModel.Value));
                        }
                    }
                }
                // Deletions are handled apart from HasValue, so a model that holds only removals
                // still yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new MetaUserActionEnumsCUDListDataContract();
                    }
                    // If no values produced a contract, DeletedEntities is the only list set.
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>()
                        {
                            Items = new Collections.CustomList<long>()
                        };
                    }
                    // Ids are copied as given; duplicates and non-positive ids are not filtered.
                    foreach(var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Calls TransformLists with the contract, the current node and a new empty node. The two
        /// Transform method groups are bound by overload resolution to the Transform overloads that
        /// match the helper's delegate parameters for this entity type.
        /// </summary>
        public static NodeBase<MetaUserActionEnumsModelValueNode> Transform(NodeBase<MetaUserActionEnumsModelValueNode> list, MetaUserActionEnumsCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MetaUserActionEnumsCUDListDataContract, MetaUserActionEnumsCreateDataContract, MetaUserActionEnumsUpdateDataContract, MetaUserActionEnumsModelValueNode, MetaUserActionEnumsModel>(dc, list, new NodeBase<MetaUserActionEnumsModelValueNode>(),
                Transform, Transform);
        }
        #endregion
        #region LovMasterModelValueNode
        /// <summary>
        /// Same routing as the MetaUserActionEnums overload, applied to LovMaster items: a
        /// non-positive or missing Id goes to create, a positive Id to update, and RemovedIds to
        /// delete.
        /// </summary>
        public static LovMasterCUDListDataContract TransformToCUDList(LovMasterModelValueNodeCollectionValueNode model)
        {
            LovMasterCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var requestEditorModel in model.Value)
                    {
                        // The Id test decides between create and update, so an item whose Id is 0
                        // is sent as a new entity.
                        if (requestEditorModel.Value.Id.HasValue == false || requestEditorModel.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new LovMasterCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<LovMasterCreateDataContract>()
                                {
                                    Items = new Collections.CustomList<LovMasterCreateDataContract>()
                                };
                            }
                            // TransformToCreate is chosen here by overload resolution on the
                            // LovMaster value type.
                            dc.NewEntities.Add(TransformToCreate(requestEditorModel.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new LovMasterCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<LovMasterUpdateDataContract>()
                                {
                                    Items = new Collections.CustomList<LovMasterUpdateDataContract>()
                                };
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(requestEditorModel.Value));
                        }
                    }
                }
                // Runs even when model.Value is empty, so pure deletions still produce a LovMaster
                // contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new LovMasterCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>()
                        {
                            Items = new Collections.CustomList<long>()
                        };
                    }
                    foreach(var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// The LovMaster counterpart of the Transform above; only the type arguments to
        /// TransformLists differ.
        /// </summary>
        public static NodeBase<LovMasterModelValueNode> Transform(NodeBase<LovMasterModelValueNode> list, LovMasterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<LovMasterCUDListDataContract, LovMasterCreateDataContract, LovMasterUpdateDataContract, LovMasterModelValueNode, LovMasterModel>(dc, list, new NodeBase<LovMasterModelValueNode>(),
                Transform, Transform);
        }
        #endregion
        #region KeyValuePairModelValueNode
        /// <summary>
        /// KeyValuePair version of the same create/update/delete split. An empty or null model
        /// returns null rather than an empty contract.
        /// </summary>
        public static KeyValuePairCUDListDataContract TransformToCUDList(KeyValuePairModelValueNodeCollectionValueNode model)
        {
            KeyValuePairCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var requestEditorModel in model.Value)
                    {
                        // A missing Id and an Id of zero or below both lead to a create entry;
                        // only a positive Id leads to an update entry.
                        if (requestEditorModel.Value.Id.HasValue == false || requestEditorModel.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new KeyValuePairCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<KeyValuePairCreateDataContract>()
                                {
                                    Items = new Collections.CustomList<KeyValuePairCreateDataContract>()
                                };
                            }
                            dc.NewEntities.Add(TransformToCreate(requestEditorModel.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new KeyValuePairCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<KeyValuePairUpdateDataContract>()
                                {
                                    Items = new Collections.CustomList<KeyValuePairUpdateDataContract>()
                                };
                            }
                            // TransformToUpdate is bound to the KeyValuePair overload by the type
                            // of requestEditorModel.Value.
                            dc.ExistingEntities.Add(TransformToUpdate(requestEditorModel.Value));
                        }
                    }
                }
                // Removed KeyValuePair ids are added after all created and updated items, whatever
                // order the user took.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new KeyValuePairCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>()
                        {
                            Items = new Collections.CustomList<long>()
                        };
                    }
                    // Each id is added one at a time through the list wrapper's Add.
                    foreach(var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Null when neither values nor removed ids were present.
            return dc;
        }
        /// <summary>
        /// KeyValuePair counterpart of the other Transform overloads; the new empty node and both
        /// method groups are passed in the same way.
        /// </summary>
        public static NodeBase<KeyValuePairModelValueNode> Transform(NodeBase<KeyValuePairModelValueNode> list, KeyValuePairCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<KeyValuePairCUDListDataContract, KeyValuePairCreateDataContract, KeyValuePairUpdateDataContract, KeyValuePairModelValueNode, KeyValuePairModel>(dc, list, new NodeBase<KeyValuePairModelValueNode>(),
                Transform, Transform);
        }
        #endregion
    }
}
