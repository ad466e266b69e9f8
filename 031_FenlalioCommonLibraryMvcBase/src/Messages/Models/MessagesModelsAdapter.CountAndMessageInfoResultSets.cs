/*
 * Converts message-related result sets between MVC view models and service data contracts, in both
 * directions. Each result-set type gets the same set of overloads: one copies a single model into
 * a new contract, one turns a node tree's children into a contract list, one fills a new or
 * existing model from a contract, and one merges a contract list into a node tree. The merge
 * overloads call the single-item contract-to-model overload, matching rows by InternalUID.
 * Existing models are updated in place, and unknown rows are appended as new child nodes.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	public static partial class MessagesModelsAdapter
    {
        #region MessageBoxModel
        /// <summary>
        /// Merges a page of message box contracts into a node tree and returns that tree. If the
        /// tree is null, a new one is created. Rows whose InternalUID is already present update the
        /// existing model in place; all other rows are appended in the order the contracts arrive.
        /// </summary>
        public static NodeBase<MessageBoxModelValueNode> Transform(NodeBase<MessageBoxModelValueNode> list, CustomListDataContract<MessageBoxUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the tree untouched, which may be null, and
            // leaves its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageBoxModelValueNode>();

                // Copies the service's paging flag so callers know whether more rows can be
                // requested.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing tree already holds two children with the
                // same InternalUID, so each child's InternalUID must be unique before a merge.
                var listByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MessageBoxModel newModel;
                foreach (var dc in dcs.Items)
                {
                    // New models are added to the lookup as they are created. If the same
                    // InternalUID appears twice in one batch, for example contracts A, B, A, then
                    // only one node is added for A and the second A updates it.
                    if (!listByUID.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform(null, dc);

                        list.AddChildNode(new MessageBoxModelValueNode(newModel));
                        listByUID.Add(dc.InternalUID, newModel);
                        continue;
                    }

                    // Updates the matching model in place. The node stays where it was, so the
                    // tree keeps its existing order.
                    Transform(listByUID[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion

        #region CountMessagesReceivedByBuyerPPIQueryResultSetModel
        /// <summary>
        /// Returns null for a null model. Otherwise the new contract gets the InternalUID and the
        /// total only when one is set.
        /// </summary>
        public static CountMessagesReceivedByBuyerPPIQueryResultSetDataContract Transform(CountMessagesReceivedByBuyerPPIQueryResultSetModel model)
        {
            CountMessagesReceivedByBuyerPPIQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CountMessagesReceivedByBuyerPPIQueryResultSetDataContract();

        		if (model != null)
        			dc.InternalUID = model.InternalUID;

        		// The field wrapper's Value is itself nullable, hence the double unwrap. When no
        		// total is set, MessagesTotal keeps the contract type's default.
        		if (model.MessagesTotal != null && model.MessagesTotal.HasValue)
        			dc.MessagesTotal = model.MessagesTotal.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no children. Callers
        /// must therefore null-check the result.
        /// </summary>
        public static CustomListDataContract<CountMessagesReceivedByBuyerPPIQueryResultSetDataContract> Transform(NodeBase<CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CountMessagesReceivedByBuyerPPIQueryResultSetDataContract> dcList = null;
            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<CountMessagesReceivedByBuyerPPIQueryResultSetDataContract>();
                dcList.Items = new Collections.CustomList<CountMessagesReceivedByBuyerPPIQueryResultSetDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child with a
                    // null Value adds a null item to the list.
                    dcList.Items.Add(Transform(childNode.Value));
                }
            }
            return dcList;
        }

        /// <summary>
        /// When a model is given, it is reused and its fields are overwritten. A null model is
        /// replaced by a new one. A null contract returns the model argument unchanged, which can
        /// be null.
        /// </summary>
        public static CountMessagesReceivedByBuyerPPIQueryResultSetModel Transform(CountMessagesReceivedByBuyerPPIQueryResultSetModel model, CountMessagesReceivedByBuyerPPIQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CountMessagesReceivedByBuyerPPIQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
        		// Setting OriginalValue to the value just loaded makes both hold the same number
        		// after a load. For example, a contract total of 5 gives Value 5 and OriginalValue
        		// 5.
        		model.MessagesTotal.Value = dc.MessagesTotal;
        		model.MessagesTotal.OriginalValue = model.MessagesTotal.Value;
            }
            return model;
        }

        /// <summary>
        /// Works the same way as the message box merge. The tree is created when missing and rows
        /// are matched by InternalUID. New rows are appended and known rows are refreshed in place.
        /// </summary>
        public static NodeBase<CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode> Transform(NodeBase<CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode> list, CustomListDataContract<CountMessagesReceivedByBuyerPPIQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Every existing child needs a non-null Value here, because its InternalUID is
                // read to build the lookup.
                var listByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CountMessagesReceivedByBuyerPPIQueryResultSetModel newModel;
                foreach (var dc in dcs.Items)
                {
                    // A contract that is absent from the lookup becomes a new model and a new
                    // child node. It is also added to the lookup, so later duplicates in the same
                    // batch update that model.
                    if (!listByUID.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform(null, dc);

                        list.AddChildNode(new CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode(newModel));
                        listByUID.Add(dc.InternalUID, newModel);
                        continue;
                    }

                    Transform(listByUID[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion

        #region GetMessageInfoByIdQueryQueryResultSetModel
        /// <summary>
        /// Copies the message info model into a new contract and returns null for a null model.
        /// Each field is copied only when its wrapper exists and holds a value.
        /// </summary>
        public static GetMessageInfoByIdQueryQueryResultSetDataContract Transform(GetMessageInfoByIdQueryQueryResultSetModel model)
        {
            GetMessageInfoByIdQueryQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetMessageInfoByIdQueryQueryResultSetDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				// UniqueIdentifier uses a nullable value type, so it is unwrapped twice.
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					dc.UniqueIdentifier = model.UniqueIdentifier.Value.Value;

				// The PPI fields are assigned from the wrapper's Value directly, with no second
				// unwrap, unlike UniqueIdentifier.
				if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
					dc.BuyerPPI = model.BuyerPPI.Value;

				if (model.SupplierPPI != null && model.SupplierPPI.HasValue)
					dc.SupplierPPI = model.SupplierPPI.Value;
            }
            return dc;
        }

        public static CustomListDataContract<GetMessageInfoByIdQueryQueryResultSetDataContract> Transform(NodeBase<GetMessageInfoByIdQueryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetMessageInfoByIdQueryQueryResultSetDataContract> dcList = null;
            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<GetMessageInfoByIdQueryQueryResultSetDataContract>();
                dcList.Items = new Collections.CustomList<GetMessageInfoByIdQueryQueryResultSetDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    dcList.Items.Add(Transform(childNode.Value));
                }
            }
            return dcList;
        }

        /// <summary>
        /// Loads a message info contract into a new or existing model. UniqueIdentifier is always
        /// written, but each PPI field is written only when the contract supplies it.
        /// </summary>
        public static GetMessageInfoByIdQueryQueryResultSetModel Transform(GetMessageInfoByIdQueryQueryResultSetModel model, GetMessageInfoByIdQueryQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetMessageInfoByIdQueryQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
        		model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        		model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // When the contract's BuyerPPI is null, a reused model keeps its earlier BuyerPPI
                // and OriginalValue instead of being cleared.
                if (dc.BuyerPPI != null)
                {
                    model.BuyerPPI.Value = dc.BuyerPPI;
                    model.BuyerPPI.OriginalValue = model.BuyerPPI.Value;
                }

                // SupplierPPI follows the same rule: a null in the contract leaves the model's
                // current value and original value as they were.
                if (dc.SupplierPPI != null)
                {
                    model.SupplierPPI.Value = dc.SupplierPPI;
                    model.SupplierPPI.OriginalValue = model.SupplierPPI.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges message info contracts into the tree with the same InternalUID matching. The
        /// paging flag and the tree itself are left untouched when the contract list is null or
        /// empty.
        /// </summary>
        public static NodeBase<GetMessageInfoByIdQueryQueryResultSetModelValueNode> Transform(NodeBase<GetMessageInfoByIdQueryQueryResultSetModelValueNode> list, CustomListDataContract<GetMessageInfoByIdQueryQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetMessageInfoByIdQueryQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var listByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetMessageInfoByIdQueryQueryResultSetModel newModel;
                foreach (var dc in dcs.Items)
                {
                    if (!listByUID.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform(null, dc);

                        list.AddChildNode(new GetMessageInfoByIdQueryQueryResultSetModelValueNode(newModel));
                        listByUID.Add(dc.InternalUID, newModel);
                        continue;
                    }

                    Transform(listByUID[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion

        #region CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel
        /// <summary>
        /// Returns null for a null model. Otherwise it copies the InternalUID, and copies the total
        /// only when the wrapper exists and holds a value.
        /// </summary>
        public static CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract Transform(CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel model)
        {
            CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract();

        		if (model != null)
        			dc.InternalUID = model.InternalUID;

        		if (model.MessagesTotal != null && model.MessagesTotal.HasValue)
        			dc.MessagesTotal = model.MessagesTotal.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Walks only the direct children of the tree, one contract per child, and returns null
        /// when there are none.
        /// </summary>
        public static CustomListDataContract<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract> Transform(NodeBase<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract> dcList = null;
            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract>();
                dcList.Items = new Collections.CustomList<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    dcList.Items.Add(Transform(childNode.Value));
                }
            }
            return dcList;
        }

        /// <summary>
        /// Overwrites the InternalUID and the total on the given or newly created model. It then
        /// records the loaded total as the original value.
        /// </summary>
        public static CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel Transform(CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel model, CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
        		model.MessagesTotal.Value = dc.MessagesTotal;
        		model.MessagesTotal.OriginalValue = model.MessagesTotal.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges owner-code count contracts into the tree. The rules are the same as in the other
        /// merge overloads.
        /// </summary>
        public static NodeBase<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNode> Transform(NodeBase<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNode> list, CustomListDataContract<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var listByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModel newModel;
                foreach (var dc in dcs.Items)
                {
                    // An unknown InternalUID creates a new model through the single-contract
                    // overload, which is given a null model, so the new node never shares a model
                    // with another node.
                    if (!listByUID.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform(null, dc);

                        list.AddChildNode(new CountSentOrReceivedMessagesByOwnerCodeQueryResultSetModelValueNode(newModel));
                        listByUID.Add(dc.InternalUID, newModel);
                        continue;
                    }

                    // A known InternalUID reuses that model, so its node keeps the same position
                    // in the tree and only its fields change.
                    Transform(listByUID[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion
	}
}
