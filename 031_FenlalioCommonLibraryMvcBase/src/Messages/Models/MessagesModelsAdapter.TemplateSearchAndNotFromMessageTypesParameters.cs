/*
 * Converts message template search parameters between MVC models and service data contracts in
 * both directions, and converts the get-messages-by-box-address-and-not-from-types parameters from
 * model to contract only. Single-item transforms copy field by field, and list transforms walk a
 * tree node's child nodes and call the single-item overload for each. The contract-to-model
 * direction fills a model that is passed in, or creates one, and sets each field's Value and
 * OriginalValue together. Its list version merges incoming contracts into an existing node by
 * InternalUID, so repeated calls update matching models instead of appending copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// Adapts the Messages entity and services contracts to the respective model.
    public static partial class MessagesModelsAdapter
    {
        /// Transforms the Message Template search query parameters model into the respective data contract.
        public static MessageTemplateSearchQueryParametersDataContract Transform(MessageTemplateSearchQueryParametersModel model)
        {
            // Stays null when the model is null, so a null model yields a null contract rather
            // than an empty one.
            MessageTemplateSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new MessageTemplateSearchQueryParametersDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a value check because it is the key the list
                    // merge below uses to match contracts to models.
                    dc.InternalUID = model.InternalUID;
                }

                // Each optional field is copied only when its wrapper exists and reports a value;
                // otherwise the contract keeps its default, so unset fields are not sent as
                // explicit values.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.OwnedOnly != null && model.OwnedOnly.HasValue)
                {
                    // The wrapper's Value is itself nullable here, so it is unwrapped a second
                    // time; Type and OrderParam below follow the same pattern.
                    dc.OwnedOnly = model.OwnedOnly.Value.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                // StartIdx and EndIdx carry the paging window and follow the same has-value rule
                // as the other fields.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }

            return dc;
        }
        /// Transforms a list of Message Template search query parameters models into the respective list data contract.
        public static CustomListDataContract<MessageTemplateSearchQueryParametersDataContract> Transform(NodeBase<MessageTemplateSearchQueryParametersModelValueNode> models)
        {
            // Returns null, not an empty list, when the node is null or has no child nodes.
            CustomListDataContract<MessageTemplateSearchQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MessageTemplateSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<MessageTemplateSearchQueryParametersDataContract>();

                foreach (MessageTemplateSearchQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child with a
                    // null Value adds a null entry to the list.
                    dcs.Items.Add(
                        MessagesModelsAdapter.Transform(model.Value)
                    );
                }
            }

            return dcs;
        }

        /// Transforms a Message Template search query parameters data contract into the respective model.
        public static MessageTemplateSearchQueryParametersModel Transform(MessageTemplateSearchQueryParametersModel model, MessageTemplateSearchQueryParametersDataContract dc)
        {
            // With a null contract, the model passed in is returned untouched, even if it is null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when none is supplied; the list merge relies on
                    // this by passing null for InternalUIDs it has not seen.
                    model = new MessageTemplateSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // CompanyCode and OwnedOnly are copied without a null check on the contract side,
                // and their wrappers are dereferenced directly, so they must already exist on the
                // model.
                model.CompanyCode.Value = dc.CompanyCode;
                // Setting OriginalValue to the value just assigned leaves Value and OriginalValue
                // equal after loading.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.OwnedOnly.Value = dc.OwnedOnly;
                model.OwnedOnly.OriginalValue = model.OwnedOnly.Value;

                // Reference-typed and nullable fields are overwritten only when the contract
                // carries a value; a null in the contract leaves both Value and OriginalValue as
                // they were on the model.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }

                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }

                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }

                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.Type != null)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }

                // The local only holds StartIdx for the null test; the assignment reads the
                // contract property again.
                long? tempStartIdx = dc.StartIdx;
                if (tempStartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }


            }

            return model;
        }
        /// Transforms a list of Message Template search query parameters data contracts into the respective list of models.
        public static NodeBase<MessageTemplateSearchQueryParametersModelValueNode> Transform(NodeBase<MessageTemplateSearchQueryParametersModelValueNode> list, CustomListDataContract<MessageTemplateSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MessageTemplateSearchQueryParametersModelValueNode>();
                }

                // The paging flag comes from the contract list, so it reflects the latest batch,
                // not the whole merged list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID; LINQ ToDictionary throws if two
                // existing children share a UID.
                Dictionary<Guid, MessageTemplateSearchQueryParametersModel> existingList =
                    list.ToDictionary<MessageTemplateSearchQueryParametersModelValueNode, Guid, MessageTemplateSearchQueryParametersModel>(
                        (o => o.Value.InternalUID), (o => o.Value));

                MessageTemplateSearchQueryParametersModel model;
                foreach (MessageTemplateSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the node holds A and the contracts hold A then B; A is updated in
                    // place and B is created and appended, giving A, B. Because new models are
                    // also added to the index, a second contract with B's UID in the same batch
                    // updates B instead of adding a copy.
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        // The null cast makes the call resolve to the single-model overload, which
                        // then creates a fresh model.
                        model = MessagesModelsAdapter.Transform((MessageTemplateSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new MessageTemplateSearchQueryParametersModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the indexed model is filled in
                        // place.
                        MessagesModelsAdapter.Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// Transforms the Get messages by message box address and not from messageTypes query parameters model into the respective data contract.
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel model)
        {
            // Same null-in, null-out rule as the template transform above.
            GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a value check, unlike the optional fields that
                    // follow.
                    dc.InternalUID = model.InternalUID;
                }

                if (model.MessageBoxAddress != null && model.MessageBoxAddress.HasValue)
                {
                    dc.MessageBoxAddress = model.MessageBoxAddress.Value;
                }
                if (model.MessageTypes != null && model.MessageTypes.HasValue)
                {
                    // The message type wrapper is flattened with ToValueList and wrapped in a new
                    // StringListDataRecord on each call.
                    dc.MessageTypes = new StringListDataRecord(model.MessageTypes.ToValueList());
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    // StartIdx and EndIdx set the paging window and are copied only when present.
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
            }

            return dc;
        }
        /// Transforms a list of Get messages by message box address and not from messageTypes query parameters models into the respective list data contract.
        public static CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract> Transform(NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode> models)
        {
            // Returns null, not an empty list, when the node is null or has no child nodes.
            CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract>();
                dcs.Items = new CustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract>();

                foreach (GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value is converted by the single-model overload above, so a
                    // null Value adds a null entry.
                    dcs.Items.Add(
                        MessagesModelsAdapter.Transform(model.Value)
                    );
                }
            }

            return dcs;
        }


    }
}
