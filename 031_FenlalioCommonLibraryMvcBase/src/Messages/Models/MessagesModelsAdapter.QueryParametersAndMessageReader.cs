/*
 * Converts between the MVC view models and the service data contracts for two BuyerPPI
 * query-parameter types, a message-box query-parameter type and the message reader. The
 * model-to-contract overloads copy only those model properties that exist and have a value. The
 * contract-to-model overloads fill a given model, or a new one, and set each property's Value and
 * OriginalValue from the contract together, so the loaded data becomes the baseline. The list
 * overloads merge a CustomListDataContract into a NodeBase tree keyed by InternalUID, or build a
 * new contract list from a tree's child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

using ModelsGenerated = Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using DataContractsGenerated = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Fills a model from the contract and returns it; with a null contract the passed model
        /// comes back untouched, and that may be null. Reusing the passed model is what lets the
        /// list overload below update existing tree nodes in place.
        /// </summary>
        public static GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel Transform(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel model, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // A new model is created only when the caller passed none; the list merge relies
                // on this by passing null for unseen items.
                model = model ?? new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel();

                model.InternalUID = dc.InternalUID;

                // Value and OriginalValue get the same contract value, so a freshly loaded field
                // starts with no difference between them.
                model.MessageBoxAddress.Value = dc.MessageBoxAddress;
                model.MessageBoxAddress.OriginalValue = model.MessageBoxAddress.Value;

                // A null or empty MessageTypes list skips this block, so on a reused model the
                // previous MessageTypes value is left as it was rather than cleared.
                if (dc.MessageTypes != null && dc.MessageTypes.Count > 0)
                {
                    // A new node is built for every load, and OriginalValue is set from it before
                    // the strings are added as children one per contract entry, in contract order.
                    model.MessageTypes.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.MessageTypes.OriginalValue = model.MessageTypes.Value;
                    foreach (var item in dc.MessageTypes)
                    {
                        model.MessageTypes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item) { });
                    }
                }

                // StartIdx and EndIdx are copied only when the contract carries them; when absent,
                // a reused model keeps its earlier indexes.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// Merges contract items into the tree by InternalUID. For example, a tree holding A and B
        /// merged with contract items B and C updates B in place, appends C, and keeps A, giving A,
        /// B, C. Nodes missing from the contract are never removed.
        /// </summary>
        public static NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode> Transform(NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode> list, CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the tree as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the tree; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel> cts = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!cts.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode(model));
                        // Registering the new model means a second contract item with the same
                        // InternalUID updates this model instead of adding another node.
                        cts.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is filled in place.
                        Transform(cts[item.InternalUID], item);
                    }
                }

            }

            return list;
        }
        /// <summary>
        /// Builds a contract from the model, or returns null for a null model. BuyerPPI is copied
        /// only when its property object exists and has a value; otherwise the contract keeps its
        /// default.
        /// </summary>
        public static GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract Transform(GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel model)
        {
            GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
                {
                    dc.BuyerPPI = model.BuyerPPI.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Children are
        /// converted in order, and a child whose Value is null yields a null entry.
        /// </summary>
        public static CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract> Transform(NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract>();
                dcs.Items = new CustomList<GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract>();
                foreach (var mdl in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(mdl.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same in-place fill as the message-box overload: a null contract returns the passed
        /// model, and BuyerPPI is set as both Value and OriginalValue.
        /// </summary>
        public static GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel Transform(GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel model, GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel();

                model.InternalUID = dc.InternalUID;

                model.BuyerPPI.Value = dc.BuyerPPI;
                model.BuyerPPI.OriginalValue = model.BuyerPPI.Value;

            }
            return model;
        }
        /// <summary>
        /// Same InternalUID merge as above: matching nodes are refilled, new items appended, and
        /// HasMoreChildNodes taken from the contract.
        /// </summary>
        public static NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode> Transform(NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode> list, CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel> cts = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!cts.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValueNode(model));
                        cts.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(cts[item.InternalUID], item);
                    }
                }

            }

            return list;
        }
        /// <summary>
        /// Builds a contract only for a non-null model; BuyerPPI is carried across only when its
        /// property is present and set.
        /// </summary>
        public static CountMessagesReceivedByBuyerPPIQueryParametersDataContract Transform(CountMessagesReceivedByBuyerPPIQueryParametersModel model)
        {
            CountMessagesReceivedByBuyerPPIQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new CountMessagesReceivedByBuyerPPIQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
                {
                    dc.BuyerPPI = model.BuyerPPI.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Yields null for a missing or childless tree, otherwise one contract per child node in
        /// tree order.
        /// </summary>
        public static CustomListDataContract<CountMessagesReceivedByBuyerPPIQueryParametersDataContract> Transform(NodeBase<CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CountMessagesReceivedByBuyerPPIQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CountMessagesReceivedByBuyerPPIQueryParametersDataContract>();
                dcs.Items = new CustomList<CountMessagesReceivedByBuyerPPIQueryParametersDataContract>();
                foreach (var mdl in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(mdl.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// A missing contract returns the model as passed; otherwise the model, created if needed,
        /// is filled with the contract's InternalUID and BuyerPPI.
        /// </summary>
        public static CountMessagesReceivedByBuyerPPIQueryParametersModel Transform(CountMessagesReceivedByBuyerPPIQueryParametersModel model, CountMessagesReceivedByBuyerPPIQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new CountMessagesReceivedByBuyerPPIQueryParametersModel();

                model.InternalUID = dc.InternalUID;

                model.BuyerPPI.Value = dc.BuyerPPI;
                model.BuyerPPI.OriginalValue = model.BuyerPPI.Value;

            }
            return model;
        }
        /// <summary>
        /// Existing nodes are matched by InternalUID and refilled; unmatched contract items become
        /// new nodes appended at the end.
        /// </summary>
        public static NodeBase<CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode> Transform(NodeBase<CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode> list, CustomListDataContract<CountMessagesReceivedByBuyerPPIQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, CountMessagesReceivedByBuyerPPIQueryParametersModel> cts = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!cts.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode(model));
                        cts.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(cts[item.InternalUID], item);
                    }
                }

            }

            return list;
        }
        /// <summary>
        /// Converts a reader model to its contract, returning null for a null model. Each field is
        /// copied only when its property object is non-null and reports a value, so unset fields
        /// keep the contract's defaults.
        /// </summary>
        public static MessageReaderDataContract Transform(MessageReaderModel model)
        {
            MessageReaderDataContract dc = null;
            if (model != null)
            {
                dc = new MessageReaderDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.ReadDate != null && model.ReadDate.HasValue)
                {
                    // ReadDate, MessageState and Id read the inner Value of the property's Value,
                    // unlike CompanyCode, UserCode and MessageReadersId, which take the property's
                    // Value directly.
                    dc.ReadDate = model.ReadDate.Value.Value;
                }
                if (model.MessageState != null && model.MessageState.HasValue)
                {
                    dc.MessageState = model.MessageState.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.MessageReadersId != null && model.MessageReadersId.HasValue)
                {
                    dc.MessageReadersId = model.MessageReadersId.Value;
                }
                // Audit data is handled last, through ModelHelper, with both the finished contract
                // and its source model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null when the tree is null or has no children; otherwise one reader contract per
        /// child, in tree order.
        /// </summary>
        public static CustomListDataContract<MessageReaderDataContract> Transform(NodeBase<MessageReaderModelValueNode> models)
        {
            CustomListDataContract<MessageReaderDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MessageReaderDataContract>();
                dcs.Items = new CustomList<MessageReaderDataContract>();
                foreach (var mdl in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(mdl.Value));
                }
            }
            return dcs;
        }
    }
}
