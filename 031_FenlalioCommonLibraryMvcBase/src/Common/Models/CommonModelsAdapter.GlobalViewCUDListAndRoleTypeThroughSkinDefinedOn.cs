/*
 * Converts between the tree-node view models used on the MVC side and the list data contracts that
 * service methods send and receive. For the global view, TransformToCUDList splits a node
 * collection into create, update and delete sections. It does this from each item's Id and from
 * the removed-id set. The reverse Transform passes the returned CUD contract and the original list
 * to ModelsAdapterHelper.TransformLists. For the lookup types, paired overloads copy data
 * contracts into value nodes and back, and carry the "has more" paging flag across. The callers
 * must use the returned node, because the service-to-node direction returns a fresh node whenever
 * the incoming list has items.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	public static partial class CommonModelsAdapter
	{
		#region PluginViewModel

		#region Transform

		/// <summary>
		/// Упаковва списък с модели в обекти за създаване/обновяване/изтриване пригодени за работа със сървисни методи
		/// </summary>
		/// <param name="model">Списък с модели</param>
		public static GlobalViewCUDListDataContract TransformToCUDList(GlobalViewModelValueNodeCollectionValueNode model)
		{
			// The result stays null unless at least one entry is packed. A null model, an empty
			// value with no removed ids, or a model with nothing at all all yield null rather than
			// an empty contract.
			GlobalViewCUDListDataContract packedCUDListDC = null;

			if (model != null)
			{
				//предаваме за промяна/създаване
				if (model.HasValue)
				{
					// Each item is routed to exactly one section, update or create, based only on
					// its Id.
					foreach (var item in model.Value)
					{
						// An item counts as existing only when its Id is present and greater than
						// NumberHelper.LONG_ZERO. An Id that is null, or at or below that
						// constant, sends the item to the create section.
						if (item.Value.Id.HasValue && !(item.Value.Id.Value <= NumberHelper.LONG_ZERO))
						{
							//тези обекти не са нови - изпращам ги на update
							if (packedCUDListDC == null)
							{
								// The contract is created lazily. The same check is repeated in
								// the create branch and the delete block, because any of the three
								// may be the first to need it.
								packedCUDListDC = new GlobalViewCUDListDataContract();
							}

							//първия път създаваме празен списък
							if (packedCUDListDC.ExistingEntities == null)
							{
								// Items is assigned together with the wrapper, so the section has
								// a backing collection before the first Add below.
								packedCUDListDC.ExistingEntities = new CustomListDataContract<GlobalViewUpdateDataContract>();
								packedCUDListDC.ExistingEntities.Items = new CustomList<GlobalViewUpdateDataContract>();
							}

							// The conversion of a single node is delegated to TransformToUpdate,
							// which receives the node's value rather than the node itself.
							packedCUDListDC.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else
						{
							//тези обекти са нови - изпращам ги на add
							if (packedCUDListDC == null)
							{
								packedCUDListDC = new GlobalViewCUDListDataContract();
							}

							//първия път създаваме празен списък
							if (packedCUDListDC.NewEntities == null)
							{
								packedCUDListDC.NewEntities = new CustomListDataContract<GlobalViewCreateDataContract>();
								packedCUDListDC.NewEntities.Items = new CustomList<GlobalViewCreateDataContract>();
							}

							// New items go through TransformToCreate instead, so they carry no Id
							// for the service to match.
							packedCUDListDC.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}


				//предаваме тези за изтриване 
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					// Deletions are handled apart from HasValue. A model that only has removed ids
					// still produces a contract, with just DeletedEntities filled.
					if (packedCUDListDC == null)
					{
						packedCUDListDC = new GlobalViewCUDListDataContract();
					}

					//първия път създаваме празен списък
					if (packedCUDListDC.DeletedEntities == null)
					{
						packedCUDListDC.DeletedEntities = new CustomListDataContract<long>();
						packedCUDListDC.DeletedEntities.Items = new CustomList<long>();
					}


					// Ids are copied as they are, in enumeration order, with no filtering of
					// duplicates or of ids that also appear among the items.
					foreach (long deletedId in model.RemovedIds)
					{
						packedCUDListDC.DeletedEntities.Add(deletedId);
					}
				}
			}

			// Sections with nothing in them stay null, so a consumer has to null-check
			// ExistingEntities, NewEntities and DeletedEntities separately.
			return packedCUDListDC;
		}

		public static NodeBase<GlobalViewModelValueNode> Transform(NodeBase<GlobalViewModelValueNode> list, GlobalViewCUDListDataContract dc)
		{
			// A new empty node is passed as the target collection, and the two Transform method
			// groups serve as the per-item converters. The shape of the result is therefore
			// decided entirely by ModelsAdapterHelper.TransformLists.
			return ModelsAdapterHelper.TransformLists<GlobalViewCUDListDataContract, GlobalViewCreateDataContract, GlobalViewUpdateDataContract, GlobalViewModelValueNode, GlobalViewModel>(dc, list, new NodeBase<GlobalViewModelValueNode>(), Transform, Transform);
		}

		#endregion Transform

		#endregion PluginViewModel

		#region RoleTypeView

		#region Transform

		/// <summary>
		///Трансформира List<RoleTypeDataContract> в List<RoleTypeModelValueNode> 
		/// </summary>
		/// <param name="list">List<RoleTypeModelValueNode></list></param>
		public static NodeBase<RoleTypeValueNode> Transform(
			NodeBase<RoleTypeValueNode> list,
			CustomListDataContract<RoleTypeDataContract> enumDcList)
		{
			// A null list is replaced with an empty node, so this overload never returns null.
			if (list == null)
			{
				list = new NodeBase<RoleTypeValueNode>();
			}

			if (enumDcList != null)
			{
				// When the contract list is null or has zero items, the supplied node is returned
				// unchanged, so its existing children survive.
				if (enumDcList.Count > 0)
				{
					// A non-empty input discards the supplied node completely. The caller's
					// instance is left untouched and only the returned node holds the new
					// children.
					list = new NodeBase<RoleTypeValueNode>();
					// The paging flag is copied, so the view can tell the service holds more
					// entities than were loaded.
					list.HasMoreChildNodes = enumDcList.HasMoreEntities;
					foreach (RoleTypeDataContract item in enumDcList.Items)
					{
						// Each contract is wrapped in its own value node, and the order of Items
						// is kept.
						list.AddChildNode(new RoleTypeValueNode(item));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Трансформира List<RoleTypeModelValueNode> в List<RoleTypeDataContract>
		/// </summary>
		/// <param name="node">List<RoleTypeModelValueNode></list></param>
		public static CustomListDataContract<RoleTypeDataContract> Transform(
			NodeBase<RoleTypeValueNode> node)
		{
			// The result is never null. For a null or childless node, this freshly allocated
			// contract is returned without its Items being set here.
			CustomListDataContract<RoleTypeDataContract> enumList = new CustomListDataContract<RoleTypeDataContract>();

			if (node != null)
			{
				if (node.ChildNodesCount > 0)
				{
					// This replaces the contract allocated above, so that Items and
					// HasMoreEntities are set only when there are children to copy.
					enumList = new CustomListDataContract<RoleTypeDataContract>();
					enumList.Items = new CustomList<RoleTypeDataContract>();
					// HasMoreChildNodes travels back as HasMoreEntities, which mirrors the other
					// overload.
					enumList.HasMoreEntities = node.HasMoreChildNodes;

					foreach (var item in node.ChildNodes)
					{
						// Children without a value are skipped, so the result can be shorter than
						// ChildNodesCount. For example, 3 children with one empty give 2 items.
						if (item.HasValue && item.Value != null)
						{
							enumList.Items.Add((RoleTypeDataContract)item.Value);
						}
					}
				}
			}
			return enumList;
		}

		#endregion Transform

		#endregion RoleTypeView

		#region VerticalTimelineTypeView

		#region Transform

		/// <summary>
		///Трансформира List<VerticalTimelineTypeDataContract> в List<VerticalTimelineTypeModelValueNode> 
		/// </summary>
		/// <param name="list">List<VerticalTimelineTypeModelValueNode></list></param>
		public static NodeBase<VerticalTimelineTypeValueNode> Transform(
			NodeBase<VerticalTimelineTypeValueNode> list,
			CustomListDataContract<VerticalTimelineTypeDataContract> enumDcList)
		{
			// The same pattern as for role types: a null node becomes an empty one, so the caller
			// always gets a node back.
			if (list == null)
			{
				list = new NodeBase<VerticalTimelineTypeValueNode>();
			}

			if (enumDcList != null)
			{
				if (enumDcList.Count > 0)
				{
					// A non-empty contract list yields a brand-new node, and children that were
					// already in the supplied node are dropped.
					list = new NodeBase<VerticalTimelineTypeValueNode>();
					list.HasMoreChildNodes = enumDcList.HasMoreEntities;
					foreach (VerticalTimelineTypeDataContract item in enumDcList.Items)
					{
						list.AddChildNode(new VerticalTimelineTypeValueNode(item));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Трансформира List<VerticalTimelineTypeModelValueNode> в List<VerticalTimelineTypeDataContract>
		/// </summary>
		/// <param name="node">List<VerticalTimelineTypeModelValueNode></list></param>
		public static CustomListDataContract<VerticalTimelineTypeDataContract> Transform(
			NodeBase<VerticalTimelineTypeValueNode> node)
		{
			// An empty contract object, rather than null, is the result for a missing or childless
			// node.
			CustomListDataContract<VerticalTimelineTypeDataContract> enumList = new CustomListDataContract<VerticalTimelineTypeDataContract>();

			if (node != null)
			{
				if (node.ChildNodesCount > 0)
				{
					enumList = new CustomListDataContract<VerticalTimelineTypeDataContract>();
					enumList.Items = new CustomList<VerticalTimelineTypeDataContract>();
					enumList.HasMoreEntities = node.HasMoreChildNodes;

					foreach (var item in node.ChildNodes)
					{
						// The explicit cast turns each non-empty node value back into its data
						// contract. Valueless children are left out.
						if (item.HasValue && item.Value != null)
						{
							enumList.Items.Add((VerticalTimelineTypeDataContract)item.Value);
						}
					}
				}
			}
			return enumList;
		}

		#endregion Transform

		#endregion VerticalTimelineTypeView

		#region EventLevelView

		#region Transform

		/// <summary>
		///Трансформира List<EventLevelDataContract> в List<EventLevelModelValueNode> 
		/// </summary>
		/// <param name="list">List<EventLevelModelValueNode></list></param>
		public static NodeBase<EventLevelValueNode> Transform(
			NodeBase<EventLevelValueNode> list,
			CustomListDataContract<EventLevelDataContract> enumDcList)
		{
			// Event levels follow the same rule: the supplied node is kept only when there is
			// nothing to load.
			if (list == null)
			{
				list = new NodeBase<EventLevelValueNode>();
			}

			if (enumDcList != null)
			{
				if (enumDcList.Count > 0)
				{
					// The returned node replaces the argument rather than adding to it, so the
					// paging flag and children come only from enumDcList.
					list = new NodeBase<EventLevelValueNode>();
					list.HasMoreChildNodes = enumDcList.HasMoreEntities;
					foreach (EventLevelDataContract item in enumDcList.Items)
					{
						list.AddChildNode(new EventLevelValueNode(item));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Трансформира List<EventLevelModelValueNode> в List<EventLevelDataContract>
		/// </summary>
		/// <param name="node">List<EventLevelModelValueNode></list></param>
		public static CustomListDataContract<EventLevelDataContract> Transform(
			NodeBase<EventLevelValueNode> node)
		{
			// Items and the paging flag are filled only when the node has children. Otherwise this
			// empty contract is returned.
			CustomListDataContract<EventLevelDataContract> enumList = new CustomListDataContract<EventLevelDataContract>();

			if (node != null)
			{
				if (node.ChildNodesCount > 0)
				{
					enumList = new CustomListDataContract<EventLevelDataContract>();
					enumList.Items = new CustomList<EventLevelDataContract>();
					enumList.HasMoreEntities = node.HasMoreChildNodes;

					foreach (var item in node.ChildNodes)
					{
						// Skipping nodes without a value keeps null entries out of the list sent
						// to the service.
						if (item.HasValue && item.Value != null)
						{
							enumList.Items.Add((EventLevelDataContract)item.Value);
						}
					}
				}
			}
			return enumList;
		}

		#endregion Transform

		#endregion EventLevelView

		#region BuyerDossierWorkspaceFilteringView

		#region Transform

		/// <summary>
		///Трансформира List<BuyerDossierWorkspaceFilteringDataContract> в List<BuyerDossierWorkspaceFilteringModelValueNode> 
		/// </summary>
		/// <param name="list">List<BuyerDossierWorkspaceFilteringModelValueNode></list></param>
		public static NodeBase<BuyerDossierWorkspaceFilteringValueNode> Transform(
			NodeBase<BuyerDossierWorkspaceFilteringValueNode> list,
			CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract> enumDcList)
		{
			// Filtering options for the buyer dossier workspace use the same null-to-empty
			// fallback.
			if (list == null)
			{
				list = new NodeBase<BuyerDossierWorkspaceFilteringValueNode>();
			}

			if (enumDcList != null)
			{
				if (enumDcList.Count > 0)
				{
					// A fresh node is built as soon as enumDcList has items, so the caller must
					// use the return value.
					list = new NodeBase<BuyerDossierWorkspaceFilteringValueNode>();
					list.HasMoreChildNodes = enumDcList.HasMoreEntities;
					foreach (BuyerDossierWorkspaceFilteringDataContract item in enumDcList.Items)
					{
						list.AddChildNode(new BuyerDossierWorkspaceFilteringValueNode(item));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Трансформира List<BuyerDossierWorkspaceFilteringModelValueNode> в List<BuyerDossierWorkspaceFilteringDataContract>
		/// </summary>
		/// <param name="node">List<BuyerDossierWorkspaceFilteringModelValueNode></list></param>
		public static CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract> Transform(
			NodeBase<BuyerDossierWorkspaceFilteringValueNode> node)
		{
			// Even a null input gives a non-null contract, which lets callers pass the result on
			// without a null check.
			CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract> enumList = new CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract>();

			if (node != null)
			{
				if (node.ChildNodesCount > 0)
				{
					enumList = new CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract>();
					enumList.Items = new CustomList<BuyerDossierWorkspaceFilteringDataContract>();
					enumList.HasMoreEntities = node.HasMoreChildNodes;

					foreach (var item in node.ChildNodes)
					{
						// Only children with a value are cast and copied, and their order from
						// ChildNodes is kept.
						if (item.HasValue && item.Value != null)
						{
							enumList.Items.Add((BuyerDossierWorkspaceFilteringDataContract)item.Value);
						}
					}
				}
			}
			return enumList;
		}

		#endregion Transform

		#endregion BuyerDossierWorkspaceFilteringView

		#region MetaObjectContextOptionView

		#region Transform

		/// <summary>
		///Трансформира List<MetaObjectContextOptionDataContract> в List<MetaObjectContextOptionModelValueNode> 
		/// </summary>
		/// <param name="list">List<MetaObjectContextOptionModelValueNode></list></param>
		public static NodeBase<MetaObjectContextOptionValueNode> Transform(
			NodeBase<MetaObjectContextOptionValueNode> list,
			CustomListDataContract<MetaObjectContextOptionDataContract> enumDcList)
		{
			// Context options follow the same convention: the result is never null.
			if (list == null)
			{
				list = new NodeBase<MetaObjectContextOptionValueNode>();
			}

			if (enumDcList != null)
			{
				if (enumDcList.Count > 0)
				{
					// Existing children of the supplied node are not merged with the loaded ones.
					list = new NodeBase<MetaObjectContextOptionValueNode>();
					list.HasMoreChildNodes = enumDcList.HasMoreEntities;
					foreach (MetaObjectContextOptionDataContract item in enumDcList.Items)
					{
						list.AddChildNode(new MetaObjectContextOptionValueNode(item));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Трансформира List<MetaObjectContextOptionModelValueNode> в List<MetaObjectContextOptionDataContract>
		/// </summary>
		/// <param name="node">List<MetaObjectContextOptionModelValueNode></list></param>
		public static CustomListDataContract<MetaObjectContextOptionDataContract> Transform(
			NodeBase<MetaObjectContextOptionValueNode> node)
		{
			// When there are no child nodes, the returned contract has only its default state.
			CustomListDataContract<MetaObjectContextOptionDataContract> enumList = new CustomListDataContract<MetaObjectContextOptionDataContract>();

			if (node != null)
			{
				if (node.ChildNodesCount > 0)
				{
					enumList = new CustomListDataContract<MetaObjectContextOptionDataContract>();
					enumList.Items = new CustomList<MetaObjectContextOptionDataContract>();
					enumList.HasMoreEntities = node.HasMoreChildNodes;

					foreach (var item in node.ChildNodes)
					{
						// A child counts only if HasValue is true and its Value is not null.
						if (item.HasValue && item.Value != null)
						{
							enumList.Items.Add((MetaObjectContextOptionDataContract)item.Value);
						}
					}
				}
			}
			return enumList;
		}

		#endregion Transform

		#endregion MetaObjectContextOptionView

		#region SkinDefinedOnView

		#region Transform

		/// <summary>
		///Трансформира List<SkinDefinedOnDataContract> в List<SkinDefinedOnModelValueNode> 
		/// </summary>
		/// <param name="list">List<SkinDefinedOnModelValueNode></list></param>
		public static NodeBase<SkinDefinedOnValueNode> Transform(
			NodeBase<SkinDefinedOnValueNode> list,
			CustomListDataContract<SkinDefinedOnDataContract> enumDcList)
		{
			// The same conversion is used for skin definition targets, with a null node becoming
			// an empty one.
			if (list == null)
			{
				list = new NodeBase<SkinDefinedOnValueNode>();
			}

			if (enumDcList != null)
			{
				if (enumDcList.Count > 0)
				{
					// The node is rebuilt from scratch whenever there is at least one incoming
					// contract.
					list = new NodeBase<SkinDefinedOnValueNode>();
					list.HasMoreChildNodes = enumDcList.HasMoreEntities;
					foreach (SkinDefinedOnDataContract item in enumDcList.Items)
					{
						list.AddChildNode(new SkinDefinedOnValueNode(item));
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Трансформира List<SkinDefinedOnModelValueNode> в List<SkinDefinedOnDataContract>
		/// </summary>
		/// <param name="node">List<SkinDefinedOnModelValueNode></list></param>
		public static CustomListDataContract<SkinDefinedOnDataContract> Transform(
			NodeBase<SkinDefinedOnValueNode> node)
		{
			// An empty contract is the result for both a null node and a node without children.
			CustomListDataContract<SkinDefinedOnDataContract> enumList = new CustomListDataContract<SkinDefinedOnDataContract>();

			if (node != null)
			{
				if (node.ChildNodesCount > 0)
				{
					enumList = new CustomListDataContract<SkinDefinedOnDataContract>();
					enumList.Items = new CustomList<SkinDefinedOnDataContract>();
					enumList.HasMoreEntities = node.HasMoreChildNodes;

					foreach (var item in node.ChildNodes)
					{
						// The cast back to the data contract is applied only to children that
						// carry a value.
						if (item.HasValue && item.Value != null)
						{
							enumList.Items.Add((SkinDefinedOnDataContract)item.Value);
						}
					}
				}
			}
			return enumList;
		}

		#endregion Transform

		#endregion SkinDefinedOnView

		#region SimpleQuestionnaireScopeView

		#region Transform

		/// <summary>
		///Трансформира List<SimpleQuestionnaireScopeDataContract> в List<SimpleQuestionnaireScopeModelValueNode> 
		/// </summary>
		/// <param name="list">List<SimpleQuestionnaireScopeModelValueNode></list></param>
		public static NodeBase<SimpleQuestionnaireScopeValueNode> Transform(
			NodeBase<SimpleQuestionnaireScopeValueNode> list,
			CustomListDataContract<SimpleQuestionnaireScopeDataContract> enumDcList)
		{
			// Questionnaire scopes have only this service-to-node direction here, with the same
			// fallback to an empty node on null.
			if (list == null)
			{
				list = new NodeBase<SimpleQuestionnaireScopeValueNode>();
			}

			if (enumDcList != null)
			{
				if (enumDcList.Count > 0)
				{
					// Any children of the supplied node are replaced by a new node, and
					// HasMoreChildNodes is taken from the incoming contract list.
					list = new NodeBase<SimpleQuestionnaireScopeValueNode>();
					list.HasMoreChildNodes = enumDcList.HasMoreEntities;
					foreach (SimpleQuestionnaireScopeDataContract item in enumDcList.Items)
					{
						// One value node is created per contract, in the order the service
						// returned them.
						list.AddChildNode(new SimpleQuestionnaireScopeValueNode(item));
					}
				}
			}
			return list;
		}

		#endregion Transform

		#endregion SimpleQuestionnaireScopeView
	}

}
