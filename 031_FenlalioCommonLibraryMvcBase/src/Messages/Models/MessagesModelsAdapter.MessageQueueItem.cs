using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// Used to allow adapting between data contracts and models
    /// </summary>
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Transforms the model in question into a update data contract
        /// </summary>
        /// <param name="model">Model that represents the MessageQueueItem that is intended to be transformed into a update data contract</param>
        public static MessageQueueItemUpdateDataContract TransformToUpdate(MessageQueueItemModel model)
        {
            MessageQueueItemUpdateDataContract dataContract = null;

            // A null model gives a null contract, never an empty one.
            if (model != null)
            {
                dataContract = new MessageQueueItemUpdateDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                // Only fields that carry a value are copied, so unset fields keep the contract's
                // defaults.
                if (model.Type != null && model.Type.HasValue)
                    dataContract.Type = (CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract)model.Type.Value;

                if (model.Data != null && model.Data.HasValue)
                    dataContract.Data = model.Data.Value;

                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                    dataContract.RetryCounter = model.RetryCounter.Value;

                if (model.UserCode != null && model.UserCode.HasValue)
                    dataContract.UserCode = model.UserCode.Value;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dataContract.CompanyCode = model.CompanyCode.Value;

                if (model.Application != null && model.Application.HasValue)
                    dataContract.Application = model.Application.Value;

                // Id and VersionNumber hold a nullable inside the field wrapper, so Value.Value is
                // read here; it throws if the inner value is null.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dataContract;
        }

        /// <summary>
        /// Transforms the set of models in question into the respective set of update data contracts
        /// </summary>
        /// <param name="models">Set of models that represents the MessageQueueItem that are intended to be transformed into the respective results of update data contracts</param>
        public static CustomListDataContract<MessageQueueItemUpdateDataContract> TransformToUpdate(NodeBase<MessageQueueItemModelValueNode> models)
        {
            CustomListDataContract<MessageQueueItemUpdateDataContract> dataContracts = null;

            // No children gives a null result, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<MessageQueueItemUpdateDataContract>();
                dataContracts.Items = new Collections.CustomList<MessageQueueItemUpdateDataContract>();
                foreach (MessageQueueItemModelValueNode valueNode in models.ChildNodes)
                {
                    // Items are added in child-node order, and a node whose Value is null adds a
                    // null entry.
                    dataContracts.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Transforms the data contract from <see cref="MessageQueueItemDataContract"/> type to a <see cref="MessageQueueItemModel"/> type
        /// </summary>
        /// <param name="model">If provided into the method, represents the model that needs to be adapted with the information of the supplied data contract.</param>
        /// <param name="dc">Data Contract of type MessageQueueItemDataContract that needs to be adapted</param>
        public static MessageQueueItemModel Transform(MessageQueueItemModel model, MessageQueueItemDataContract dc)
        {
            // A null contract returns the model argument as passed, which may be null, and leaves
            // it unchanged.
            if (dc != null)
            {
                if (model == null)
                    model = new MessageQueueItemModel();

                model.InternalUID = dc.InternalUID;
                // Id is copied without a HasValue check, so the model always takes the contract's
                // Id, even a default one.
                model.Id.Value = dc.Id;
                // OriginalValue is set to what was just loaded, so any later difference between
                // Value and OriginalValue reflects an edit made after loading.
                model.Id.OriginalValue = model.Id.Value;

                // A field that is absent from the contract is left as it was, so when an existing
                // model is refreshed its previous value and OriginalValue stay in place.
                if (dc.Type.HasValue)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }


                if (dc.Data != null)
                {
                    model.Data.Value = dc.Data;
                    model.Data.OriginalValue = model.Data.Value;
                }


                if (dc.RetryCounter.HasValue)
                {
                    model.RetryCounter.Value = dc.RetryCounter;
                    model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                }


                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }


                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }


                if (dc.Application != null)
                {
                    model.Application.Value = dc.Application;
                    model.Application.OriginalValue = model.Application.Value;
                }



                // Audit fields are filled only for the read contract; the create-contract overload
                // does not call this.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms the list of data contracts from <see cref="MessageQueueItemDataContract"/> type to a set of <see cref="MessageQueueItemModel"/> type and adds them to <paramref name="list"/>
        /// </summary>
        /// <param name="list">If the list is provided, <c>Transform</c> adds the transformed values to it</param>
        /// <param name="dcs">Collection of Data Contracts of type MessageQueueItemDataContract that needs to be transformed</param>
        public static NodeBase<MessageQueueItemModelValueNode> Transform(NodeBase<MessageQueueItemModelValueNode> list, CustomListDataContract<MessageQueueItemDataContract> dcs)
        {
            // A null or empty batch returns the list argument as passed, which may be null; no
            // empty list is created.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageQueueItemModelValueNode>();

                // The paging flag is copied even when the list already existed, so it always
                // reflects the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index the items already in the list by InternalUID so an incoming contract
                // refreshes its existing model in place instead of adding a second node.
                // ToDictionary throws if two nodes already share an InternalUID.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (MessageQueueItemDataContract dc in dcs.Items)
                {
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        // The null cast picks the single-item overload rather than the list
                        // overload.
                        MessageQueueItemModel model = Transform((MessageQueueItemModel)null, dc);

                        list.AddChildNode(new MessageQueueItemModelValueNode(model));
                        // Registering the new model makes a later contract in the same batch with
                        // the same InternalUID update this node rather than add another one.
                        currentModels.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(currentModels[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the data contract from <see cref="MessageQueueItemCreateDataContract"/> type to a <see cref="MessageQueueItemModel"/> type
        /// </summary>
        /// <param name="model">If provided into the method, represents the model that needs to be adapted with the information of the supplied data contract.</param>
        /// <param name="dc">Data Contract of type MessageQueueItemCreateDataContract that needs to be adapted</param>
        public static MessageQueueItemModel Transform(MessageQueueItemModel model, MessageQueueItemCreateDataContract dc)
        {
            // A null contract returns the model argument as passed, which may be null, and leaves
            // it unchanged.
            if (dc != null)
            {
                if (model == null)
                    model = new MessageQueueItemModel();

                model.InternalUID = dc.InternalUID;
                // Id is copied without a HasValue check, so the model always takes the contract's
                // Id, even a default one.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Type.HasValue)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }


                if (dc.Data != null)
                {
                    model.Data.Value = dc.Data;
                    model.Data.OriginalValue = model.Data.Value;
                }


                if (dc.RetryCounter.HasValue)
                {
                    model.RetryCounter.Value = dc.RetryCounter;
                    model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                }


                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }


                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }


                if (dc.Application != null)
                {
                    model.Application.Value = dc.Application;
                    model.Application.OriginalValue = model.Application.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Transforms the list of data contracts from <see cref="MessageQueueItemCreateDataContract"/> type to a set of <see cref="MessageQueueItemModel"/> type and adds them to <paramref name="list"/>
        /// </summary>
        /// <param name="list">If the list is provided, <c>Transform</c> adds the transformed values to it</param>
        /// <param name="dcs">Collection of Data Contracts of type MessageQueueItemCreateDataContract that needs to be transformed</param>
        public static NodeBase<MessageQueueItemModelValueNode> Transform(NodeBase<MessageQueueItemModelValueNode> list, CustomListDataContract<MessageQueueItemCreateDataContract> dcs)
        {
            // A null or empty batch returns the list argument as passed, which may be null; no
            // empty list is created.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageQueueItemModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index the items already in the list by InternalUID so an incoming contract
                // refreshes its existing model in place instead of adding a second node.
                // ToDictionary throws if two nodes already share an InternalUID.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (MessageQueueItemCreateDataContract dc in dcs.Items)
                {
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        // The null cast picks the single-item overload rather than the list
                        // overload.
                        MessageQueueItemModel model = Transform((MessageQueueItemModel)null, dc);

                        list.AddChildNode(new MessageQueueItemModelValueNode(model));
                        // Registering the new model makes a later contract in the same batch with
                        // the same InternalUID update this node rather than add another one.
                        currentModels.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(currentModels[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }
}
