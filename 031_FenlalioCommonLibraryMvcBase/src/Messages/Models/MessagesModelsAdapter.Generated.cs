/*
 * Maps message query models to service data contracts and back, for two shapes: the result rows of
 * a message-box-address query and the parameters of a last-received-date query by BuyerPPI. Each
 * model field is a wrapper with HasValue, Value and OriginalValue. Outgoing maps copy only the
 * fields that are present. Incoming maps write each field into both Value and OriginalValue. The
 * list overloads reuse the single-item overloads; the incoming list overload merges contracts into
 * an existing node tree keyed by InternalUID, updating models that match and adding new ones.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    public static partial class MessagesModelsAdapter
    {

        /// <summary>
        /// provide mapping between the Model and the Data Contract.
        /// </summary>
        public static GetMessagesByMessageBoxAddressQueryResultSetDataContract Transform(GetMessagesByMessageBoxAddressQueryResultSetModel model)
        {
            // This stays null for a null model, so callers get null back rather than an empty
            // contract.
            GetMessagesByMessageBoxAddressQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetMessagesByMessageBoxAddressQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and reports a value; otherwise
                // the contract keeps its default. The second .Value unwraps the nullable held by
                // the wrapper, while fields such as Subject take Value directly.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value.Value;
                if (model.Subject != null && model.Subject.HasValue) dc.Subject = model.Subject.Value;
                if (model.MessageDate != null && model.MessageDate.HasValue) dc.MessageDate = model.MessageDate.Value.Value;
                if (model.MessageState != null && model.MessageState.HasValue) dc.MessageState = model.MessageState.Value.Value;
                if (model.MessageType != null && model.MessageType.HasValue) dc.MessageType = model.MessageType.Value.Value;
                if (model.ObjectReference != null && model.ObjectReference.HasValue) dc.ObjectReference = model.ObjectReference.Value;
                if (model.SenderUserCode != null && model.SenderUserCode.HasValue) dc.SenderUserCode = model.SenderUserCode.Value;
                if (model.SenderCompanyCode != null && model.SenderCompanyCode.HasValue) dc.SenderCompanyCode = model.SenderCompanyCode.Value;
                if (model.From != null && model.From.HasValue) dc.From = model.From.Value;
                if (model.CompanyIsActive != null && model.CompanyIsActive.HasValue) dc.CompanyIsActive = model.CompanyIsActive.Value.Value;
                if (model.IsReply != null && model.IsReply.HasValue) dc.IsReply = model.IsReply.Value.Value;
                if (model.MessageBoxMessages != null && model.MessageBoxMessages.HasValue) dc.MessageBoxMessages = model.MessageBoxMessages.Value;
                if (model.DocumentRefID != null && model.DocumentRefID.HasValue) dc.DocumentRefID = model.DocumentRefID.Value;
            }

            return dc;
        }

        /// <summary>
        /// provide mapping between the Models and the Data Contracts.
        /// </summary>
        public static CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Transform(NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> models)
        {
            // Null, not an empty list, is returned when models is null or has no child nodes.
            CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetMessagesByMessageBoxAddressQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child node's Value goes through the single-model overload, so a node
                    // whose Value is null adds a null item.
                    dcs.Items.Add(MessagesModelsAdapter.Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// provide mapping between the Model and the Data Contract.
        /// </summary>
		public static GetMessagesByMessageBoxAddressQueryResultSetModel Transform(GetMessagesByMessageBoxAddressQueryResultSetModel model, GetMessagesByMessageBoxAddressQueryResultSetDataContract dc)
        {
            // A null contract leaves model untouched and returns it as it was passed, which may be
            // null.
            if (dc != null)
            {
				if (model == null)
                {
					// When model is null a fresh one is created. This is how the list merge builds
					// models for rows it has not seen.
					model = new GetMessagesByMessageBoxAddressQueryResultSetModel();
                }

				model.InternalUID = dc.InternalUID;

                // Value and OriginalValue both receive the incoming value, so after loading they
                // match and the contract data becomes the model's baseline. These writes are
                // unconditional and overwrite earlier model values, even with contract defaults.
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

                // Unlike the other fields, MessageBoxMessages is written only when the contract
                // has a value. A missing value leaves whatever the existing model already held.
                if (dc.MessageBoxMessages.HasValue)
                {
                    model.MessageBoxMessages.Value = dc.MessageBoxMessages;
                    model.MessageBoxMessages.OriginalValue = model.MessageBoxMessages.Value;
                }

                model.DocumentRefID.Value = dc.DocumentRefID;
                model.DocumentRefID.OriginalValue = model.DocumentRefID.Value;
            }

            return model;
        }


        /// <summary>
        /// provide mapping between the Models and the Data Contracts.
        /// </summary>
        public static NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> Transform(NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> list, CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns list unchanged, possibly null, and leaves its
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
					list = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
                }

                // This carries over from the contract list whether more entities remain beyond
                // this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds a lookup of the models already in the tree, keyed by InternalUID.
                // ToDictionary throws if two existing nodes share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and B and the contracts are B, C, C. B is updated
                    // in place, and the first C creates a node. The second C updates that same
                    // model, because it was added to the lookup. A stays, giving A, B, C.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        GetMessagesByMessageBoxAddressQueryResultSetModel model = MessagesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new GetMessagesByMessageBoxAddressQueryResultSetModelValueNode(model));
                        // Registering the new model stops a repeated InternalUID in the same batch
                        // from adding a duplicate node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place; since a non-null model is returned
                        // as passed, the result is not needed.
                        MessagesModelsAdapter.Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }




        /// <summary>
        /// provide mapping between the Model and the Data Contract.
        /// </summary>
        public static GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract Transform(GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel model)
        {
            // Follows the same null-in, null-out rule as the result-set mapping.
            GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // BuyerPPI is copied only when its wrapper is present and has a value; otherwise
                // the contract keeps its default.
                if (model.BuyerPPI != null && model.BuyerPPI.HasValue) dc.BuyerPPI = model.BuyerPPI.Value;
            }

            return dc;
        }

        /// <summary>
        /// provide mapping between the Models and the Data Contracts.
        /// </summary>
        public static CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract> Transform(NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode> models)
        {
            // Returns null for a null or childless tree, and one item per child node otherwise.
            CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract>();
                dcs.Items = new CustomList<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(MessagesModelsAdapter.Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// provide mapping between the Model and the Data Contract.
        /// </summary>
		public static GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel Transform(GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel model, GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract dc)
        {
            // A null contract returns model unchanged, and a null model is replaced by a new one
            // before loading.
            if (dc != null)
            {
				if (model == null)
                {
					model = new GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel();
                }

				model.InternalUID = dc.InternalUID;

                // Written into both Value and OriginalValue so the loaded parameter becomes the
                // model's baseline.
                model.BuyerPPI.Value = dc.BuyerPPI;
                model.BuyerPPI.OriginalValue = model.BuyerPPI.Value;
            }

            return model;
        }


    }
}
