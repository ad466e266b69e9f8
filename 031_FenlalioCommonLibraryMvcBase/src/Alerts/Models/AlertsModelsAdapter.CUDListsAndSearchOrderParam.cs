/*
 * Converts alert view-model node collections into create/update/delete list contracts and back,
 * and converts search-order parameter lists in both directions. Each of the three entity kinds has
 * the same pair of methods. TransformToCUDList sorts items into new or existing entities by Id and
 * adds removed ids as deletions. The matching Transform passes a returned contract and the current
 * node list to ModelsAdapterHelper.TransformLists, which rebuilds a node tree using this class's
 * per-item Transform overloads.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	public static partial class AlertsModelsAdapter
	{
		#region AlertGroup

		/// <summary>
		/// Builds the alert group list contract from the model's items and RemovedIds. Each bucket
		/// is only allocated when something is put into it, so unused buckets stay null.
		/// </summary>
		public static AlertGroupCUDListDataContract TransformToCUDList(AlertGroupModelValueNodeCollectionValueNode model)
		{
			// Stays null until the first item or removed id needs a bucket. A null model, or one
			// with no value and no removed ids, returns null rather than an empty contract.
			AlertGroupCUDListDataContract a = null;
            if (model != null)
            {
			    if (model.HasValue)
			    {
				    foreach (AlertGroupModelValueNode i in model.Value)
				    {
                        // An item counts as existing only when its Id is present and positive. For
                        // example, Id 5 goes to ExistingEntities through TransformToUpdate, while
                        // a null, 0 or -3 Id goes to NewEntities through TransformToCreate.
                        if (i.Value.Id.HasValue && !(i.Value.Id.Value <= 0))
                        {
                            if (a == null)
                            {
                                a = new AlertGroupCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together, just before the
                            // first update entry is added.
                            if (a.ExistingEntities == null)
                            {
                                a.ExistingEntities = new CustomListDataContract<AlertGroupUpdateDataContract>();
                                a.ExistingEntities.Items = new CustomList<AlertGroupUpdateDataContract>();
                            }
                            a.ExistingEntities.Add(TransformToUpdate(i.Value));
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new AlertGroupCUDListDataContract();
                            }
                            // The create bucket gets its own lazy set-up, so a batch of only
                            // existing items leaves NewEntities null.
                            if (a.NewEntities == null)
                            {
                                a.NewEntities = new CustomListDataContract<AlertGroupCreateDataContract>();
                                a.NewEntities.Items = new CustomList<AlertGroupCreateDataContract>();
                            }
                            a.NewEntities.Add(TransformToCreate(i.Value));
                        }
				    }
			    }
                // Removed ids are read even when HasValue is false, so a model holding only
                // deletions still yields a contract with just DeletedEntities filled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (a == null)
                    {
                        a = new AlertGroupCUDListDataContract();
                    }
                    if (a.DeletedEntities == null)
                    {
                        a.DeletedEntities = new CustomListDataContract<long>();
                        a.DeletedEntities.Items = new CustomList<long>();
                    }
			        // Ids are copied in order as given; duplicates and non-positive values are
			        // passed through unchanged.
			        foreach (long id in model.RemovedIds)
				    {
                        a.DeletedEntities.Add(id);
				    }
			    }
                
            }
			return a;
		}

		/// <summary>
		/// Reverses the conversion for alert groups. The two Transform method groups resolve to the
		/// overloads matching TransformLists' delegate parameter types, and a fresh NodeBase is
		/// supplied as the target node.
		/// </summary>
		public static NodeBase<AlertGroupModelValueNode> Transform(NodeBase<AlertGroupModelValueNode> list, AlertGroupCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists
                <AlertGroupCUDListDataContract, AlertGroupCreateDataContract, AlertGroupUpdateDataContract, AlertGroupModelValueNode, AlertGroupModel>
                (dc, list, new NodeBase<AlertGroupModelValueNode>(), 
                    Transform, 
                    Transform);
		}

		#endregion AlertGroup

		#region AlertEventSubscriptionDestination

		/// <summary>
		/// Same splitting rules as the alert group version: a positive Id means update, anything
		/// else means create, and RemovedIds become deletions. Null is returned when there is
		/// nothing to send.
		/// </summary>
		public static AlertEventSubscriptionDestinationCUDListDataContract TransformToCUDList(AlertEventSubscriptionDestinationModelValueNodeCollectionValueNode model)
		{
			AlertEventSubscriptionDestinationCUDListDataContract a = null;
            if (model != null)
            {
			    if (model.HasValue)
			    {
				    foreach (AlertEventSubscriptionDestinationModelValueNode i in model.Value)
				    {
                        // Id 12 goes to the update bucket; a missing Id or 0 goes to the create
                        // bucket.
                        if (i.Value.Id.HasValue && !(i.Value.Id.Value <= 0))
                        {
                            if (a == null)
                            {
                                a = new AlertEventSubscriptionDestinationCUDListDataContract();
                            }
                            if (a.ExistingEntities == null)
                            {
                                a.ExistingEntities = new CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract>();
                                a.ExistingEntities.Items = new CustomList<AlertEventSubscriptionDestinationUpdateDataContract>();
                            }
                            a.ExistingEntities.Add(TransformToUpdate(i.Value));
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new AlertEventSubscriptionDestinationCUDListDataContract();
                            }
                            if (a.NewEntities == null)
                            {
                                a.NewEntities = new CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract>();
                                a.NewEntities.Items = new CustomList<AlertEventSubscriptionDestinationCreateDataContract>();
                            }
                            a.NewEntities.Add(TransformToCreate(i.Value));
                        }
				    }
			    }
                // Deletions are handled independently of the item loop, so they can be the only
                // content of the contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (a == null)
                    {
                        a = new AlertEventSubscriptionDestinationCUDListDataContract();
                    }
                    if (a.DeletedEntities == null)
                    {
                        a.DeletedEntities = new CustomListDataContract<long>();
                        a.DeletedEntities.Items = new CustomList<long>();
                    }
			        foreach (long id in model.RemovedIds)
				    {
                        a.DeletedEntities.Add(id);
				    }
			    }
                
            }
			return a;
		}

		/// <summary>
		/// Rebuilds subscription destination nodes from a returned contract through the shared
		/// helper, with a new NodeBase as the target.
		/// </summary>
		public static NodeBase<AlertEventSubscriptionDestinationModelValueNode> Transform(NodeBase<AlertEventSubscriptionDestinationModelValueNode> list, AlertEventSubscriptionDestinationCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists
                <AlertEventSubscriptionDestinationCUDListDataContract, AlertEventSubscriptionDestinationCreateDataContract, AlertEventSubscriptionDestinationUpdateDataContract, AlertEventSubscriptionDestinationModelValueNode, AlertEventSubscriptionDestinationModel>
                (dc, list, new NodeBase<AlertEventSubscriptionDestinationModelValueNode>(), 
                    Transform, 
                    Transform);
		}

		#endregion AlertEventSubscriptionDestination

		#region HomePageAlert

		/// <summary>
		/// Home page alerts follow the same rules: positive Id means update, otherwise create, and
		/// RemovedIds become deletions. Null is returned when nothing applies.
		/// </summary>
		public static HomePageAlertCUDListDataContract TransformToCUDList(HomePageAlertModelValueNodeCollectionValueNode model)
		{
			HomePageAlertCUDListDataContract a = null;
            if (model != null)
            {
			    if (model.HasValue)
			    {
				    foreach (HomePageAlertModelValueNode i in model.Value)
				    {
                        // An Id of -1 or null is treated as a new home page alert, not an existing
                        // one.
                        if (i.Value.Id.HasValue && !(i.Value.Id.Value <= 0))
                        {
                            if (a == null)
                            {
                                a = new HomePageAlertCUDListDataContract();
                            }
                            if (a.ExistingEntities == null)
                            {
                                a.ExistingEntities = new CustomListDataContract<HomePageAlertUpdateDataContract>();
                                a.ExistingEntities.Items = new CustomList<HomePageAlertUpdateDataContract>();
                            }
                            a.ExistingEntities.Add(TransformToUpdate(i.Value));
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new HomePageAlertCUDListDataContract();
                            }
                            if (a.NewEntities == null)
                            {
                                a.NewEntities = new CustomListDataContract<HomePageAlertCreateDataContract>();
                                a.NewEntities.Items = new CustomList<HomePageAlertCreateDataContract>();
                            }
                            a.NewEntities.Add(TransformToCreate(i.Value));
                        }
				    }
			    }
                // Allows a deletion-only contract when the model has no items but lists removed
                // ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (a == null)
                    {
                        a = new HomePageAlertCUDListDataContract();
                    }
                    if (a.DeletedEntities == null)
                    {
                        a.DeletedEntities = new CustomListDataContract<long>();
                        a.DeletedEntities.Items = new CustomList<long>();
                    }
			        foreach (long id in model.RemovedIds)
				    {
                        a.DeletedEntities.Add(id);
				    }
			    }
                
            }
			return a;
		}

		/// <summary>
		/// Rebuilds home page alert nodes from a returned contract through the shared helper.
		/// </summary>
		public static NodeBase<HomePageAlertModelValueNode> Transform(NodeBase<HomePageAlertModelValueNode> list, HomePageAlertCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists
                <HomePageAlertCUDListDataContract, HomePageAlertCreateDataContract, HomePageAlertUpdateDataContract, HomePageAlertModelValueNode, HomePageAlertModel>
                (dc, list, new NodeBase<HomePageAlertModelValueNode>(), 
                    Transform, 
                    Transform);
		}

		#endregion HomePageAlert

        
		/// <summary>
		/// Turns a page of search-order parameters into a node list. The result is never null: a
		/// null list becomes an empty node.
		/// </summary>
		public static NodeBase<AlertGroupSearchOrderParamValueNode> Transform(NodeBase<AlertGroupSearchOrderParamValueNode> list, CustomListDataContract<AlertGroupSearchOrderParamDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<AlertGroupSearchOrderParamValueNode>();
			}
			// When the contract has items, the incoming list is replaced rather than merged. For
			// example, a list with 3 children and a contract with 2 items returns a new node with
			// only 2 children. An empty or null contract returns the original list unchanged.
			if (enumDcList != null && enumDcList.Count > 0)
			{
                list = new NodeBase<AlertGroupSearchOrderParamValueNode>();
                // Carries the paging flag over so the node shows whether more entries exist beyond
                // this page.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (AlertGroupSearchOrderParamDataContract dc in enumDcList.Items)
				{
                    list.AddChildNode(new AlertGroupSearchOrderParamValueNode(dc));
				}
			}
			return list;
		}
		/// <summary>
		/// Turns a search-order node list back into a contract. A contract object is always
		/// returned; for a null node or one with no children, Items is not assigned here.
		/// </summary>
		public static CustomListDataContract<AlertGroupSearchOrderParamDataContract> Transform(NodeBase<AlertGroupSearchOrderParamValueNode> node)
		{
            CustomListDataContract<AlertGroupSearchOrderParamDataContract> a = new CustomListDataContract<AlertGroupSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                a = new CustomListDataContract<AlertGroupSearchOrderParamDataContract>();
                a.Items = new CustomList<AlertGroupSearchOrderParamDataContract>();
                // Copies the node's paging flag back onto the contract.
                a.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AlertGroupSearchOrderParamValueNode i in node.ChildNodes)
				{
				    // Children without a usable inner value are skipped, so Items can hold fewer
				    // entries than ChildNodesCount. For example, 4 children with one empty value
				    // give 3 items.
				    if (i.HasValue && i.Value != null && i.Value.HasValue)
				    {
                        a.Items.Add(i.Value.Value);
                    }
				}
            }
			return a;
		}
		
	}
}
