/*
 * Converts between the message-search MVC models and the service data contracts, in both
 * directions, for three shapes: search result rows, last-message-received results and
 * get-messages-by-box-address parameters. Contract-to-model methods set each property's Value and
 * then copy it into OriginalValue, so the two match right after loading. The list overloads merge
 * incoming contracts into an existing node tree keyed by InternalUID. Unseen entries are appended
 * and matching ones are updated in place. Model-to-contract methods copy a property only when it
 * holds a value.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	public static partial class MessagesModelsAdapter
	{
	    /// <summary>
	    /// When dc is null the incoming model is returned untouched, even if it is null. Otherwise
	    /// a missing model is created, and every listed property of an existing model is
	    /// overwritten from dc.
	    /// </summary>
	    public static MessageBoxSearchQueryResultSetModel Transform(MessageBoxSearchQueryResultSetModel model, MessageBoxSearchQueryResultSetDataContract dc)
	    {
            if (dc != null)
            {
                if (model == null)
                {
                model = 
				new MessageBoxSearchQueryResultSetModel();
                }
                // InternalUID is copied first because the list merge below uses it as the key that
                // matches contracts to existing models.
                model.InternalUID = dc.InternalUID;



										model.Id.Value = dc.Id;
										// Each property follows the same two-step pattern: Value
										// comes from the contract and OriginalValue copies that
										// Value. For example, a Subject of "Hello" leaves both
										// Value and OriginalValue at "Hello".
										model.Id.OriginalValue = model.Id.Value;

										model.UniqueIdentifier.Value = dc.UniqueIdentifier;
										model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

										model.HasAttachments.Value = dc.HasAttachments;
										model.HasAttachments.OriginalValue = model.HasAttachments.Value;

										model.From.Value = dc.From;
										model.From.OriginalValue = model.From.Value;

										model.ObjectReference.Value = dc.ObjectReference;
										model.ObjectReference.OriginalValue = model.ObjectReference.Value;

										model.MessageType.Value = dc.MessageType;
										model.MessageType.OriginalValue = model.MessageType.Value;

										model.Subject.Value = dc.Subject;
										model.Subject.OriginalValue = model.Subject.Value;

										model.MessageDate.Value = dc.MessageDate;
										model.MessageDate.OriginalValue = model.MessageDate.Value;

										model.MessageState.Value = dc.MessageState;
										model.MessageState.OriginalValue = model.MessageState.Value;

										model.ProcedureUniqueIdentifier.Value = dc.ProcedureUniqueIdentifier;
										model.ProcedureUniqueIdentifier.OriginalValue = model.ProcedureUniqueIdentifier.Value;

										model.Starred.Value = dc.Starred;
										model.Starred.OriginalValue = model.Starred.Value;

										model.StarredInFavoritesView.Value = dc.StarredInFavoritesView;
										model.StarredInFavoritesView.OriginalValue = model.StarredInFavoritesView.Value;

										model.IsReply.Value = dc.IsReply;
										model.IsReply.OriginalValue = model.IsReply.Value;

            }
            return model;
        }

		/// <summary>
		/// Merges a page of contracts into the tree. A null or empty dcs returns list as it is,
		/// possibly null, and leaves HasMoreChildNodes unchanged.
		/// </summary>
		public static NodeBase<MessageBoxSearchQueryResultSetModelValueNode> Transform(NodeBase<MessageBoxSearchQueryResultSetModelValueNode> list, CustomListDataContract<MessageBoxSearchQueryResultSetDataContract> dcs)
	    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list =
						new NodeBase<MessageBoxSearchQueryResultSetModelValueNode>();
                }
                // Carries the service's more-results flag onto the tree so the view can tell
                // whether further pages exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the current children, so their InternalUIDs must be
                // distinct; ToDictionary throws on a duplicate key.
                var modelIndex = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelIndex.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MessageBoxSearchQueryResultSetModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this node instead of adding a second one.
                        // For example, the batch [A, B, A] yields two nodes, and A holds the
                        // values from the last A.
                        modelIndex.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing node keeps its position in the tree and only has its fields
                        // refreshed from the contract.
                        Transform(modelIndex[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

       /// <summary>
       /// Model-to-contract conversion for the last-message-received result. A null model gives a
       /// null contract.
       /// </summary>
       public static GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract Transform(GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel model)
       {
            GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new 
				GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }



										// The date is copied only when the property exists and has
										// a value. Otherwise the contract field stays at its
										// default.
										if (model.LastMessageReceivedDateTime != null && model.LastMessageReceivedDateTime.HasValue)
										{
										dc.LastMessageReceivedDateTime = model.LastMessageReceivedDateTime.Value.Value;
										}
            }
            return dc;
        }

        /// <summary>
        /// A null or childless tree gives null, not an empty list. Otherwise the items follow the
        /// order of ChildNodes, one contract per child.
        /// </summary>
        public static CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract> Transform(NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same contract-to-model pattern as above, for the single last-received date.
        /// </summary>
        public static GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel Transform(GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel model, GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = 
					new GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;




				model.LastMessageReceivedDateTime.Value = dc.LastMessageReceivedDateTime; model.LastMessageReceivedDateTime.OriginalValue = model.LastMessageReceivedDateTime.Value; 




            }
            return model;
        }

		/// <summary>
		/// Same InternalUID-keyed merge as the search result overload, with the same empty-input
		/// and duplicate-key rules.
		/// </summary>
		public static NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNode> Transform(NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNode> list, CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list =
						new NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelIndex = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelIndex.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNode(model));
                        modelIndex.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelIndex[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

       /// <summary>
       /// Builds the query parameters sent to the service. A null model gives null.
       /// </summary>
       public static GetMessagesByMessageBoxAddressQueryParametersDataContract Transform(GetMessagesByMessageBoxAddressQueryParametersModel model)
       {
            GetMessagesByMessageBoxAddressQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new 
				GetMessagesByMessageBoxAddressQueryParametersDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }



										// Each parameter is copied only when set, so an unset
										// address or index range leaves the contract's default in
										// place.
										if (model.MessageBoxAddress != null && model.MessageBoxAddress.HasValue)
										{
										dc.MessageBoxAddress = model.MessageBoxAddress.Value;
										}
										if (model.StartIdx != null && model.StartIdx.HasValue)
										{
										dc.StartIdx = model.StartIdx.Value;
										}
										if (model.EndIdx != null && model.EndIdx.HasValue)
										{
										dc.EndIdx = model.EndIdx.Value;
										}
            }
            return dc;
        }

        /// <summary>
        /// Same tree-to-list conversion as above. No children gives null.
        /// </summary>
        public static CustomListDataContract<GetMessagesByMessageBoxAddressQueryParametersDataContract> Transform(NodeBase<GetMessagesByMessageBoxAddressQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetMessagesByMessageBoxAddressQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetMessagesByMessageBoxAddressQueryParametersDataContract>();
                dcs.Items = new CustomList<GetMessagesByMessageBoxAddressQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Loads the parameters model from a contract. MessageBoxAddress is always overwritten, but
        /// the index bounds are guarded.
        /// </summary>
        public static GetMessagesByMessageBoxAddressQueryParametersModel Transform(GetMessagesByMessageBoxAddressQueryParametersModel model, GetMessagesByMessageBoxAddressQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = 
					new GetMessagesByMessageBoxAddressQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;



				model.MessageBoxAddress.Value = dc.MessageBoxAddress; model.MessageBoxAddress.OriginalValue = model.MessageBoxAddress.Value; 

            // A null StartIdx or EndIdx in the contract leaves the model's current Value and
            // OriginalValue unchanged. An existing model therefore keeps its earlier range when
            // the contract omits one.
            if (dc.StartIdx != null)
            {
				model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; 
			}

            if (dc.EndIdx != null)
            {
				model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; 
			}



            }
            // A model is returned whether it was passed in or created here. It is null only when
            // both inputs were null.
            return model;
        }
	}
}
