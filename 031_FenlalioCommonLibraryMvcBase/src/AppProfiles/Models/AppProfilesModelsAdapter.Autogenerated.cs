/*
 * Converts between service-layer list data contracts and tree-model nodes for a set of enum-like
 * types. Each type gets a pair of Transform overloads. One builds a NodeBase that holds one value
 * node per contract item, and the other walks a node's children and collects their values back
 * into a CustomListDataContract. Both directions copy the paging flag, HasMoreEntities to
 * HasMoreChildNodes and back. No state is shared, so each call is independent and order of calls
 * does not matter.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	public static partial class AppProfilesModelsAdapter
	{
		/// <summary>
		/// Builds a node with one MenuItemTypeValueNode child per item of enumDcList, in the
		/// contract's order. The list argument is returned unchanged only when enumDcList is null
		/// or empty. Otherwise a fresh node is built and the caller's node is dropped, not appended
		/// to. Example: a contract with three items and HasMoreEntities true yields a new node with
		/// three children and HasMoreChildNodes true.
		/// </summary>
		public static NodeBase<MenuItemTypeValueNode> Transform(NodeBase<MenuItemTypeValueNode> list, CustomListDataContract<MenuItemTypeDataContract> enumDcList)
		{
			// A null argument becomes an empty node, so this overload never returns null.
			if (list == null)
			{
				list = new NodeBase<MenuItemTypeValueNode>();
			}

			// A contract that is null or has Count zero skips the rebuild, so a node passed in
			// keeps its existing children.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// Replaces whatever list held, including a node passed in with children. Nothing
				// from the argument survives past this line.
				list = new NodeBase<MenuItemTypeValueNode>();
				// Carries the paging flag across, so the tree can tell that the service has more
				// entries than were delivered.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (MenuItemTypeDataContract enumDc in enumDcList.Items)
				{
					// Each child wraps the data contract passed straight to its constructor. The
					// adapter does no conversion of its own.
					list.AddChildNode(new MenuItemTypeValueNode(enumDc));
				}
			}

			return list;
		}

		/// <summary>
		/// Reverse of the overload above: gathers the values held by the node's children into a new
		/// data contract. The result is never null. For a null node or a node with no children, it
		/// is the default-constructed contract, with Items and HasMoreEntities left as that
		/// constructor sets them.
		/// </summary>
		public static CustomListDataContract<MenuItemTypeDataContract> Transform(NodeBase<MenuItemTypeValueNode> node)
		{
			CustomListDataContract<MenuItemTypeDataContract> list = new CustomListDataContract<MenuItemTypeDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				// Replaces the contract built above, so the populated result starts from a fresh
				// instance.
				list = new CustomListDataContract<MenuItemTypeDataContract>();
				// Items is assigned explicitly so the Add calls below have a collection to add to.
				list.Items = new CustomList<MenuItemTypeDataContract>();
				// Mirrors the paging flag in the opposite direction to the node-building overload.
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (MenuItemTypeValueNode valueNode in node.ChildNodes)
				{
                    // Skips children whose value is missing, either on the node or inside its
                    // Value, so the result can hold fewer items than ChildNodesCount. Example:
                    // four children, one without a value, give three items, in child order.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        // Only the inner Value is added, unwrapped from the node's HasValue/Value
                        // pair.
                        list.Items.Add(valueNode.Value.Value);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Same shape as the MenuItemType node builder: a null list becomes an empty node, and a
		/// non-empty contract replaces it with a new node of
		/// PageConfigurationElementParameterTypeValueNode children.
		/// </summary>
		public static NodeBase<PageConfigurationElementParameterTypeValueNode> Transform(NodeBase<PageConfigurationElementParameterTypeValueNode> list, CustomListDataContract<PageConfigurationElementParameterTypeDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<PageConfigurationElementParameterTypeValueNode>();
			}

			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<PageConfigurationElementParameterTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (PageConfigurationElementParameterTypeDataContract enumDc in enumDcList.Items)
				{
					list.AddChildNode(new PageConfigurationElementParameterTypeValueNode(enumDc));
				}
			}

			return list;
		}

		/// <summary>
		/// Reverse conversion for PageConfigurationElementParameterType. Children without a value
		/// are skipped, and an absent or childless node yields the default-constructed contract.
		/// </summary>
		public static CustomListDataContract<PageConfigurationElementParameterTypeDataContract> Transform(NodeBase<PageConfigurationElementParameterTypeValueNode> node)
		{
			CustomListDataContract<PageConfigurationElementParameterTypeDataContract> list = new CustomListDataContract<PageConfigurationElementParameterTypeDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new CustomListDataContract<PageConfigurationElementParameterTypeDataContract>();
				list.Items = new CustomList<PageConfigurationElementParameterTypeDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (PageConfigurationElementParameterTypeValueNode valueNode in node.ChildNodes)
				{
                    // A child counts only when both the node and its Value report HasValue.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        list.Items.Add(valueNode.Value.Value);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Node builder for DynamicPageAreaOrientation. When enumDcList has items, the caller's
		/// list is discarded and HasMoreChildNodes copies HasMoreEntities.
		/// </summary>
		public static NodeBase<DynamicPageAreaOrientationValueNode> Transform(NodeBase<DynamicPageAreaOrientationValueNode> list, CustomListDataContract<DynamicPageAreaOrientationDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<DynamicPageAreaOrientationValueNode>();
			}

			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<DynamicPageAreaOrientationValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (DynamicPageAreaOrientationDataContract enumDc in enumDcList.Items)
				{
					list.AddChildNode(new DynamicPageAreaOrientationValueNode(enumDc));
				}
			}

			return list;
		}

		/// <summary>
		/// Collects DynamicPageAreaOrientation values from the node's children. The item count can
		/// fall below ChildNodesCount when some children have no value.
		/// </summary>
		public static CustomListDataContract<DynamicPageAreaOrientationDataContract> Transform(NodeBase<DynamicPageAreaOrientationValueNode> node)
		{
			CustomListDataContract<DynamicPageAreaOrientationDataContract> list = new CustomListDataContract<DynamicPageAreaOrientationDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new CustomListDataContract<DynamicPageAreaOrientationDataContract>();
				list.Items = new CustomList<DynamicPageAreaOrientationDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (DynamicPageAreaOrientationValueNode valueNode in node.ChildNodes)
				{
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        list.Items.Add(valueNode.Value.Value);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Node builder for DynamicItemParameterType. The argument node survives only when
		/// enumDcList is null or empty.
		/// </summary>
		public static NodeBase<DynamicItemParameterTypeValueNode> Transform(NodeBase<DynamicItemParameterTypeValueNode> list, CustomListDataContract<DynamicItemParameterTypeDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<DynamicItemParameterTypeValueNode>();
			}

			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<DynamicItemParameterTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (DynamicItemParameterTypeDataContract enumDc in enumDcList.Items)
				{
					list.AddChildNode(new DynamicItemParameterTypeValueNode(enumDc));
				}
			}

			return list;
		}

		/// <summary>
		/// Reverse conversion for DynamicItemParameterType, following the same null and empty rules
		/// as the other contract builders.
		/// </summary>
		public static CustomListDataContract<DynamicItemParameterTypeDataContract> Transform(NodeBase<DynamicItemParameterTypeValueNode> node)
		{
			CustomListDataContract<DynamicItemParameterTypeDataContract> list = new CustomListDataContract<DynamicItemParameterTypeDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new CustomListDataContract<DynamicItemParameterTypeDataContract>();
				list.Items = new CustomList<DynamicItemParameterTypeDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (DynamicItemParameterTypeValueNode valueNode in node.ChildNodes)
				{
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        list.Items.Add(valueNode.Value.Value);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Node builder for CreditQueueState. One child is added per contract item, duplicates
		/// included, since nothing here filters or merges them.
		/// </summary>
		public static NodeBase<CreditQueueStateValueNode> Transform(NodeBase<CreditQueueStateValueNode> list, CustomListDataContract<CreditQueueStateDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<CreditQueueStateValueNode>();
			}

			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<CreditQueueStateValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (CreditQueueStateDataContract enumDc in enumDcList.Items)
				{
					list.AddChildNode(new CreditQueueStateValueNode(enumDc));
				}
			}

			return list;
		}

		/// <summary>
		/// Collects CreditQueueState values back into a contract, with the paging flag copied from
		/// HasMoreChildNodes.
		/// </summary>
		public static CustomListDataContract<CreditQueueStateDataContract> Transform(NodeBase<CreditQueueStateValueNode> node)
		{
			CustomListDataContract<CreditQueueStateDataContract> list = new CustomListDataContract<CreditQueueStateDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new CustomListDataContract<CreditQueueStateDataContract>();
				list.Items = new CustomList<CreditQueueStateDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (CreditQueueStateValueNode valueNode in node.ChildNodes)
				{
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        list.Items.Add(valueNode.Value.Value);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Node builder for ServiceAction. A null or empty enumDcList returns the caller's node, or
		/// a new empty one when that is null.
		/// </summary>
		public static NodeBase<ServiceActionValueNode> Transform(NodeBase<ServiceActionValueNode> list, CustomListDataContract<ServiceActionDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<ServiceActionValueNode>();
			}

			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<ServiceActionValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (ServiceActionDataContract enumDc in enumDcList.Items)
				{
					list.AddChildNode(new ServiceActionValueNode(enumDc));
				}
			}

			return list;
		}

		/// <summary>
		/// Reverse conversion for ServiceAction. Children lacking a value are dropped and never
		/// produce null entries in Items.
		/// </summary>
		public static CustomListDataContract<ServiceActionDataContract> Transform(NodeBase<ServiceActionValueNode> node)
		{
			CustomListDataContract<ServiceActionDataContract> list = new CustomListDataContract<ServiceActionDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new CustomListDataContract<ServiceActionDataContract>();
				list.Items = new CustomList<ServiceActionDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (ServiceActionValueNode valueNode in node.ChildNodes)
				{
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        list.Items.Add(valueNode.Value.Value);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Node builder for ApplicationProfileSearchByDescriptionOrderParam, keeping the contract's
		/// item order for the children.
		/// </summary>
		public static NodeBase<ApplicationProfileSearchByDescriptionOrderParamValueNode> Transform(NodeBase<ApplicationProfileSearchByDescriptionOrderParamValueNode> list, CustomListDataContract<ApplicationProfileSearchByDescriptionOrderParamDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<ApplicationProfileSearchByDescriptionOrderParamValueNode>();
			}

			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<ApplicationProfileSearchByDescriptionOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (ApplicationProfileSearchByDescriptionOrderParamDataContract enumDc in enumDcList.Items)
				{
					list.AddChildNode(new ApplicationProfileSearchByDescriptionOrderParamValueNode(enumDc));
				}
			}

			return list;
		}

		/// <summary>
		/// Collects ApplicationProfileSearchByDescriptionOrderParam values in child order, skipping
		/// children without a value.
		/// </summary>
		public static CustomListDataContract<ApplicationProfileSearchByDescriptionOrderParamDataContract> Transform(NodeBase<ApplicationProfileSearchByDescriptionOrderParamValueNode> node)
		{
			CustomListDataContract<ApplicationProfileSearchByDescriptionOrderParamDataContract> list = new CustomListDataContract<ApplicationProfileSearchByDescriptionOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new CustomListDataContract<ApplicationProfileSearchByDescriptionOrderParamDataContract>();
				list.Items = new CustomList<ApplicationProfileSearchByDescriptionOrderParamDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (ApplicationProfileSearchByDescriptionOrderParamValueNode valueNode in node.ChildNodes)
				{
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        list.Items.Add(valueNode.Value.Value);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Node builder for CompanyPlatformResourceSearchOrderParam. A non-empty contract always
		/// produces a new node rather than filling the one passed in.
		/// </summary>
		public static NodeBase<CompanyPlatformResourceSearchOrderParamValueNode> Transform(NodeBase<CompanyPlatformResourceSearchOrderParamValueNode> list, CustomListDataContract<CompanyPlatformResourceSearchOrderParamDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<CompanyPlatformResourceSearchOrderParamValueNode>();
			}

			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<CompanyPlatformResourceSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (CompanyPlatformResourceSearchOrderParamDataContract enumDc in enumDcList.Items)
				{
					list.AddChildNode(new CompanyPlatformResourceSearchOrderParamValueNode(enumDc));
				}
			}

			return list;
		}

		/// <summary>
		/// Reverse conversion for CompanyPlatformResourceSearchOrderParam. HasMoreEntities is set
		/// only on the populated path; the empty path keeps the constructor's setting.
		/// </summary>
		public static CustomListDataContract<CompanyPlatformResourceSearchOrderParamDataContract> Transform(NodeBase<CompanyPlatformResourceSearchOrderParamValueNode> node)
		{
			CustomListDataContract<CompanyPlatformResourceSearchOrderParamDataContract> list = new CustomListDataContract<CompanyPlatformResourceSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				list = new CustomListDataContract<CompanyPlatformResourceSearchOrderParamDataContract>();
				list.Items = new CustomList<CompanyPlatformResourceSearchOrderParamDataContract>();
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (CompanyPlatformResourceSearchOrderParamValueNode valueNode in node.ChildNodes)
				{
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        list.Items.Add(valueNode.Value.Value);
                    }
				}
			}

			return list;
		}
		/// <summary>
		/// Node builder for CreditQueueType, with the same replace-or-keep rule: the caller's node
		/// is kept only for a null or empty contract.
		/// </summary>
		public static NodeBase<CreditQueueTypeValueNode> Transform(NodeBase<CreditQueueTypeValueNode> list, CustomListDataContract<CreditQueueTypeDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<CreditQueueTypeValueNode>();
			}

			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<CreditQueueTypeValueNode>();
				// Copies the paging flag before any child is added, so it is set even if the loop
				// below adds nothing.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (CreditQueueTypeDataContract enumDc in enumDcList.Items)
				{
					list.AddChildNode(new CreditQueueTypeValueNode(enumDc));
				}
			}

			return list;
		}
	}
}
