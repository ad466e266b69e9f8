/*
 * Converts between service list contracts and model node lists for the app profile names, modes,
 * owner types and search order parameters, with one overloaded pair of static Transform methods
 * per type. The two-argument overload builds a node list, wrapping each contract in its value node
 * and copying HasMoreEntities into HasMoreChildNodes. The one-argument overload goes the other
 * way, unwrapping each node that has a value and copying HasMoreChildNodes back into
 * HasMoreEntities. All nine pairs follow identical rules for null, empty and valueless input, so a
 * round trip behaves the same for every type.
 */
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// A null list becomes an empty one. A null or empty contract list returns the given list
        /// untouched, and a non-empty one always yields a fresh list. Example: three contracts with
        /// HasMoreEntities true give a new list of three AccessAreaNameValueNode children with
        /// HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<AccessAreaNameValueNode> Transform(NodeBase<AccessAreaNameValueNode> list, CustomListDataContract<AccessAreaNameDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<AccessAreaNameValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The passed list is replaced, not appended to, so children it held do not appear
                // in the result. Callers must use the return value.
                list = new NodeBase<AccessAreaNameValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each contract becomes one node, in order, with no null or duplicate check.
                foreach (AccessAreaNameDataContract item in enumDcList.Items)
                    list.AddChildNode(new AccessAreaNameValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// A null or childless node returns a fresh contract list whose Items this code never sets
        /// and whose HasMoreEntities keeps its constructed value.
        /// </summary>
        public static CustomListDataContract<AccessAreaNameDataContract> Transform(NodeBase<AccessAreaNameValueNode> node)
        {
            CustomListDataContract<AccessAreaNameDataContract> enumDcList = new CustomListDataContract<AccessAreaNameDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // A second instance replaces the first. Items is created here so that the Add
                // calls below have a list to fill.
                enumDcList = new CustomListDataContract<AccessAreaNameDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AccessAreaNameDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AccessAreaNameValueNode item in node.ChildNodes)
                {
                    // Nodes with no value, or with a null Value, are skipped, and the inner Value
                    // is the contract added. Example: three children with one unset give two
                    // items, so Items can be shorter than ChildNodesCount.
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            return enumDcList;
        }
        /// <summary>
        /// Same rules as the access area overload. Example: a null list and a null contract list
        /// return a new empty ProfileModeValueNode list, while a non-null list with zero contracts
        /// comes back as passed.
        /// </summary>
        public static NodeBase<ProfileModeValueNode> Transform(NodeBase<ProfileModeValueNode> list, CustomListDataContract<ProfileModeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<ProfileModeValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The result is a fresh node, so the caller's list object is left unchanged
                // whenever contracts arrive.
                list = new NodeBase<ProfileModeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ProfileModeDataContract item in enumDcList.Items)
                    list.AddChildNode(new ProfileModeValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// Mirrors the access area reverse transform. The flag is copied even when every child is
        /// skipped, so an all-unset node still reports HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<ProfileModeDataContract> Transform(NodeBase<ProfileModeValueNode> node)
        {
            CustomListDataContract<ProfileModeDataContract> enumDcList = new CustomListDataContract<ProfileModeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<ProfileModeDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProfileModeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ProfileModeValueNode item in node.ChildNodes)
                {
                    // Skipping unset nodes means a mode list partly filled on the model side
                    // shrinks rather than sending null entries.
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            return enumDcList;
        }
        /// <summary>
        /// Builds DynamicPageAreaNameValueNode children from the contracts. An empty contract list
        /// never clears a list that already has children, because that list is returned as is.
        /// </summary>
        public static NodeBase<DynamicPageAreaNameValueNode> Transform(NodeBase<DynamicPageAreaNameValueNode> list, CustomListDataContract<DynamicPageAreaNameDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<DynamicPageAreaNameValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DynamicPageAreaNameValueNode>();
                // Set before the loop. The flag comes only from the contract list and never from
                // the node list passed in.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (DynamicPageAreaNameDataContract item in enumDcList.Items)
                    list.AddChildNode(new DynamicPageAreaNameValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// Reverse of the overload above. Example: two valued children with HasMoreChildNodes false
        /// give two items with HasMoreEntities false.
        /// </summary>
        public static CustomListDataContract<DynamicPageAreaNameDataContract> Transform(NodeBase<DynamicPageAreaNameValueNode> node)
        {
            CustomListDataContract<DynamicPageAreaNameDataContract> enumDcList = new CustomListDataContract<DynamicPageAreaNameDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<DynamicPageAreaNameDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DynamicPageAreaNameDataContract>();
                // Copied only inside this branch, so a childless node never carries its
                // HasMoreChildNodes flag into the result.
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (DynamicPageAreaNameValueNode item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            return enumDcList;
        }
        /// <summary>
        /// Order parameter contracts become nodes in the order received, so the sequence the
        /// service supplied is kept in the child order.
        /// </summary>
        public static NodeBase<ApplicationProfileSearchOrderParamValueNode> Transform(NodeBase<ApplicationProfileSearchOrderParamValueNode> list, CustomListDataContract<ApplicationProfileSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<ApplicationProfileSearchOrderParamValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ApplicationProfileSearchOrderParamValueNode>();
                // Carries the service flag over unchanged whether it is true or false.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ApplicationProfileSearchOrderParamDataContract item in enumDcList.Items)
                    list.AddChildNode(new ApplicationProfileSearchOrderParamValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// Children are read in ChildNodes order, so the order parameters go back to the service in
        /// the sequence the model holds them.
        /// </summary>
        public static CustomListDataContract<ApplicationProfileSearchOrderParamDataContract> Transform(NodeBase<ApplicationProfileSearchOrderParamValueNode> node)
        {
            CustomListDataContract<ApplicationProfileSearchOrderParamDataContract> enumDcList = new CustomListDataContract<ApplicationProfileSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<ApplicationProfileSearchOrderParamDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ApplicationProfileSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ApplicationProfileSearchOrderParamValueNode item in node.ChildNodes)
                {
                    // An order parameter node without a value is dropped instead of being sent as
                    // null.
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            return enumDcList;
        }
        /// <summary>
        /// Same null and empty handling as the other overloads. Only a contract list with at least
        /// one item replaces the node list.
        /// </summary>
        public static NodeBase<DynamicPageNameValueNode> Transform(NodeBase<DynamicPageNameValueNode> list, CustomListDataContract<DynamicPageNameDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<DynamicPageNameValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DynamicPageNameValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each page name contract is wrapped as given. Duplicates produce duplicate
                // children.
                foreach (DynamicPageNameDataContract item in enumDcList.Items)
                    list.AddChildNode(new DynamicPageNameValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// Returns a new contract list on every call, and the node tree is never modified.
        /// </summary>
        public static CustomListDataContract<DynamicPageNameDataContract> Transform(NodeBase<DynamicPageNameValueNode> node)
        {
            CustomListDataContract<DynamicPageNameDataContract> enumDcList = new CustomListDataContract<DynamicPageNameDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<DynamicPageNameDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DynamicPageNameDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (DynamicPageNameValueNode item in node.ChildNodes)
                {
                    // Both HasValue and a non-null Value are required, so a node marked as having
                    // a value but holding null is still skipped.
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            return enumDcList;
        }
        /// <summary>
        /// Converts point activity detail order parameters. Example: one contract with
        /// HasMoreEntities true gives a fresh list with one child and HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<PointActivityDetailSearchOrderParamValueNode> Transform(NodeBase<PointActivityDetailSearchOrderParamValueNode> list, CustomListDataContract<PointActivityDetailSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<PointActivityDetailSearchOrderParamValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PointActivityDetailSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // No contract is filtered on the way in, so even a null item is wrapped.
                foreach (PointActivityDetailSearchOrderParamDataContract item in enumDcList.Items)
                    list.AddChildNode(new PointActivityDetailSearchOrderParamValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// Example: one child without a value gives a contract list with an empty Items and
        /// HasMoreEntities copied from the node.
        /// </summary>
        public static CustomListDataContract<PointActivityDetailSearchOrderParamDataContract> Transform(NodeBase<PointActivityDetailSearchOrderParamValueNode> node)
        {
            CustomListDataContract<PointActivityDetailSearchOrderParamDataContract> enumDcList = new CustomListDataContract<PointActivityDetailSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<PointActivityDetailSearchOrderParamDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PointActivityDetailSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (PointActivityDetailSearchOrderParamValueNode item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            // The result is never null, even when node is null.
            return enumDcList;
        }
        /// <summary>
        /// Owner type contracts become value nodes. The returned list is the caller's own only when
        /// no contracts arrive.
        /// </summary>
        public static NodeBase<ApplicationProfileOwnerTypeValueNode> Transform(NodeBase<ApplicationProfileOwnerTypeValueNode> list, CustomListDataContract<ApplicationProfileOwnerTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<ApplicationProfileOwnerTypeValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ApplicationProfileOwnerTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // One child per contract, added in sequence, so child indexes match contract
                // positions.
                foreach (ApplicationProfileOwnerTypeDataContract item in enumDcList.Items)
                    list.AddChildNode(new ApplicationProfileOwnerTypeValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// Owner type nodes are read back in child order. Unset ones are omitted, so positions can
        /// shift relative to the node list.
        /// </summary>
        public static CustomListDataContract<ApplicationProfileOwnerTypeDataContract> Transform(NodeBase<ApplicationProfileOwnerTypeValueNode> node)
        {
            CustomListDataContract<ApplicationProfileOwnerTypeDataContract> enumDcList = new CustomListDataContract<ApplicationProfileOwnerTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<ApplicationProfileOwnerTypeDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ApplicationProfileOwnerTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ApplicationProfileOwnerTypeValueNode item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            return enumDcList;
        }
        /// <summary>
        /// Configuration owner types follow the same rule: null input lists are replaced with an
        /// empty list, and the contracts decide the content only when there is at least one.
        /// </summary>
        public static NodeBase<ConfigurationOwnerTypeValueNode> Transform(NodeBase<ConfigurationOwnerTypeValueNode> list, CustomListDataContract<ConfigurationOwnerTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<ConfigurationOwnerTypeValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ConfigurationOwnerTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Wraps each configuration owner type contract without copying it.
                foreach (ConfigurationOwnerTypeDataContract item in enumDcList.Items)
                    list.AddChildNode(new ConfigurationOwnerTypeValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// Builds the contract list for configuration owner types. The HasValue and null checks
        /// decide which nodes are included.
        /// </summary>
        public static CustomListDataContract<ConfigurationOwnerTypeDataContract> Transform(NodeBase<ConfigurationOwnerTypeValueNode> node)
        {
            CustomListDataContract<ConfigurationOwnerTypeDataContract> enumDcList = new CustomListDataContract<ConfigurationOwnerTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<ConfigurationOwnerTypeDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ConfigurationOwnerTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ConfigurationOwnerTypeValueNode item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            return enumDcList;
        }
        /// <summary>
        /// The last pair handles company resource order parameters with the same rules. Example: a
        /// null list with two contracts gives a new list of two children.
        /// </summary>
        public static NodeBase<GetCompanyResourcesOrderParamValueNode> Transform(NodeBase<GetCompanyResourcesOrderParamValueNode> list, CustomListDataContract<GetCompanyResourcesOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<GetCompanyResourcesOrderParamValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetCompanyResourcesOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each order parameter contract gets its own value node in order.
                foreach (GetCompanyResourcesOrderParamDataContract item in enumDcList.Items)
                    list.AddChildNode(new GetCompanyResourcesOrderParamValueNode(item));
            }
            return list;
        }
        /// <summary>
        /// Reverse transform for company resource order parameters, returning a new contract list
        /// every time.
        /// </summary>
        public static CustomListDataContract<GetCompanyResourcesOrderParamDataContract> Transform(NodeBase<GetCompanyResourcesOrderParamValueNode> node)
        {
            CustomListDataContract<GetCompanyResourcesOrderParamDataContract> enumDcList = new CustomListDataContract<GetCompanyResourcesOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<GetCompanyResourcesOrderParamDataContract>();
                enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyResourcesOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetCompanyResourcesOrderParamValueNode item in node.ChildNodes)
                {
                    // Valued nodes are unwrapped to their contracts, and the rest are skipped so
                    // no null reaches Items.
                    if (item.HasValue && item.Value != null)
                        enumDcList.Items.Add(item.Value.Value);
                }
            }
            // Without children this returns the first, unfilled instance built at the top.
            return enumDcList;
        }
    }
}
