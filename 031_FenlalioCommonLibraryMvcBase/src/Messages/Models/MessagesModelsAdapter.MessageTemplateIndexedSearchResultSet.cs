/*
 * Converts message query results between tree-shaped MVC models and the service's data contracts.
 * Models hold each field in a wrapper exposing Value, OriginalValue and HasValue. Going from model
 * to contract, a field is copied only when its wrapper exists and has a value, and a node tree is
 * flattened by calling the single-model Transform for each child. Going from contract to model,
 * every field is overwritten and its OriginalValue is set to match. The list overloads merge an
 * incoming batch into an existing tree: nodes are matched on InternalUID, matches are updated in
 * place and new entries are appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        #region Service

        /// <summary>
        /// Merges a batch into the tree. If dcs is null or empty, list is returned as is, possibly
        /// null, and HasMoreChildNodes is left untouched. For example, if the tree holds A and B
        /// and the batch holds B and C, B is updated in place and C is appended, giving A, B, C.
        /// </summary>
        public static NodeBase<GetMessagesByMessageBoxAddressQueryParametersModelValueNode> Transform(NodeBase<GetMessagesByMessageBoxAddressQueryParametersModelValueNode> list, CustomListDataContract<GetMessagesByMessageBoxAddressQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetMessagesByMessageBoxAddressQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index covers only nodes already in the tree. ToDictionary throws
                // ArgumentException if two of those nodes share an InternalUID.
                Dictionary<Guid, GetMessagesByMessageBoxAddressQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetMessagesByMessageBoxAddressQueryParametersDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        GetMessagesByMessageBoxAddressQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetMessagesByMessageBoxAddressQueryParametersModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model rather than adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because this overload writes into the model
                        // it is given.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value is skipped,
        /// so the contract keeps its default for that member.
        /// </summary>
        public static MessageTemplateIndexedSearchQueryResultSetDataContract Transform(MessageTemplateIndexedSearchQueryResultSetModel model)
        {
            MessageTemplateIndexedSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new MessageTemplateIndexedSearchQueryResultSetDataContract();

                // InternalUID is copied without any HasValue check.
                if (model != null) dc.InternalUID = model.InternalUID;
                // The casts unbox Value to the contract's member type. They throw
                // InvalidCastException if the wrapper holds a different type.
                if (model.Id != null && model.Id.HasValue) dc.Id = (Int64)model.Id.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = (String)model.CompanyCode.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = (String)model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = (String)model.Description.Value;
                if (model.Type != null && model.Type.HasValue) dc.Type = (MessageTypeDataContract)model.Type.Value;
                if (model.VersionDate != null && model.VersionDate.HasValue) dc.VersionDate = (DateTime)model.VersionDate.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = (BaseStateDataContract)model.ActivationState.Value;
            }

            return dc;
        }


        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Items follow
        /// ChildNodes order, and HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract> Transform(NodeBase<MessageTemplateIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<MessageTemplateIndexedSearchQueryResultSetDataContract>();
                // A child whose Value is null produces a null item, because the single-model
                // Transform returns null for null input.
                foreach (MessageTemplateIndexedSearchQueryResultSetModelValueNode node in models.ChildNodes) dcs.Items.Add(Transform(node.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Returns model unchanged, possibly null, when dc is null. Otherwise it fills model,
        /// creating it first if needed.
        /// </summary>
        public static MessageTemplateIndexedSearchQueryResultSetModel Transform(MessageTemplateIndexedSearchQueryResultSetModel model, MessageTemplateIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new MessageTemplateIndexedSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // Unlike the model-to-contract direction, the wrappers are used without null
                // checks, so every wrapper property on model must already exist.
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value leaves each field's baseline equal to
                // the data just loaded from the contract.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.VersionDate.Value = dc.VersionDate;
                model.VersionDate.OriginalValue = model.VersionDate.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the parameters overload above, here for template search results. Existing
        /// nodes stay in their positions, and only unmatched InternalUIDs are appended, in batch
        /// order.
        /// </summary>
        public static NodeBase<MessageTemplateIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<MessageTemplateIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<MessageTemplateIndexedSearchQueryResultSetModelValueNode>();

                // The flag is replaced by the latest batch's value. It only reflects that batch,
                // not every batch merged so far.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MessageTemplateIndexedSearchQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (MessageTemplateIndexedSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item Transform create a fresh model.
                        MessageTemplateIndexedSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new MessageTemplateIndexedSearchQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper is present and
        /// has a value, so unset fields keep the contract defaults.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract Transform(GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel model)
        {
            GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract();

                // InternalUID is always copied, because it is a plain member with no wrapper.
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) dc.Id = (Int64)model.Id.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = (Guid)model.UniqueIdentifier.Value;
                if (model.Subject != null && model.Subject.HasValue) dc.Subject = (String)model.Subject.Value;
                if (model.MessageDate != null && model.MessageDate.HasValue) dc.MessageDate = (DateTime)model.MessageDate.Value;
                if (model.MessageState != null && model.MessageState.HasValue) dc.MessageState = (MessageStateDataContract)model.MessageState.Value;
                if (model.MessageType != null && model.MessageType.HasValue) dc.MessageType = (MessageTypeDataContract)model.MessageType.Value;
                if (model.ObjectReference != null && model.ObjectReference.HasValue) dc.ObjectReference = (String)model.ObjectReference.Value;
                if (model.SenderUserCode != null && model.SenderUserCode.HasValue) dc.SenderUserCode = (String)model.SenderUserCode.Value;
                if (model.SenderCompanyCode != null && model.SenderCompanyCode.HasValue) dc.SenderCompanyCode = (String)model.SenderCompanyCode.Value;
                if (model.From != null && model.From.HasValue) dc.From = (String)model.From.Value;
                if (model.IsReply != null && model.IsReply.HasValue) dc.IsReply = (Boolean)model.IsReply.Value;
            }

            return dc;
        }


        /// <summary>
        /// Flattens the tree's direct children into a contract list and returns null when there are
        /// none. HasMoreEntities is left unset, so paging state does not travel back through this
        /// overload.
        /// </summary>
        public static CustomListDataContract<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract> Transform(NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract>();
                // Each child goes through the single-model Transform above. A node with a null
                // Value therefore adds a null entry rather than being dropped.
                foreach (GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode node in models.ChildNodes) dcs.Items.Add(Transform(node.Value));
            }

            return dcs;
        }

        #endregion
    }
}
