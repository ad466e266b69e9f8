/*
 * Converts message recipient data between the MVC model, whose fields are wrappers holding a Value
 * and an OriginalValue, and the service's read, create and update data contracts. The
 * model-to-contract direction produces only update contracts and copies just the fields that hold
 * a value. Contract-to-model conversion writes each field and then sets its OriginalValue to
 * match. The list overloads pass each item to the matching single-item overload, and they merge
 * incoming contracts into existing tree nodes by InternalUID.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Each wrapped field is copied only when its wrapper exists
        /// and HasValue is true, so fields without a value keep the contract's defaults.
        /// </summary>
        public static MessageRecipientUpdateDataContract TransformToUpdate(MessageRecipientModel model)
        {
            MessageRecipientUpdateDataContract ret = null;
            if (model != null)
            {
                ret = new MessageRecipientUpdateDataContract();
                // InternalUID is copied without any HasValue test, unlike the wrapped fields
                // below.
                if (model != null)
                    ret.InternalUID = model.InternalUID;
                // The wrapper itself can be null, so it is tested before HasValue is read.
                if (model.MessageBoxUniqueIdentifier != null && model.MessageBoxUniqueIdentifier.HasValue)
                    ret.MessageBoxUniqueIdentifier = model.MessageBoxUniqueIdentifier.Value;
                if (model.Friendlyname != null && model.Friendlyname.HasValue)
                    ret.Friendlyname = model.Friendlyname.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    ret.CompanyCode = model.CompanyCode.Value;
                // Id and MessageRecipientsId are cast to long and VersionNumber to int on the
                // contract side.
                if (model.Id != null && model.Id.HasValue)
                    ret.Id = (long)model.Id.Value;
                if (model.MessageRecipientsId != null && model.MessageRecipientsId.HasValue)
                    ret.MessageRecipientsId = (long)model.MessageRecipientsId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    ret.VersionNumber = (int)model.VersionNumber.Value;
            }
            return ret;
        }
        /// <summary>
        /// Builds an update contract list from the child nodes of a tree node, passing each child's
        /// Value through the single-model overload. A child whose Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<MessageRecipientUpdateDataContract> TransformToUpdate(
            NodeBase<MessageRecipientModelValueNode> models
        )
        {
            CustomListDataContract<MessageRecipientUpdateDataContract> ret = null;
            // A null node or one with no children yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<MessageRecipientUpdateDataContract>();
                ret.Items = new CustomList<MessageRecipientUpdateDataContract>();
                foreach (MessageRecipientModelValueNode valueNode in models.ChildNodes)
                    ret.Items.Add(TransformToUpdate(valueNode.Value));
            }
            return ret;
        }
        
        /// <summary>
        /// Loads a read contract into a model, creating the model when none is passed. If dc is
        /// null, the given model is returned untouched, and it may be null. Unlike the update
        /// overload, this one sets no VersionNumber but fills audit data.
        /// </summary>
        public static MessageRecipientModel Transform(MessageRecipientModel model, MessageRecipientDataContract dc)
        {
            if (dc != null)
            {
                if(model==null) model = new MessageRecipientModel();
                // Base properties
                model.InternalUID = dc.InternalUID;
                // Values
                model.Id.Value = (long)dc.Id;
                // Setting OriginalValue right after Value leaves each field's pair equal, matching
                // the loaded data.
                model.Id.OriginalValue = model.Id.Value;
                model.MessageBoxUniqueIdentifier.Value = dc.MessageBoxUniqueIdentifier;
                model.MessageBoxUniqueIdentifier.OriginalValue = model.MessageBoxUniqueIdentifier.Value;
                model.Friendlyname.Value = dc.Friendlyname;
                model.Friendlyname.OriginalValue = model.Friendlyname.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.MessageRecipientsId.Value = (long)dc.MessageRecipientsId;
                model.MessageRecipientsId.OriginalValue = model.MessageRecipientsId.Value;
                // Fill the model audit information
                MvcLib.Models.MVCEntityModelBase saveModel = (MvcLib.Models.MVCEntityModelBase)model;
                // The explicit cast throws InvalidCastException at run time if the model is not an
                // MVCEntityModelBase.
                ModelAdapterHelper.FillModelAudit(saveModel, dc);
            }
            return model;
        }
        /// <summary>
        /// Merges read contracts into a tree node and returns it. For a null or empty contract
        /// list, the given node, possibly null, comes back unchanged.
        /// </summary>
        public static NodeBase<MessageRecipientModelValueNode> Transform(
            NodeBase<MessageRecipientModelValueNode> list, CustomListDataContract<MessageRecipientDataContract> 
            dcs
        )
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<MessageRecipientModelValueNode>();
                // The paging flag is copied from the contract list onto the node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys the existing children by InternalUID. ToDictionary throws ArgumentException
                // if two existing children share one.
                Dictionary<System.Guid, MessageRecipientModel> dict =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MessageRecipientModel model;
                foreach (MessageRecipientDataContract dc in dcs.Items)
                {
                    // Example: the node holds A and the contracts hold A and B. A's model is
                    // refreshed in place and B gets a new node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MessageRecipientModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this model instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /* The create transformation avoids default values from overriding the data coming from client side */
        public static MessageRecipientModel Transform(MessageRecipientModel model, MessageRecipientCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new MessageRecipientModel();
                // Base properties
                model.InternalUID = dc.InternalUID;
                // Values
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.MessageBoxUniqueIdentifier.Value = dc.MessageBoxUniqueIdentifier;
                model.MessageBoxUniqueIdentifier.OriginalValue = model.MessageBoxUniqueIdentifier.Value;
                model.Friendlyname.Value = dc.Friendlyname;
                model.Friendlyname.OriginalValue = model.Friendlyname.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.MessageRecipientsId.Value = dc.MessageRecipientsId;
                model.MessageRecipientsId.OriginalValue = model.MessageRecipientsId.Value;
            }
            return model;
        }
        
        /* The create transformation avoids default values from overriding the data coming from client side */
        public static NodeBase<MessageRecipientModelValueNode> Transform(
            NodeBase<MessageRecipientModelValueNode> list, CustomListDataContract<MessageRecipientCreateDataContract> 
            dcs
        )
        {
            // The merge follows the read-contract list overload: nothing happens for a null or
            // empty batch, and nodes are matched by InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<MessageRecipientModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, MessageRecipientModel> dict =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MessageRecipientModel model;
                foreach (MessageRecipientCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // A new node is created only for an InternalUID that is not yet present.
                        // Known ones are overwritten through the single-item create overload.
                        model = Transform(null, dc);
                        list.AddChildNode(new MessageRecipientModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Loads an update contract into a model, including VersionNumber, which the read and
        /// create overloads leave alone. No audit data is filled.
        /// </summary>
        public static MessageRecipientModel Transform(MessageRecipientModel model, MessageRecipientUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new MessageRecipientModel();
                // Base properties
                model.InternalUID = dc.InternalUID;
                // Values
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.MessageBoxUniqueIdentifier.Value = dc.MessageBoxUniqueIdentifier;
                model.MessageBoxUniqueIdentifier.OriginalValue = model.MessageBoxUniqueIdentifier.Value;
                model.Friendlyname.Value = dc.Friendlyname;
                model.Friendlyname.OriginalValue = model.Friendlyname.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.MessageRecipientsId.Value = dc.MessageRecipientsId;
                model.MessageRecipientsId.OriginalValue = model.MessageRecipientsId.Value;
                // The VersionNumber pair is set like the other fields, so it also starts matching
                // the loaded value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges update contracts into a tree node. It uses the same InternalUID keyed strategy
        /// and paging flag copy as the other list overloads.
        /// </summary>
        public static NodeBase<MessageRecipientModelValueNode> Transform(
            NodeBase<MessageRecipientModelValueNode> list, CustomListDataContract<MessageRecipientUpdateDataContract> 
            dcs
        )
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<MessageRecipientModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, MessageRecipientModel> dict =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MessageRecipientModel model;
                foreach (MessageRecipientUpdateDataContract dc in dcs.Items)
                {
                    // Contracts whose InternalUID is already present update the existing model
                    // rather than being appended.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MessageRecipientModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            // The node is returned even when no merge happened, so a null input node with an empty
            // batch returns null.
            return list;
        }

    }
}
