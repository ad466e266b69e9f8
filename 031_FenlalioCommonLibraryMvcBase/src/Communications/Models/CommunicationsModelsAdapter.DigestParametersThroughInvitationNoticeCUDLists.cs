/*
 * Converts tree-model collections of digest parameters, inbox items and invitation notices into
 * contracts that list entities to create, update and delete, and turns such contracts back into
 * model trees. Each TransformToCUDList walks the collection's nodes. A node whose Id is positive
 * goes to the update list through TransformToUpdate, and any other node goes to the create list
 * through TransformToCreate. The collection's RemovedIds are then copied into the deleted list.
 * Each reverse Transform passes the contract and the current tree to
 * ModelsAdapterHelper.TransformLists, together with per-item create and update converters. The
 * three entity types follow the same steps.
 */
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
        public static partial class CommunicationsModelsAdapter
    {
           /// <summary>
           /// Returns null when the model is null, or when it has no nodes and no removed ids. For
           /// example, nodes with Id 5, null and 0 plus RemovedIds {9} give an ExistingEntities
           /// list with one update, a NewEntities list with two creates, and a DeletedEntities list
           /// holding 9.
           /// </summary>
           public static Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersCUDListDataContract TransformToCUDList(DigestParametersModelValueNodeCollectionValueNode model)
        {
            // The result stays null until the first entry needs a home, so callers get null
            // instead of an empty contract when there is nothing to send.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersCUDListDataContract ret = null;
            if (null != model)
            {
                // When HasValue is false, the node loop is skipped, but removed ids below are
                // still processed.
                if (model.HasValue)
                {
                    foreach(var node in model.Value)
                    {
                        // Only an Id that is present and greater than zero counts as an existing
                        // entity. A null, zero or negative Id, such as -3, sends the node to the
                        // create list.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // The contract and each of its lists are created lazily on first use.
                            // Lists that never receive an entry remain null in the returned
                            // contract.
                            if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersCUDListDataContract(); }
                            if (null == ret.ExistingEntities)
                            {
                                // The wrapper gets an empty Items list at creation, before its
                                // first Add call.
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DigestParametersUpdateDataContract>();
                                ret.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersUpdateDataContract>();
                            }
                            // node.Value is the model itself; only its Id decides which converter
                            // runs.
                            ret.ExistingEntities.Add(TransformToUpdate(node.Value));
                        } 
                        else 
                        {
                            if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersCUDListDataContract(); }
                            if (null == ret.NewEntities)
                            {
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DigestParametersCreateDataContract>();
                                ret.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersCreateDataContract>();
                            }
                            ret.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                
                // Deletions are handled after the nodes and independently of HasValue. A null or
                // empty RemovedIds leaves DeletedEntities null.
                if(null != model.RemovedIds && model.RemovedIds.Count > 0)
                {
                    if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersCUDListDataContract(); }
                    if (null == ret.DeletedEntities)
                    {
                        ret.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        ret.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Each id is added in its order, with no check for repeats or for ids that
                    // also appear on nodes in the update list.
                    foreach(var id in model.RemovedIds)
                    {
                        ret.DeletedEntities.Add(id);
                    }
                }
            }
            // Any combination of the three lists can be null here, so consumers must check each
            // one.
            return ret;
        }
        
        /// <summary>
        /// Builds a model tree from a contract by delegating to ModelsAdapterHelper.TransformLists.
        /// It passes the contract, the existing tree, a fresh empty NodeBase, and two lambdas that
        /// adapt the create and update overloads of Transform to the delegate shapes the helper
        /// takes.
        /// </summary>
        public static NodeBase<DigestParametersModelValueNode> Transform(NodeBase<DigestParametersModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersCUDListDataContract dc)
        {
            // A new NodeBase is created on every call, so no tree instance is shared between
            // calls.
            return ModelsAdapterHelper.TransformLists(dc, list,
                new NodeBase<DigestParametersModelValueNode>(),
                (DigestParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersCreateDataContract create) => { return Transform(model, create); },
                (DigestParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestParametersUpdateDataContract update) => { return Transform(model, update); }
            );
        }
        
        /// <summary>
        /// Same split as the digest parameters version, for inbox items. Positive ids become
        /// InboxItemUpdateDataContract entries, other ids become InboxItemCreateDataContract
        /// entries, and RemovedIds become the deleted list. Null comes back when there is nothing
        /// to report.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCUDListDataContract TransformToCUDList(InboxItemModelValueNodeCollectionValueNode model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCUDListDataContract ret = null;
            if (null != model)
            {
                if (model.HasValue)
                {
                    foreach(var node in model.Value)
                    {
                        // An inbox item with Id 0 or no Id is treated as new, not as an update.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCUDListDataContract(); }
                            if (null == ret.ExistingEntities)
                            {
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemUpdateDataContract>();
                                ret.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemUpdateDataContract>();
                            }
                            ret.ExistingEntities.Add(TransformToUpdate(node.Value));
                        } 
                        else 
                        {
                            if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCUDListDataContract(); }
                            if (null == ret.NewEntities)
                            {
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemCreateDataContract>();
                                ret.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCreateDataContract>();
                            }
                            ret.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                
                // Removed inbox item ids are copied even when the node collection has no value.
                if(null != model.RemovedIds && model.RemovedIds.Count > 0)
                {
                    if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCUDListDataContract(); }
                    if (null == ret.DeletedEntities)
                    {
                        ret.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        ret.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach(var id in model.RemovedIds)
                    {
                        ret.DeletedEntities.Add(id);
                    }
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Reverse conversion for inbox items. It follows the same TransformLists call shape as the
        /// digest parameters version, with InboxItemModel converters.
        /// </summary>
        public static NodeBase<InboxItemModelValueNode> Transform(NodeBase<InboxItemModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists(dc, list,
                new NodeBase<InboxItemModelValueNode>(),
                (InboxItemModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCreateDataContract create) => { return Transform(model, create); },
                (InboxItemModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemUpdateDataContract update) => { return Transform(model, update); }
            );
        }
        
        /// <summary>
        /// Builds the invitation notice contract with the same rules. A positive Id maps to an
        /// update entry, anything else maps to a create entry, RemovedIds fill the deleted list,
        /// and the result is null if none of these produce an entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCUDListDataContract TransformToCUDList(InvitationNoticeModelValueNodeCollectionValueNode model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCUDListDataContract ret = null;
            if (null != model)
            {
                if (model.HasValue)
                {
                    foreach(var node in model.Value)
                    {
                        // The same positive-Id test decides between update and create for
                        // invitation notices.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCUDListDataContract(); }
                            if (null == ret.ExistingEntities)
                            {
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InvitationNoticeUpdateDataContract>();
                                ret.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract>();
                            }
                            ret.ExistingEntities.Add(TransformToUpdate(node.Value));
                        } 
                        else 
                        {
                            if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCUDListDataContract(); }
                            if (null == ret.NewEntities)
                            {
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InvitationNoticeCreateDataContract>();
                                ret.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract>();
                            }
                            ret.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                
                // Removed invitation notice ids are appended after all node entries, so deletions
                // never interleave with creates or updates.
                if(null != model.RemovedIds && model.RemovedIds.Count > 0)
                {
                    if (null == ret) { ret = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCUDListDataContract(); }
                    if (null == ret.DeletedEntities)
                    {
                        ret.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        ret.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach(var id in model.RemovedIds)
                    {
                        ret.DeletedEntities.Add(id);
                    }
                }
            }
            // A null return means the invitation notice collection was null or held no nodes and
            // no removed ids.
            return ret;
        }
        
        /// <summary>
        /// Reverse conversion for invitation notices through TransformLists. The lambdas bind the
        /// InvitationNoticeModel overloads of Transform for create and update contracts.
        /// </summary>
        public static NodeBase<InvitationNoticeModelValueNode> Transform(NodeBase<InvitationNoticeModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCUDListDataContract dc)
        {
            // The lambda parameter types select which Transform overload each converter calls, so
            // these types must match the contract's create and update types.
            return ModelsAdapterHelper.TransformLists(dc, list,
                new NodeBase<InvitationNoticeModelValueNode>(),
                (InvitationNoticeModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeCreateDataContract create) => { return Transform(model, create); },
                (InvitationNoticeModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.InvitationNoticeUpdateDataContract update) => { return Transform(model, update); }
            );
        }
        
    }
}
