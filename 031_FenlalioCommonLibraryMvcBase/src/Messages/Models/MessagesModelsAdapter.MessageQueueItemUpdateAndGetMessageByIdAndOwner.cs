/*
 * Converts between service data contracts and tracked model objects, for message queue item
 * updates and for the parameters of a "get message by id and owner" query. Each contract-to-model
 * transform writes a field's Value and then copies it into OriginalValue, so the two match right
 * after loading. The list transforms merge a contract list into a node tree keyed by InternalUID.
 * Existing nodes are updated in place and new ones are appended. The model-to-contract transforms
 * copy only the query fields whose wrapper exists and holds a value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// A null dc returns the model unchanged, which can mean returning null. Id and
        /// VersionNumber are always overwritten. Type, Data, RetryCounter, UserCode, CompanyCode
        /// and Application are copied only when the contract carries them, so a partial contract
        /// leaves the model's other values as they were.
        /// </summary>
        public static MessageQueueItemModel Transform(MessageQueueItemModel model, MessageQueueItemUpdateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new MessageQueueItemModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue leaves both equal right after loading.
                model.Id.OriginalValue = model.Id.Value;

                if(dc.Type.HasValue)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }

                if(dc.Data != null)
                {
                    model.Data.Value = dc.Data;
                    model.Data.OriginalValue = model.Data.Value;
                }

                if(dc.RetryCounter.HasValue)
                {
                    model.RetryCounter.Value = dc.RetryCounter;
                    model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                }

                if(dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

                if(dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if(dc.Application != null)
                {
                    model.Application.Value = dc.Application;
                    model.Application.OriginalValue = model.Application.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges dcs into list by InternalUID. When dcs is null or empty, the list is returned as
        /// given, possibly null, and HasMoreChildNodes is not touched. For example, if list holds A
        /// and B and dcs holds B and C, then B is updated in place, C is appended, and A stays.
        /// </summary>
        public static NodeBase<MessageQueueItemModelValueNode> Transform(NodeBase<MessageQueueItemModelValueNode> list, CustomListDataContract<MessageQueueItemUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<MessageQueueItemModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID.
                var existingEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MessageQueueItemModel c;
                foreach(var dc in dcs.Items)
                {
                    if(!existingEntities.ContainsKey(dc.InternalUID))
                    {
                        c = MessagesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new MessageQueueItemModelValueNode(c));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same dcs updates this node instead of adding a second one.
                        existingEntities.Add(dc.InternalUID, c);
                    }
                    else
                    {
                        MessagesModelsAdapter.Transform(existingEntities[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// A null model yields a null contract. Each field is copied only when its wrapper is
        /// non-null and HasValue is true; otherwise the contract keeps its default.
        /// </summary>
        public static GetMessageByIdAndOwnerQueryParametersDataContract Transform(GetMessageByIdAndOwnerQueryParametersModel model)
        {
            GetMessageByIdAndOwnerQueryParametersDataContract dc = null;
            if(model != null)
            {
                dc = new GetMessageByIdAndOwnerQueryParametersDataContract();

                // This check repeats the outer one, so it is always true at this point.
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if(model.MessageId != null && model.MessageId.HasValue)
                {
                    // MessageId unwraps twice: the model wrapper's Value, then the nullable's
                    // Value. The HasValue check above guards the wrapper.
                    dc.MessageId = model.MessageId.Value.Value;
                }

                if(model.CurrentUserCode != null && model.CurrentUserCode.HasValue)
                {
                    dc.CurrentUserCode = model.CurrentUserCode.Value;
                }

                if(model.CurrentCompanyCode != null && model.CurrentCompanyCode.HasValue)
                {
                    dc.CurrentCompanyCode = model.CurrentCompanyCode.Value;
                }

                if(model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return dc;
        }
        /// <summary>
        /// A null tree or one with no child nodes gives a null result, not an empty list. Each
        /// child's Value goes through the single-model Transform, so a node whose Value is null
        /// adds a null item.
        /// </summary>
        public static CustomListDataContract<GetMessageByIdAndOwnerQueryParametersDataContract> Transform(NodeBase<GetMessageByIdAndOwnerQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetMessageByIdAndOwnerQueryParametersDataContract> dcs = null;

            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetMessageByIdAndOwnerQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetMessageByIdAndOwnerQueryParametersDataContract>();

                foreach(GetMessageByIdAndOwnerQueryParametersModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(MessagesModelsAdapter.Transform(model.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// MessageId and CurrentCompanyCode are always overwritten from dc, even when their values
        /// are null or default. CurrentUserCode is copied only when it is non-null, and
        /// GetAuditFields only when it has a value.
        /// </summary>
        public static GetMessageByIdAndOwnerQueryParametersModel Transform(GetMessageByIdAndOwnerQueryParametersModel model, GetMessageByIdAndOwnerQueryParametersDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new GetMessageByIdAndOwnerQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                model.MessageId.Value = dc.MessageId;
                model.MessageId.OriginalValue = model.MessageId.Value;

                if(dc.CurrentUserCode != null)
                {
                    model.CurrentUserCode.Value = dc.CurrentUserCode;
                    model.CurrentUserCode.OriginalValue = model.CurrentUserCode.Value;
                }

                model.CurrentCompanyCode.Value = dc.CurrentCompanyCode;
                model.CurrentCompanyCode.OriginalValue = model.CurrentCompanyCode.Value;

                if(dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge rule as the message queue item list. Items already present by InternalUID are
        /// refreshed in place, unknown ones are appended in dcs order, and a null or empty dcs
        /// returns the list untouched.
        /// </summary>
        public static NodeBase<GetMessageByIdAndOwnerQueryParametersModelValueNode> Transform(NodeBase<GetMessageByIdAndOwnerQueryParametersModelValueNode> list, CustomListDataContract<GetMessageByIdAndOwnerQueryParametersDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<GetMessageByIdAndOwnerQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetMessageByIdAndOwnerQueryParametersModel c;
                foreach(var dc in dcs.Items)
                {
                    if(!existingEntities.ContainsKey(dc.InternalUID))
                    {
                        c = MessagesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new GetMessageByIdAndOwnerQueryParametersModelValueNode(c));
                        existingEntities.Add(dc.InternalUID, c);
                    }
                    else
                    {
                        MessagesModelsAdapter.Transform(existingEntities[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
