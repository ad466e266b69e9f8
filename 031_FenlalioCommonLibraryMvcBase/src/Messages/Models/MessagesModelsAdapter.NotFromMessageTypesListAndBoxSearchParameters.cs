/*
 * Converts between the messages module's tree-node view models and service data contracts. The
 * first Transform merges a paged query result into a node tree keyed by InternalUID. The other two
 * map message-box search parameters into a data contract, either for one model or for each child
 * of a node. Mapping of a single result item is handed to Transform overloads that take a model
 * and a data contract.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Collections;



namespace  Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// When dcs is null or empty, list is returned unchanged, so it may still be null.
        /// Otherwise the tree is created if needed, its paging flag is copied from dcs, and each
        /// item is either appended as a new node or used to update the existing entry with the same
        /// InternalUID.
        /// </summary>
        public static NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode> Transform(NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode> list, CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in the tree, so ToDictionary throws
                // if two of them share an InternalUID.
                var actualEntriesIdLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var dc in dcs.Items)
                {
                    // New items are added to the lookup right after they are appended, so a
                    // repeated InternalUID inside dcs updates the item just created instead of
                    // adding a second node. For example, dcs with UIDs A, B, A yields two nodes,
                    // and A is mapped twice.
                    if(actualEntriesIdLookup.ContainsKey(dc.InternalUID) == false)
                    {
                        // Passing a null model asks the overload to build a fresh model from dc
                        // rather than fill an existing one.
                        var item = Transform((GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode(item));
                        actualEntriesIdLookup.Add(dc.InternalUID, item);
                    }
                    else
                        Transform(actualEntriesIdLookup[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Only fields whose wrapper is non-null and HasValue are
        /// copied, so unset fields keep the data contract's defaults.
        /// </summary>
        public static MessageBoxSearchQueryParametersDataContract Transform(MessageBoxSearchQueryParametersModel model)
        {
            MessageBoxSearchQueryParametersDataContract dataContract = null;
            if(model != null)
            {
                dataContract = new MessageBoxSearchQueryParametersDataContract();

                if(model != null)
                    dataContract.InternalUID = model.InternalUID;

                // MessageType, MessageBoxId, MessageState and OrderParam unwrap twice, because the
                // wrapper's value is itself unwrapped once more before assignment.
                if(model.MessageType != null && model.MessageType.HasValue)
                    dataContract.MessageType = model.MessageType.Value.Value;

                if(model.From != null && model.From.HasValue)
                    dataContract.From = model.From.Value;

                if(model.FromFriendlyname != null && model.FromFriendlyname.HasValue)
                    dataContract.FromFriendlyname = model.FromFriendlyname.Value;

                if(model.ObjectReference != null && model.ObjectReference.HasValue)
                    dataContract.ObjectReference = model.ObjectReference.Value;

                if(model.ReceivedFrom != null && model.ReceivedFrom.HasValue)
                    dataContract.ReceivedFrom = model.ReceivedFrom.Value;

                if(model.ReceivedUntil != null && model.ReceivedUntil.HasValue)
                    dataContract.ReceivedUntil = model.ReceivedUntil.Value;

                if(model.SentFrom != null && model.SentFrom.HasValue)
                    dataContract.SentFrom = model.SentFrom.Value;

                if(model.SentUntil != null && model.SentUntil.HasValue)
                    dataContract.SentUntil = model.SentUntil.Value;

                if(model.Subject != null && model.Subject.HasValue)
                    dataContract.Subject = model.Subject.Value;

                if(model.MessageBoxId != null && model.MessageBoxId.HasValue)
                    dataContract.MessageBoxId = model.MessageBoxId.Value.Value;

                if(model.MessageState != null && model.MessageState.HasValue)
                    dataContract.MessageState = model.MessageState.Value.Value;

                if(model.Starred != null && model.Starred.HasValue)
                    dataContract.Starred = model.Starred.Value;

                if(model.CurrentUserCode != null && model.CurrentUserCode.HasValue)
                    dataContract.CurrentUserCode = model.CurrentUserCode.Value;

                if(model.CurrentCompanyCode != null && model.CurrentCompanyCode.HasValue)
                    dataContract.CurrentCompanyCode = model.CurrentCompanyCode.Value;

                if(model.NotInFavoritesView != null && model.NotInFavoritesView.HasValue)
                    dataContract.NotInFavoritesView = model.NotInFavoritesView.Value;

                // StartIdx and EndIdx are copied as given, with no check that the start comes
                // before the end.
                if(model.StartIdx != null && model.StartIdx.HasValue)
                    dataContract.StartIdx = model.StartIdx.Value;

                if(model.EndIdx != null && model.EndIdx.HasValue)
                    dataContract.EndIdx = model.EndIdx.Value;

                if(model.OrderParam != null && model.OrderParam.HasValue)
                    dataContract.OrderParam = model.OrderParam.Value.Value;

                if(model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dataContract.AllWords2Search = model.AllWords2Search.Value;
            }
            return dataContract;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
        /// builds a new Items list and converts each child in order.
        /// </summary>
        public static CustomListDataContract<MessageBoxSearchQueryParametersDataContract> Transform(NodeBase<MessageBoxSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<MessageBoxSearchQueryParametersDataContract> dataContracts = null;
            if(models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<MessageBoxSearchQueryParametersDataContract>();
                dataContracts.Items = new CustomList<MessageBoxSearchQueryParametersDataContract>();
                foreach (MessageBoxSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model overload, which returns null for a
                    // null Value, so such a child adds a null entry.
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }
            return dataContracts;
        }
    }
}
