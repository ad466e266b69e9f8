/*
 * Converts between tree-model nodes, whose child nodes each wrap an optional value, and flat
 * service data-contract lists, with Transform overloads per value type. The overload taking a node
 * and a data-contract list builds a node with one child per list entry. The overload taking only a
 * node walks its children and collects each value that is present into a new list. Both directions
 * carry the paging flag across, HasMoreEntities on the list and HasMoreChildNodes on the node,
 * when they copy entries. Neither direction ever returns null, and no state is shared between
 * calls.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		/// <summary>
		/// Flattens a node of boolean value nodes into a data-contract list by copying each present
		/// child value in the order ChildNodes enumerates them. Example: three children where the
		/// middle one has no value give a list of two items, with HasMoreEntities equal to the
		/// node's HasMoreChildNodes.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> Transform(NodeBase<BooleanTypeValueNode> node)
		{
			// This instance is what a null node or a node with zero children gets back, so the
			// caller never receives null; its Items and HasMoreEntities are left as the
			// constructor sets them.
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract>();

			// When this test fails the paging flag is not copied either, so an empty node whose
			// HasMoreChildNodes is true still yields a list whose HasMoreEntities keeps its
			// default.
			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract>();
				// Items is created explicitly here because the loop below adds to it directly.
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract>();
				// The flag is copied once, before the loop, and does not depend on how many
				// children are later skipped.
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (BooleanTypeValueNode childNode in node.ChildNodes)
				{
					// The first filter: a child reporting no value is skipped, so the result can
					// hold fewer items than ChildNodesCount.
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? childNodeValue = childNode.Value;
						// The second filter: Value is a nullable, and a child whose HasValue is
						// true but whose Value is null is skipped as well.
						if (childNodeValue.HasValue)
						{
							// Reads the child's Value again and unwraps the nullable with .Value,
							// adding the bare data contract to the list.
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds an integration-state node from a data-contract list, creating one child value
		/// node per entry. The returned node, not the argument, holds the result, since the
		/// argument is replaced whenever the list has entries.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract> enumDcList)
		{
			// A null node is replaced by an empty one, so the method returns a node even when both
			// arguments are null.
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode>();
			// A null or empty list leaves the node untouched: the caller's own node comes back
			// with its existing children and HasMoreChildNodes unchanged.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// A non-empty list discards the passed node and starts a fresh one, so children
				// already on the caller's node are neither kept nor modified.
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode>();
				// Paging state moves from the list to the node so that converting back restores
				// HasMoreEntities.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				// Unlike the reverse direction, no entry is filtered out: a list of four entries
				// yields exactly four children, added in the order Items enumerates them.
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract enumDcEntry in enumDcList.Items)
				{
					// Each entry is wrapped by the value node's constructor before being attached
					// as a child.
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode(enumDcEntry));
				}
			}
			return list;
		}

		/// <summary>
		/// Reverse of the overload above for integration states: each child whose value is present
		/// becomes one list item, and the node's HasMoreChildNodes becomes HasMoreEntities.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode> node)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract>();

			// A null node or one with no children returns the newly constructed list without
			// copying the flag.
			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract>();
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode childNode in node.ChildNodes)
				{
					// Children without a value are skipped, so a node of two children, one empty,
					// yields one item.
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.ItemIntegrationStateEnumDataContract? childNodeValue = childNode.Value;
						if (childNodeValue.HasValue)
						{
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds a style-definition node from a data-contract list; a null or empty list returns
		/// the passed node, or a new empty one when it is null.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// Any non-empty list replaces the caller's node with a new one, dropping its
				// previous children.
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract enumDcEntry in enumDcList.Items)
				{
					// Each style-definition entry is wrapped in its own value node and added as a
					// child in enumeration order.
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode(enumDcEntry));
				}
			}
			return list;
		}

		/// <summary>
		/// Collects the present style-definition values from the node's children into a new list,
		/// carrying HasMoreChildNodes over as HasMoreEntities.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode> node)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>();
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode childNode in node.ChildNodes)
				{
					// Both HasValue on the child and the nullable Value must hold a value for an
					// entry to be copied.
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract? childNodeValue = childNode.Value;
						if (childNodeValue.HasValue)
						{
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds a membership-state node with one child per list entry and the list's
		/// HasMoreEntities as its HasMoreChildNodes.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode>();
			// Count must be above zero; a list with zero entries leaves the given node as it was.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract enumDcEntry in enumDcList.Items)
				{
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode(enumDcEntry));
				}
			}
			return list;
		}

		/// <summary>
		/// Flattens membership-state children into a list, skipping children that hold no value.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode> node)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract>();
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract>();
				// The flag is copied whenever the node has children, even if every child is later
				// skipped and the list ends up with no items.
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract? childNodeValue = childNode.Value;
						if (childNodeValue.HasValue)
						{
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds a node for fixed buyer workspace views from a data-contract list, returning a
		/// fresh node whenever the list has entries.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceFixedViewsValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceFixedViewsValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceFixedViewsValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceFixedViewsValueNode>();
				// The list's more-entities flag becomes the new node's HasMoreChildNodes.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract enumDcEntry in enumDcList.Items)
				{
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceFixedViewsValueNode(enumDcEntry));
				}
			}
			return list;
		}

		/// <summary>
		/// Turns a fixed-views node back into a list of the values its children hold, in child
		/// order.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceFixedViewsValueNode> node)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract>();
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				// Children are visited in the order ChildNodes enumerates them, which becomes the
				// order of the resulting Items.
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.BuyerDossierWorkspaceFixedViewsValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract? childNodeValue = childNode.Value;
						if (childNodeValue.HasValue)
						{
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds a node of search-order parameters, one child per entry, so a list of two
		/// parameters yields a node with two children.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchOrderParamValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchOrderParamValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchOrderParamValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// The caller's node is replaced rather than appended to, so repeated calls with
				// non-empty lists do not accumulate children.
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract enumDcEntry in enumDcList.Items)
				{
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchOrderParamValueNode(enumDcEntry));
				}
			}
			return list;
		}

		/// <summary>
		/// Collects the present search-order parameter values from the node's children into a list
		/// that carries the node's paging flag.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchOrderParamValueNode> node)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract>();
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextSearchOrderParamValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract? childNodeValue = childNode.Value;
						// A child whose nullable value is null is dropped here rather than added
						// as a default value.
						if (childNodeValue.HasValue)
						{
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds a node of id-error entries from a data-contract list, copying the paging flag and
		/// wrapping every entry.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.IdErrorValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.IdErrorValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.IdErrorValueNode>();
			// A null list is treated like an empty one: the passed node, or a new empty node, is
			// returned unchanged.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.IdErrorValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract enumDcEntry in enumDcList.Items)
				{
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.IdErrorValueNode(enumDcEntry));
				}
			}
			return list;
		}

		/// <summary>
		/// Flattens id-error children into a list, keeping only children that hold a value.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.IdErrorValueNode> node)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract>();

			// Null or childless input returns the newly constructed list, so callers can use the
			// result without a null check.
			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract>();
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.IdErrorValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract? childNodeValue = childNode.Value;
						if (childNodeValue.HasValue)
						{
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds a node of timeline positions from a data-contract list; the result has exactly as
		/// many children as the list has entries.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelinePositionValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelinePositionValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelinePositionValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// With entries present a new node is created, and the one passed in is left as it
				// was.
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelinePositionValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract enumDcEntry in enumDcList.Items)
				{
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelinePositionValueNode(enumDcEntry));
				}
			}
			return list;
		}

		/// <summary>
		/// Collects timeline-position values from the node's children; with five children, two of
		/// them empty, the list holds three items.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelinePositionValueNode> node)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract>();
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract>();
				// HasMoreEntities mirrors HasMoreChildNodes so the list reports further items the
				// same way the node did.
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelinePositionValueNode childNode in node.ChildNodes)
				{
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract? childNodeValue = childNode.Value;
						if (childNodeValue.HasValue)
						{
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds an opportunity workspace sorting node from a data-contract list, one child value
		/// node per entry, copying HasMoreEntities.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OpportunityDossierWorkspaceSortingValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OpportunityDossierWorkspaceSortingValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OpportunityDossierWorkspaceSortingValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// A non-empty list always yields a new node; the returned value must be used
				// instead of the argument.
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OpportunityDossierWorkspaceSortingValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract enumDcEntry in enumDcList.Items)
				{
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.OpportunityDossierWorkspaceSortingValueNode(enumDcEntry));
				}
			}
			return list;
		}

		/// <summary>
		/// Flattens opportunity workspace sorting children into a list, skipping children with no
		/// value and carrying the paging flag.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OpportunityDossierWorkspaceSortingValueNode> node)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract> dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract>();

			if (node != null && node.ChildNodesCount > 0)
			{
				dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract>();
				dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract>();
				dcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.OpportunityDossierWorkspaceSortingValueNode childNode in node.ChildNodes)
				{
					// Without a value the child contributes nothing, so the result can be shorter
					// than ChildNodesCount.
					if (childNode.HasValue)
					{

						Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract? childNodeValue = childNode.Value;
						if (childNodeValue.HasValue)
						{
							dcList.Items.Add(childNode.Value.Value);
						}
					}
				}
			}

			return dcList;
		}

		/// <summary>
		/// Builds a content-item search-order node from a data-contract list; a null or empty list
		/// returns the given node, or a new empty node when it is null.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemSearchOrderParamValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemSearchOrderParamValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemSearchOrderParamValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// Entries present: a new node replaces the argument and receives the list's
				// HasMoreEntities as HasMoreChildNodes.
				list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchOrderParamDataContract enumDcEntry in enumDcList.Items)
				{
					// Each content-item search-order entry becomes one child, in the order Items
					// enumerates them, with none filtered out.
					list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemSearchOrderParamValueNode(enumDcEntry));
				}
			}
			return list;
		}
	}
}
