/*
 * Copies message box data contracts from the service layer into MessageBoxModel instances, and
 * merges lists of contracts into a node tree. Each single-contract Transform creates a model when
 * given null, writes every field's Value, and then sets that field's OriginalValue to the same
 * value. The list overloads index existing child nodes by InternalUID, update matching models in
 * place through the single-contract overload, and append nodes for ids not yet present. Only the
 * read-contract overload fills audit data, and only the update-contract overload copies
 * VersionNumber.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// A null contract returns the model argument untouched, which may itself be null. Calling
        /// this on an existing model overwrites its field values instead of building a new object.
        /// </summary>
        public static MessageBoxModel Transform(MessageBoxModel model, MessageBoxDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MessageBoxModel();

                // InternalUID is the key the list overloads use to match contracts to nodes that
                // already exist.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Value and OriginalValue are set equal after each copy, so any later comparison
                // of the two starts from the contract's value.
                model.Id.OriginalValue = model.Id.Value;

                model.Address.Value = dc.Address;
                model.Address.OriginalValue = model.Address.Value;

                model.AddressFriendlyname.Value = dc.AddressFriendlyname;
                model.AddressFriendlyname.OriginalValue = model.AddressFriendlyname.Value;

                model.MessageBoxOwnerCode.Value = dc.MessageBoxOwnerCode;
                model.MessageBoxOwnerCode.OriginalValue = model.MessageBoxOwnerCode.Value;

                model.MessageBoxOwnerCompanyCode.Value = dc.MessageBoxOwnerCompanyCode;
                model.MessageBoxOwnerCompanyCode.OriginalValue = model.MessageBoxOwnerCompanyCode.Value;

                model.MessageBoxType.Value = dc.MessageBoxType;
                model.MessageBoxType.OriginalValue = model.MessageBoxType.Value;
                // A null ExtraInfo is skipped, so an existing model keeps its previous ExtraInfo
                // Value and OriginalValue, and a new model keeps its default.
                if (dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }

                model.ReadType.Value = dc.ReadType;
                model.ReadType.OriginalValue = model.ReadType.Value;

                model.DefaultMessageType.Value = dc.DefaultMessageType;
                model.DefaultMessageType.OriginalValue = model.DefaultMessageType.Value;

                // Audit data is filled by the helper from the contract. The create and update
                // overloads below do not make this call.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the list argument as given, which may be null.
        /// HasMoreChildNodes is left unchanged in that case.
        /// </summary>
        public static NodeBase<MessageBoxModelValueNode> Transform(NodeBase<MessageBoxModelValueNode> list, CustomListDataContract<MessageBoxDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageBoxModelValueNode>();

                // HasMoreChildNodes is overwritten from the contract list on every non-empty call.
                list.HasMoreChildNodes= dcs.HasMoreEntities;
                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // tree must hold unique ids before a merge.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                MessageBoxModel model;
                
                foreach(var dc in dcs.Items)
                {
                    // Suppose the tree holds A and B and the contracts hold B and C. B is updated
                    // in place and C is appended, while A stays because nodes are never removed
                    // here.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MessageBoxModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // contract list updates this model rather than adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is changed in
                        // place.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Uses the same field mapping as the read-contract overload, but audit data is not filled.
        /// </summary>
        public static MessageBoxModel Transform(MessageBoxModel model, MessageBoxCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MessageBoxModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Address.Value = dc.Address;
                model.Address.OriginalValue = model.Address.Value;

                model.AddressFriendlyname.Value = dc.AddressFriendlyname;
                model.AddressFriendlyname.OriginalValue = model.AddressFriendlyname.Value;

                model.MessageBoxOwnerCode.Value = dc.MessageBoxOwnerCode;
                model.MessageBoxOwnerCode.OriginalValue = model.MessageBoxOwnerCode.Value;

                model.MessageBoxOwnerCompanyCode.Value = dc.MessageBoxOwnerCompanyCode;
                model.MessageBoxOwnerCompanyCode.OriginalValue = model.MessageBoxOwnerCompanyCode.Value;

                model.MessageBoxType.Value = dc.MessageBoxType;
                model.MessageBoxType.OriginalValue = model.MessageBoxType.Value;
                if (dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }

                model.ReadType.Value = dc.ReadType;
                model.ReadType.OriginalValue = model.ReadType.Value;

                model.DefaultMessageType.Value = dc.DefaultMessageType;
                model.DefaultMessageType.OriginalValue = model.DefaultMessageType.Value;

            }
            return model;
        }

        /// <summary>
        /// Uses the same merge as the read-contract list overload. Existing nodes are matched by
        /// InternalUID and updated, and unseen ids are appended.
        /// </summary>
        public static NodeBase<MessageBoxModelValueNode> Transform(NodeBase<MessageBoxModelValueNode> list, CustomListDataContract<MessageBoxCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageBoxModelValueNode>();

                list.HasMoreChildNodes= dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                MessageBoxModel model;
                
                foreach(var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MessageBoxModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Uses the same field mapping as the create overload, with the addition of VersionNumber.
        /// No audit data is filled.
        /// </summary>
        public static MessageBoxModel Transform(MessageBoxModel model, MessageBoxUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MessageBoxModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Address.Value = dc.Address;
                model.Address.OriginalValue = model.Address.Value;

                model.AddressFriendlyname.Value = dc.AddressFriendlyname;
                model.AddressFriendlyname.OriginalValue = model.AddressFriendlyname.Value;

                model.MessageBoxOwnerCode.Value = dc.MessageBoxOwnerCode;
                model.MessageBoxOwnerCode.OriginalValue = model.MessageBoxOwnerCode.Value;

                model.MessageBoxOwnerCompanyCode.Value = dc.MessageBoxOwnerCompanyCode;
                model.MessageBoxOwnerCompanyCode.OriginalValue = model.MessageBoxOwnerCompanyCode.Value;

                model.MessageBoxType.Value = dc.MessageBoxType;
                model.MessageBoxType.OriginalValue = model.MessageBoxType.Value;
                if (dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }

                model.ReadType.Value = dc.ReadType;
                model.ReadType.OriginalValue = model.ReadType.Value;

                model.DefaultMessageType.Value = dc.DefaultMessageType;
                model.DefaultMessageType.OriginalValue = model.DefaultMessageType.Value;

                // VersionNumber follows the same Value-then-OriginalValue pattern as the other
                // fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }
    }
}
