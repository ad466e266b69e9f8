/*
 * Converts between the MVC tree-model value nodes and the service data contracts for message
 * boxes, message questions, message box owners, message states and send options. For the three
 * entity kinds, TransformToCUDList splits an edited collection node into create, update and delete
 * batches according to each item's Id. The matching Transform passes a returned CUD contract to
 * ModelsAdapterHelper.TransformLists together with the per-item Transform overloads from the rest
 * of this partial class. Message state and send option lists are copied item by item between
 * NodeBase children and CustomListDataContract items, and the has-more flag is carried across.
 * None of the methods keep state between calls.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {

		/// <summary>
		/// Returns null when model is null or yields nothing to create, update or delete, so
		/// callers must check for null. The contract and each of its sub-lists are created only
		/// when the first item needs them, so a sub-list stays null if it gets no entries.
		/// </summary>
		public static MessageBoxCUDListDataContract TransformToCUDList(MessageBoxModelValueNodeCollectionValueNode model)
		{
			MessageBoxCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var value in model.Value)
					{
						// A missing, zero or negative Id marks an item that has not been saved
						// yet, so it becomes a create entry. For example, Id null, 0 or -3 goes to
						// NewEntities, while Id 7 goes to ExistingEntities.
						if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
						{
							if (dc == null) { dc = new MessageBoxCUDListDataContract(); }
							if (dc.NewEntities == null) {  dc.NewEntities = new CustomListDataContract<MessageBoxCreateDataContract>() { Items = new Collections.CustomList<MessageBoxCreateDataContract>() }; }
							dc.NewEntities.Add(TransformToCreate(value.Value));
						}
						else
						{
							if (dc == null) { dc = new MessageBoxCUDListDataContract(); }
							if (dc.ExistingEntities == null) { dc.ExistingEntities = new CustomListDataContract<MessageBoxUpdateDataContract>() { Items = new Collections.CustomList<MessageBoxUpdateDataContract>() }; }
							dc.ExistingEntities.Add(TransformToUpdate(value.Value));
						}
					}
				}

				// RemovedIds are read even when model.HasValue is false, so a collection whose
				// items were all removed still produces delete entries. The ids are copied as they
				// are, with no check against the create and update batches.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) { dc = new MessageBoxCUDListDataContract(); }
					if (dc.DeletedEntities == null) { dc.DeletedEntities = new CustomListDataContract<long>() { Items = new Collections.CustomList<long>() }; }
					foreach (var id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// The helper receives an empty node as its working target. The two method-group arguments
		/// bind to the per-item Transform overloads chosen by the generic type arguments given
		/// here.
		/// </summary>
		public static NodeBase<MessageBoxModelValueNode> Transform(NodeBase<MessageBoxModelValueNode> list, MessageBoxCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<MessageBoxCUDListDataContract, MessageBoxCreateDataContract, MessageBoxUpdateDataContract, MessageBoxModelValueNode, MessageBoxModel>(dc, list, new NodeBase<MessageBoxModelValueNode>(), Transform, Transform);
		}
        /// <summary>
        /// Uses the same Id rule and the same lazy creation as the message box version, with
        /// question create and update contracts in place of box ones.
        /// </summary>
        public static MessageQuestionCUDListDataContract TransformToCUDList(MessageQuestionModelValueNodeCollectionValueNode model)
		{
			MessageQuestionCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var value in model.Value)
					{
						if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
						{
							if (dc == null) { dc = new MessageQuestionCUDListDataContract(); }
							if (dc.NewEntities == null) {  dc.NewEntities = new CustomListDataContract<MessageQuestionCreateDataContract>() { Items = new Collections.CustomList<MessageQuestionCreateDataContract>() }; }
							dc.NewEntities.Add(TransformToCreate(value.Value));
						}
						else
						{
							if (dc == null) { dc = new MessageQuestionCUDListDataContract(); }
							if (dc.ExistingEntities == null) { dc.ExistingEntities = new CustomListDataContract<MessageQuestionUpdateDataContract>() { Items = new Collections.CustomList<MessageQuestionUpdateDataContract>() }; }
							dc.ExistingEntities.Add(TransformToUpdate(value.Value));
						}
					}
				}

				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) { dc = new MessageQuestionCUDListDataContract(); }
					if (dc.DeletedEntities == null) { dc.DeletedEntities = new CustomListDataContract<long>() { Items = new Collections.CustomList<long>() }; }
					foreach (var id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;
		}

		public static NodeBase<MessageQuestionModelValueNode> Transform(NodeBase<MessageQuestionModelValueNode> list, MessageQuestionCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<MessageQuestionCUDListDataContract, MessageQuestionCreateDataContract, MessageQuestionUpdateDataContract, MessageQuestionModelValueNode, MessageQuestionModel>(dc, list, new NodeBase<MessageQuestionModelValueNode>(), Transform, Transform);
		}
        /// <summary>
        /// Same pattern for box owners: an Id that is missing or not positive becomes a create
        /// entry, and any other Id becomes an update entry.
        /// </summary>
        public static MessageBoxOwnerCUDListDataContract TransformToCUDList(MessageBoxOwnerModelValueNodeCollectionValueNode model)
		{
			MessageBoxOwnerCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var value in model.Value)
					{
						if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
						{
							if (dc == null) { dc = new MessageBoxOwnerCUDListDataContract(); }
							if (dc.NewEntities == null) {  dc.NewEntities = new CustomListDataContract<MessageBoxOwnerCreateDataContract>() { Items = new Collections.CustomList<MessageBoxOwnerCreateDataContract>() }; }
							dc.NewEntities.Add(TransformToCreate(value.Value));
						}
						else
						{
							if (dc == null) { dc = new MessageBoxOwnerCUDListDataContract(); }
							if (dc.ExistingEntities == null) { dc.ExistingEntities = new CustomListDataContract<MessageBoxOwnerUpdateDataContract>() { Items = new Collections.CustomList<MessageBoxOwnerUpdateDataContract>() }; }
							dc.ExistingEntities.Add(TransformToUpdate(value.Value));
						}
					}
				}

				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) { dc = new MessageBoxOwnerCUDListDataContract(); }
					if (dc.DeletedEntities == null) { dc.DeletedEntities = new CustomListDataContract<long>() { Items = new Collections.CustomList<long>() }; }
					foreach (var id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;
		}

		public static NodeBase<MessageBoxOwnerModelValueNode> Transform(NodeBase<MessageBoxOwnerModelValueNode> list, MessageBoxOwnerCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<MessageBoxOwnerCUDListDataContract, MessageBoxOwnerCreateDataContract, MessageBoxOwnerUpdateDataContract, MessageBoxOwnerModelValueNode, MessageBoxOwnerModel>(dc, list, new NodeBase<MessageBoxOwnerModelValueNode>(), Transform, Transform);
		}
        /// <summary>
        /// When enumDcList has items, the incoming list is replaced by a new node, so its existing
        /// children are dropped rather than merged. Otherwise the list that was passed in is
        /// returned unchanged, or a new empty node if it was null.
        /// </summary>
        public static NodeBase<MessageStateValueNode> Transform(NodeBase<MessageStateValueNode> list, CustomListDataContract<MessageStateDataContract> enumDcList)
		{
			if (list == null) { list = new NodeBase<MessageStateValueNode>(); }
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<MessageStateValueNode>();
				// Copying the has-more flag keeps the paging information, so the view can tell
				// that the service returned only part of the states.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new MessageStateValueNode(item));
				}
			}

			return list;
		}

		/// <summary>
		/// Always returns a non-null contract. When node is null or has no children, Items is
		/// whatever the constructor sets by default.
		/// </summary>
		public static CustomListDataContract<MessageStateDataContract> Transform(NodeBase<MessageStateValueNode> node)
		{
			CustomListDataContract<MessageStateDataContract> enumDcList = new CustomListDataContract<MessageStateDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcList = new CustomListDataContract<MessageStateDataContract>();
				enumDcList.Items = new Collections.CustomList<MessageStateDataContract>();
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (var childNode in node.ChildNodes)
				{
					// Children without a value are skipped, and so are values whose inner value is
					// absent. The result can therefore hold fewer items than ChildNodesCount; for
					// example, 3 children with one empty child give 2 items.
					if (childNode.HasValue)
					{
						var dc = childNode.Value;
						if (dc.HasValue)
						{
							enumDcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return enumDcList;
		}
        /// <summary>
        /// Works like the message state overload: a non-empty contract list replaces the node, and
        /// an empty or null one leaves it as it was.
        /// </summary>
        public static NodeBase<SendOptionsValueNode> Transform(NodeBase<SendOptionsValueNode> list, CustomListDataContract<SendOptionsDataContract> enumDcList)
		{
			if (list == null) { list = new NodeBase<SendOptionsValueNode>(); }
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<SendOptionsValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var item in enumDcList.Items)
				{
					list.AddChildNode(new SendOptionsValueNode(item));
				}
			}

			return list;
		}
    }
}
