/*
 * Converts paged item collections between the MVC tree model and the AppProfiles service list
 * contracts, in both directions. Each two-argument Transform wraps every data contract of a
 * CustomListDataContract in its matching value node and adds it under a new NodeBase root. Each
 * one-argument Transform walks a root's child nodes and collects the data contracts they carry.
 * Both directions copy the paging flag, HasMoreEntities on the contract side and HasMoreChildNodes
 * on the tree side, but only when the source is non-empty. Overloads are picked only by parameter
 * types, and no state is kept between calls.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Adapter for AppProfiles service
	/// </summary>
	public static partial class AppProfilesModelsAdapter
    {
	#region CreditQueueTypeDataContract
		#region Transform
		/// <summary>
		/// / transfromDCList
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueTypeDataContract>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditQueueTypeValueNode> node)
        {
            // Starts from an empty contract, so a null or childless node still yields a non-null
            // result. On that path this method never assigns Items or HasMoreEntities, so they
            // keep whatever the contract's constructor gives them.
            var creditQueueTypeDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
            	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueTypeDataContract>();

			// The null check and the child count together gate the copy, so a node with zero
			// children takes the empty result built above.
			if(node != null && node.ChildNodesCount > 0)
            {
                creditQueueTypeDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueTypeDataContract>();
                // Items is created only on this copy path, so code reading Items on a result built
                // from an empty node cannot rely on this list existing.
                creditQueueTypeDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueTypeDataContract>();

                // Passes the tree's paging flag to the contract so the service side learns that
                // more entries exist beyond the ones copied here.
                creditQueueTypeDCList.HasMoreEntities = node.HasMoreChildNodes;

                // Children are visited in the order ChildNodes enumerates them, and Items keeps
                // that order.
                foreach(var item in node.ChildNodes)
                {
                    // A child node that reports no value is skipped rather than added as null.
                    if(item.HasValue)
                    {
                        var val = item.Value;
                        // The wrapped value can itself report no value, and such children are
                        // skipped as well. With three children where one fails either check, Items
                        // ends with two entries while ChildNodesCount is three.
                        if(val.HasValue)
                        {
                            // Adds the data contract held inside the value node, not the node
                            // itself, so the result holds only service types.
                            creditQueueTypeDCList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return creditQueueTypeDCList;
        }
		#endregion Transform
		#endregion CreditQueueTypeDataContract
	#region EditModesDataContract
		#region Transform
		/// <summary>
		/// / transfromValueNode
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EditModesValueNode>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<
				EditModesValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<
				Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.EditModesDataContract> enumDcList)
        {
            // Ensures a non-null root is returned even when both arguments are null.
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EditModesValueNode>();
            }
            // When the contract list is null or its Count is zero, the caller's node comes back as
            // it was passed, children included.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract list replaces the caller's node with a fresh root, so
                // children already on the passed node are not kept. Callers must use the return
                // value rather than the argument they passed.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EditModesValueNode>();
                // Copies the service paging flag onto the tree before the children are added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each contract becomes exactly one child, in the order Items enumerates. For two
                // contracts the new root gets two children.
                foreach (var item in enumDcList.Items)
                {
                    // The value node wraps the contract so that the one-argument Transform can
                    // later unwrap it through Value.Value.
                    list.AddChildNode(new EditModesValueNode(item));
                }
            }

            return list;
        }

		/// <summary>
		/// / transfromDCList
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.EditModesDataContract>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EditModesValueNode> node)
        {
            // Empty default result, so a null or childless node still returns a non-null contract
            // with Items left unassigned.
            var editModesDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
            	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.EditModesDataContract>();

			// A node with no children skips the copy entirely, including the paging flag.
			if(node != null && node.ChildNodesCount > 0)
            {
                editModesDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.EditModesDataContract>();
                editModesDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.EditModesDataContract>();

                // Paging flag goes from tree to contract, mirroring the assignment in the overload
                // above.
                editModesDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach(var item in node.ChildNodes)
                {
                    // Two checks guard each child: the node must hold a value, and that value must
                    // report HasValue. Children that fail either check are dropped silently.
                    if(item.HasValue)
                    {
                        var val = item.Value;
                        if(val.HasValue)
                        {
                            // Output order follows the enumeration order of ChildNodes.
                            editModesDCList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return editModesDCList;
        }
		#endregion Transform
		#endregion EditModesDataContract
	#region ProcedureProfileScopeDataContract
		#region Transform
		/// <summary>
		/// / transfromValueNode
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureProfileScopeValueNode>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<
				ProcedureProfileScopeValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<
				Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ProcedureProfileScopeDataContract> enumDcList)
        {
            // A null list is replaced, so the method never returns null.
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureProfileScopeValueNode>();
            }
            // A null or zero-count contract list leaves the passed node untouched and returns it.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Otherwise the passed node is discarded in favour of a new root carrying only the
                // service's items.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureProfileScopeValueNode>();
                // Keeps the service's indication that further entries are available.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // One ProcedureProfileScopeValueNode per contract, added in Items order.
                    list.AddChildNode(new ProcedureProfileScopeValueNode(item));
                }
            }

            return list;
        }

		/// <summary>
		/// / transfromDCList
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ProcedureProfileScopeDataContract>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureProfileScopeValueNode> node)
        {
            // Starting value for the null and empty cases; Items is not assigned on that path.
            var procedureProfileScopeDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
            	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ProcedureProfileScopeDataContract>();

			// Both a null node and a node with zero children produce the empty default.
			if(node != null && node.ChildNodesCount > 0)
            {
                procedureProfileScopeDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ProcedureProfileScopeDataContract>();
                procedureProfileScopeDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ProcedureProfileScopeDataContract>();

                // The tree's paging flag is carried into the contract.
                procedureProfileScopeDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach(var item in node.ChildNodes)
                {
                    // Children whose node or wrapped value reports no value are not copied, so the
                    // item count can be lower than ChildNodesCount.
                    if(item.HasValue)
                    {
                        var val = item.Value;
                        if(val.HasValue)
                        {
                            // Takes the contract out of the value node and keeps it in ChildNodes
                            // order.
                            procedureProfileScopeDCList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return procedureProfileScopeDCList;
        }
		#endregion Transform
		#endregion ProcedureProfileScopeDataContract
	#region ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract
		#region Transform
		/// <summary>
		/// / transfromValueNode
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<
				ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<
				Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract> enumDcList)
        {
            // Guarantees a non-null root for the return.
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode>();
            }
            // Empty or null input from the service returns the caller's node as passed.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Non-empty input builds a new root, so the caller's existing children do not
                // survive.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode>();
                // Paging flag is set before the children are added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // Each order-parameter contract is wrapped in its own value node.
                    list.AddChildNode(new ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode(item));
                }
            }

            return list;
        }

		/// <summary>
		/// / transfromDCList
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamValueNode> node)
        {
            // Default empty contract, returned as is when there is nothing to copy.
            var applicationUserProfileGetDefaultByCompanyCodeOrderParamDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
            	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract>();

			// The copy runs only for a non-null node that has at least one child.
			if(node != null && node.ChildNodesCount > 0)
            {
                applicationUserProfileGetDefaultByCompanyCodeOrderParamDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract>();
                applicationUserProfileGetDefaultByCompanyCodeOrderParamDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract>();

                // The contract's paging flag follows the tree's.
                applicationUserProfileGetDefaultByCompanyCodeOrderParamDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach(var item in node.ChildNodes)
                {
                    // Skips children that carry no value at either level, so for one valid child
                    // out of four the result holds one item.
                    if(item.HasValue)
                    {
                        var val = item.Value;
                        if(val.HasValue)
                        {
                            // Adds the unwrapped contract in enumeration order.
                            applicationUserProfileGetDefaultByCompanyCodeOrderParamDCList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return applicationUserProfileGetDefaultByCompanyCodeOrderParamDCList;
        }
		#endregion Transform
		#endregion ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract
	#region ApplicationUserProfileSearchOrderParamDataContract
		#region Transform
		/// <summary>
		/// / transfromValueNode
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileSearchOrderParamValueNode>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<
				ApplicationUserProfileSearchOrderParamValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<
				Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract> enumDcList)
        {
            // Null input becomes a fresh empty root.
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileSearchOrderParamValueNode>();
            }
            // Only a non-null list with a positive Count changes what is returned.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The result then becomes a new root, and anything attached to the passed node is
                // dropped.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileSearchOrderParamValueNode>();
                // The paging flag comes from the service list.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // One child per contract, added in the order of Items.
                    list.AddChildNode(new ApplicationUserProfileSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

		/// <summary>
		/// / transfromDCList
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ApplicationUserProfileSearchOrderParamValueNode> node)
        {
            // Empty default for null or childless input.
            var applicationUserProfileSearchOrderParamDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
            	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract>();

			// The copy path needs at least one child node.
			if(node != null && node.ChildNodesCount > 0)
            {
                applicationUserProfileSearchOrderParamDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract>();
                applicationUserProfileSearchOrderParamDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchOrderParamDataContract>();

                // Copies HasMoreChildNodes into HasMoreEntities.
                applicationUserProfileSearchOrderParamDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach(var item in node.ChildNodes)
                {
                    // Children failing either HasValue check are left out.
                    if(item.HasValue)
                    {
                        var val = item.Value;
                        if(val.HasValue)
                        {
                            // The contract added here is the one the value node wrapped.
                            applicationUserProfileSearchOrderParamDCList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return applicationUserProfileSearchOrderParamDCList;
        }
		#endregion Transform
		#endregion ApplicationUserProfileSearchOrderParamDataContract
	#region BalancePointSearchOrderParamDataContract
		#region Transform
		/// <summary>
		/// / transfromValueNode
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointSearchOrderParamValueNode>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<
				BalancePointSearchOrderParamValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<
				Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchOrderParamDataContract> enumDcList)
        {
            // Replaces a null list with an empty root so the caller always gets a node.
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointSearchOrderParamValueNode>();
            }
            // Null or empty service lists leave the passed node in place.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty service list starts a new root, ignoring the passed node's children.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointSearchOrderParamValueNode>();
                // The service paging flag is carried onto the tree.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // Wraps each balance-point order contract as a child, keeping Items order.
                    list.AddChildNode(new BalancePointSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

		/// <summary>
		/// / transfromDCList
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchOrderParamDataContract>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointSearchOrderParamValueNode> node)
        {
            // Empty result used when the node is null or has no children.
            var balancePointSearchOrderParamDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
            	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchOrderParamDataContract>();

			// Zero children means no copy, and HasMoreEntities is not set from the tree.
			if(node != null && node.ChildNodesCount > 0)
            {
                balancePointSearchOrderParamDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchOrderParamDataContract>();
                balancePointSearchOrderParamDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchOrderParamDataContract>();

                // Tree paging flag is copied to the contract.
                balancePointSearchOrderParamDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach(var item in node.ChildNodes)
                {
                    // Drops children without a value at node or wrapper level.
                    if(item.HasValue)
                    {
                        var val = item.Value;
                        if(val.HasValue)
                        {
                            // Adds the inner contract in enumeration order.
                            balancePointSearchOrderParamDCList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return balancePointSearchOrderParamDCList;
        }
		#endregion Transform
		#endregion BalancePointSearchOrderParamDataContract
	#region ActionsDataContract
		#region Transform
		/// <summary>
		/// / transfromValueNode
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActionsValueNode>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<
				ActionsValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<
				Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ActionsDataContract> enumDcList)
        {
            // A null list never reaches the caller; it becomes an empty root.
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActionsValueNode>();
            }
            // Only a non-empty contract list causes a rebuild.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The rebuilt root replaces the caller's node, whose children are not carried
                // over.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActionsValueNode>();
                // Paging flag from the service list.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // Each actions contract is wrapped in an ActionsValueNode and added in Items
                    // order.
                    list.AddChildNode(new ActionsValueNode(item));
                }
            }

            return list;
        }

		/// <summary>
		/// / transfromDCList
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ActionsDataContract>
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ActionsValueNode> node)
        {
            // Non-null empty default for a null or childless node.
            var actionsDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
            	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ActionsDataContract>();

			// The copy happens only when the node has at least one child.
			if(node != null && node.ChildNodesCount > 0)
            {
                actionsDCList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ActionsDataContract>();
                actionsDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                	Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ActionsDataContract>();

                // Copies the tree's paging flag onto the actions contract list.
                actionsDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach(var item in node.ChildNodes)
                {
                    // A child is copied only when both it and its wrapped value report a value.
                    if(item.HasValue)
                    {
                        var val = item.Value;
                        if(val.HasValue)
                        {
                            // Adds the unwrapped actions contract, keeping child order.
                            actionsDCList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return actionsDCList;
        }
		#endregion Transform
		#endregion ActionsDataContract
    }
}
