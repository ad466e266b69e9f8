/*
 * Converts message-box owner data contracts into MessageBoxOwnerModel instances held as child
 * nodes of a tree list, and converts search-result models back into data contracts. The three list
 * overloads share one merge pattern: they index the existing children by InternalUID, update a
 * matching model in place through the single-item overload for the same contract type, and append
 * a new node otherwise. Single-item transforms copy each field into Value and then set
 * OriginalValue to that same value, so the two match right after a transform. The reverse
 * direction copies only model fields that exist and hold a value, leaving the other contract
 * properties at their defaults.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        #region MessageBoxOwnerModel Transformations

        /// <summary>
        /// Merges a batch of owner contracts into list, building each new model through the
        /// single-item Transform overload for this contract type.
        /// </summary>
        public static NodeBase<MessageBoxOwnerModelValueNode> Transform(NodeBase<MessageBoxOwnerModelValueNode> list,
                                                                        CustomListDataContract<MessageBoxOwnerDataContract> dcs)
        {
            // A null or empty batch returns list untouched, which may be null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<MessageBoxOwnerModelValueNode>();
                }

                // The flag is overwritten from the latest batch only, so it reflects whether the
                // service reported more entities after this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs, because ToDictionary throws
                // ArgumentException on a duplicate key.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((MessageBoxOwnerModel)null, dc);

                        list.AddChildNode(new MessageBoxOwnerModelValueNode(model));
                        // Recording the new model lets a repeated UID later in the same batch
                        // update it instead of adding a second node; for a batch with UIDs A, B,
                        // A, the list gains two nodes and the second A overwrites the first A's
                        // fields.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model object is
                        // modified in place, and that object is the one already referenced by its
                        // node.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills model from an update contract, creating a model when none is passed; a null dc
        /// returns model unchanged, possibly null.
        /// </summary>
        public static MessageBoxOwnerModel Transform(MessageBoxOwnerModel model, MessageBoxOwnerUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MessageBoxOwnerModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;

                // A null CompanyCode keeps whatever company code the model already had, so an
                // update without one does not clear it.
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                // Only the update contract carries a version number; the create overload leaves
                // VersionNumber as it was.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, but each item is filled through the
        /// update-contract overload, so versions are refreshed too.
        /// </summary>
        public static NodeBase<MessageBoxOwnerModelValueNode> Transform(NodeBase<MessageBoxOwnerModelValueNode> list,
                                                                        CustomListDataContract<MessageBoxOwnerUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<MessageBoxOwnerModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((MessageBoxOwnerModel)null, dc);

                        list.AddChildNode(new MessageBoxOwnerModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills model from a create contract, with the same null rules as the update overload but
        /// without touching VersionNumber.
        /// </summary>
        public static MessageBoxOwnerModel Transform(MessageBoxOwnerModel model, MessageBoxOwnerCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MessageBoxOwnerModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, using the create-contract overload for each
        /// item.
        /// </summary>
        public static NodeBase<MessageBoxOwnerModelValueNode> Transform(NodeBase<MessageBoxOwnerModelValueNode> list,
                                                                        CustomListDataContract<MessageBoxOwnerCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<MessageBoxOwnerModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((MessageBoxOwnerModel)null, dc);

                        list.AddChildNode(new MessageBoxOwnerModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion MessageBoxOwnerModel Transformations

        #region MessageBoxSearchQueryResultSetModel

        /// <summary>
        /// Builds a search-result contract from model; a null model yields null rather than an
        /// empty contract.
        /// </summary>
        public static MessageBoxSearchQueryResultSetDataContract Transform(MessageBoxSearchQueryResultSetModel model)
        {
            MessageBoxSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new MessageBoxSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Fields read through Value.Value unwrap a nullable held by the model field, which
                // is why HasValue is checked first; a field that is null or has no value leaves
                // the contract property at its default.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value.Value;
                }
                if (model.HasAttachments != null && model.HasAttachments.HasValue)
                {
                    dc.HasAttachments = model.HasAttachments.Value.Value;
                }
                // From, ObjectReference, Subject and ProcedureUniqueIdentifier are assigned Value
                // directly, with no second unwrap.
                if (model.From != null && model.From.HasValue)
                {
                    dc.From = model.From.Value;
                }
                if (model.ObjectReference != null && model.ObjectReference.HasValue)
                {
                    dc.ObjectReference = model.ObjectReference.Value;
                }
                if (model.MessageType != null && model.MessageType.HasValue)
                {
                    dc.MessageType = model.MessageType.Value.Value;
                }
                if (model.Subject != null && model.Subject.HasValue)
                {
                    dc.Subject = model.Subject.Value;
                }
                if (model.MessageDate != null && model.MessageDate.HasValue)
                {
                    dc.MessageDate = model.MessageDate.Value.Value;
                }
                if (model.MessageState != null && model.MessageState.HasValue)
                {
                    dc.MessageState = model.MessageState.Value.Value;
                }
                if (model.ProcedureUniqueIdentifier != null && model.ProcedureUniqueIdentifier.HasValue)
                {
                    dc.ProcedureUniqueIdentifier = model.ProcedureUniqueIdentifier.Value;
                }
                if (model.Starred != null && model.Starred.HasValue)
                {
                    dc.Starred = model.Starred.Value.Value;
                }
                if (model.StarredInFavoritesView != null && model.StarredInFavoritesView.HasValue)
                {
                    dc.StarredInFavoritesView = model.StarredInFavoritesView.Value.Value;
                }
                if (model.IsReply != null && model.IsReply.HasValue)
                {
                    dc.IsReply = model.IsReply.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Converts every child node's model in child order; a null list or one without children
        /// returns null instead of an empty contract list.
        /// </summary>
        public static CustomListDataContract<MessageBoxSearchQueryResultSetDataContract> Transform(NodeBase<MessageBoxSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<MessageBoxSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MessageBoxSearchQueryResultSetDataContract>();
                // Items is assigned explicitly before the loop adds to it.
                dcs.Items = new Collections.CustomList<MessageBoxSearchQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null contributes a null entry, since the single-item
                    // Transform returns null for a null model.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        #endregion MessageBoxSearchQueryResultSetModel
    }
}
