/*
 * Converts message-reader update contracts and "not from message types" query result-set contracts
 * to and from their MVC models. The contract-to-model methods write each field's Value and then
 * copy it into OriginalValue, so a freshly loaded model starts with both equal. The list variant
 * merges incoming contracts into an existing node tree keyed by InternalUID: models already
 * present are updated in place, and new ones are appended. The model-to-contract methods copy only
 * fields that are non-null and report a value, and all methods return their input or null when the
 * source is null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// represents the messages models adapter class
    /// </summary>
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Returns the given model, possibly null, when dc is null, so callers can pass an existing
        /// model and get it back untouched. Otherwise a new model is created when none is supplied,
        /// and the contract's values are written into it.
        /// </summary>
        public static MessageReaderModel Transform(MessageReaderModel model, MessageReaderUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MessageReaderModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // CompanyCode, UserCode and MessageReadersId are written only when the contract
                // value is non-null, so an existing model keeps its earlier value rather than
                // being cleared. All other fields are always overwritten, including their
                // OriginalValue.
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                model.ReadDate.Value = dc.ReadDate;
                model.ReadDate.OriginalValue = model.ReadDate.Value;
                model.MessageState.Value = dc.MessageState;
                model.MessageState.OriginalValue = model.MessageState.Value;
                if (dc.MessageReadersId != null)
                {
                    model.MessageReadersId.Value = dc.MessageReadersId;
                    model.MessageReadersId.OriginalValue = model.MessageReadersId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into the node list. A null or empty batch returns the list
        /// unchanged, which may be null.
        /// </summary>
        public static NodeBase<MessageReaderModelValueNode> Transform(NodeBase<MessageReaderModelValueNode> list, CustomListDataContract<MessageReaderUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageReaderModelValueNode>();
                // Overwritten on every call, so the flag reflects only the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID. Two existing nodes with
                // the same InternalUID would make ToDictionary throw.
                Dictionary<Guid, MessageReaderModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (MessageReaderUpdateDataContract dc in dcs.Items)
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        MessageReaderModel model = Transform(null, dc);
                        list.AddChildNode(new MessageReaderModelValueNode(model));
                        // Registering the new model makes a later contract with the same
                        // InternalUID in this batch update it rather than add a second node.
                        // Example: with existing node A and incoming A, B, B, A is updated, B is
                        // added once, and the second B updates that node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place through the single-item Transform,
                        // so the node keeps its position in the list.
                        Transform(dic[dc.InternalUID], dc);
                    }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper exists and
        /// reports a value; otherwise the contract member keeps its default.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel model)
        {
            GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // The double .Value reads the wrapper's value and then unwraps the nullable inside
                // it, which the HasValue check guards.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value.Value;
                if (model.Subject != null && model.Subject.HasValue)
                    dc.Subject = model.Subject.Value;
                if (model.MessageDate != null && model.MessageDate.HasValue)
                    dc.MessageDate = model.MessageDate.Value.Value;
                if (model.MessageState != null && model.MessageState.HasValue)
                    dc.MessageState = model.MessageState.Value.Value;
                if (model.MessageType != null && model.MessageType.HasValue)
                    dc.MessageType = model.MessageType.Value.Value;
                if (model.ObjectReference != null && model.ObjectReference.HasValue)
                    dc.ObjectReference = model.ObjectReference.Value;
                if (model.SenderUserCode != null && model.SenderUserCode.HasValue)
                    dc.SenderUserCode = model.SenderUserCode.Value;
                if (model.SenderCompanyCode != null && model.SenderCompanyCode.HasValue)
                    dc.SenderCompanyCode = model.SenderCompanyCode.Value;
                if (model.From != null && model.From.HasValue)
                    dc.From = model.From.Value;
                if (model.CompanyIsActive != null && model.CompanyIsActive.HasValue)
                    dc.CompanyIsActive = model.CompanyIsActive.Value.Value;
                if (model.IsReply != null && model.IsReply.HasValue)
                    dc.IsReply = model.IsReply.Value.Value;
			}
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child's Value is converted in order through the single-model Transform above.
        /// </summary>
        public static CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> Transform(NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract>();
                foreach (GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Unlike the reader Transform, every field is overwritten unconditionally, so null
        /// contract strings clear the model's existing values. Like it, a null dc returns the model
        /// as given, and a null model is replaced by a new one.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel model, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel();

                // InternalUID is a plain property with no original-value tracking, and it is the
                // key the list merge uses to match models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                model.MessageDate.Value = dc.MessageDate;
                model.MessageDate.OriginalValue = model.MessageDate.Value;
                model.MessageState.Value = dc.MessageState;
                model.MessageState.OriginalValue = model.MessageState.Value;
                model.MessageType.Value = dc.MessageType;
                model.MessageType.OriginalValue = model.MessageType.Value;
                model.ObjectReference.Value = dc.ObjectReference;
                model.ObjectReference.OriginalValue = model.ObjectReference.Value;
                model.SenderUserCode.Value = dc.SenderUserCode;
                model.SenderUserCode.OriginalValue = model.SenderUserCode.Value;
                model.SenderCompanyCode.Value = dc.SenderCompanyCode;
                model.SenderCompanyCode.OriginalValue = model.SenderCompanyCode.Value;
                model.From.Value = dc.From;
                model.From.OriginalValue = model.From.Value;
                model.CompanyIsActive.Value = dc.CompanyIsActive;
                model.CompanyIsActive.OriginalValue = model.CompanyIsActive.Value;
                model.IsReply.Value = dc.IsReply;
                model.IsReply.OriginalValue = model.IsReply.Value;
            }
            return model;
        }
    }
}
