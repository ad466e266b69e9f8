/*
 * Converts the edited collections behind three kinds of app-profile models (balance points, page
 * configuration elements and credit queues) into create/update/delete contracts, and turns such
 * contracts back into model trees. Each kind has the same pair of methods. TransformToCUDList
 * walks the node collection, sorts each item into new or existing by its Id, and appends the
 * removed ids as deletions. Transform hands the reverse direction to
 * ModelsAdapterHelper.TransformLists and passes the per-item Transform overloads as conversion
 * callbacks. The class is static and its methods keep everything in locals, so they can be called
 * in any order.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Defines transformation methods for models
	/// </summary>
	public static partial class AppProfilesModelsAdapter
	{
		#region BalancePoint

		/// <summary>
		/// Transforms model to CUD object
		/// </summary>
		/// <param name="model">
		/// Initial model
		/// </param>
		/// <returns>
		/// Transformed <see cref="BalancePointCUDListDataContract"/> model
		/// </returns>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract TransformToCUDList(BalancePointModelValueNodeCollectionValueNode model)
		{
			// The result stays null until there is something to send. A null model, or one with no
			// values and no removed ids, yields null rather than an empty container, so callers
			// must handle a null return.
			global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract cuds = null;

			if (model != null)
			{
				// When HasValue is false the value loop is skipped, but removed ids below are
				// still collected, so an edit that only deletes items still produces a contract.
				if (model.HasValue)
				{
					foreach (BalancePointModelValueNode node in model.Value)
					{
						// An item counts as new when its Id is missing or not positive, and as
						// existing otherwise. Id null, 0 or -3 each go to NewEntities through
						// TransformToCreate, while Id 7 goes to ExistingEntities through
						// TransformToUpdate.
						if (!node.Value.Id.HasValue || (node.Value.Id.Value <= 0))
						{
							cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract();
							// The container and each list are created lazily on first use, each
							// with an empty Items list. A list that receives no entries therefore
							// stays null in the result: a collection holding only new items yields
							// ExistingEntities and DeletedEntities as null.
							cuds.NewEntities = cuds.NewEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract>() };
							cuds.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							// The null-coalescing creation is repeated in both branches because
							// whichever branch the first item takes must create the container.
							cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract();
							cuds.ExistingEntities = cuds.ExistingEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointUpdateDataContract> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointUpdateDataContract>() };
							cuds.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}

				// Removed ids are read independently of HasValue. A null or empty RemovedIds adds
				// nothing and leaves DeletedEntities null.
				if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
				{
					cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract();
					cuds.DeletedEntities = cuds.DeletedEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<long>() };

					// Ids are copied one by one in enumeration order with no filtering, so
					// duplicate or non-positive ids reach DeletedEntities unchanged.
					foreach (long id in model.RemovedIds)
					{
						cuds.DeletedEntities.Add(id);
					}
				}
			}

			// A non-null result has at least one entry in at least one of its three lists, because
			// the container is created only right before an Add.
			return cuds;
		}

		/// <summary>
		/// Transforms <see cref="BalancePointCUDListDataContract"/> to model
		/// </summary>
		/// <param name="list">
		/// Base Model
		/// </param>
		/// <param name="dc">
		/// Initial data to transform
		/// </param>
		/// <returns>
		/// TransformedList
		/// </returns>
		public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointModelValueNode> list, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract dc)
		{
			// The existing list, the contract and a newly built empty NodeBase go to
			// ModelsAdapterHelper.TransformLists, which produces the returned node. C# overload
			// resolution binds the two Transform method groups to whichever overloads match the
			// delegate parameter types TransformLists expects, so changing those overload
			// signatures changes which conversions are passed.
			return global::Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCUDListDataContract, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointUpdateDataContract, BalancePointModelValueNode, BalancePointModel>(
				dc, list, new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BalancePointModelValueNode>(),
				Transform,
				Transform);
		}

		#endregion

		#region PageConfigurationElement

		/// <summary>
		/// Transforms model to CUD object
		/// </summary>
		/// <param name="model">
		/// Initial model
		/// </param>
		/// <returns>
		/// Transformed <see cref="PageConfigurationElementCUDListDataContract"/> model
		/// </returns>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract TransformToCUDList(PageConfigurationElementModelValueNodeCollectionValueNode model)
		{
			// This follows the same scheme as the balance point version: null is returned unless
			// at least one new, existing or removed item is found.
			global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract cuds = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (PageConfigurationElementModelValueNode node in model.Value)
					{
						// An Id that is null or not positive means create. For example, Id 0
						// becomes a PageConfigurationElementCreateDataContract, while Id 12
						// becomes an update contract.
						if (!node.Value.Id.HasValue || (node.Value.Id.Value <= 0))
						{
							cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract();
							// Lists are created on their first Add, so an edit containing only
							// updates leaves NewEntities null.
							cuds.NewEntities = cuds.NewEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCreateDataContract> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCreateDataContract>() };
							cuds.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract();
							cuds.ExistingEntities = cuds.ExistingEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementUpdateDataContract> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementUpdateDataContract>() };
							cuds.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}

				// Deletions are gathered even when HasValue is false, and each removed id is
				// appended as it is, duplicates included.
				if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
				{
					cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract();
					cuds.DeletedEntities = cuds.DeletedEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<long>() };

					foreach (long id in model.RemovedIds)
					{
						cuds.DeletedEntities.Add(id);
					}
				}
			}

			// A null return here means there was nothing to create, update or delete for page
			// configuration elements.
			return cuds;
		}

		/// <summary>
		/// Transforms <see cref="PageConfigurationElementCUDListDataContract"/> to model
		/// </summary>
		/// <param name="list">
		/// Base Model
		/// </param>
		/// <param name="dc">
		/// Initial data to transform
		/// </param>
		/// <returns>
		/// TransformedList
		/// </returns>
		public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageConfigurationElementModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageConfigurationElementModelValueNode> list, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract dc)
		{
			// The reverse conversion mirrors the balance point one, with the type arguments
			// switched to page configuration element contracts and models. Keep the five type
			// arguments in the same order as in the other two regions: list contract, create,
			// update, node, model.
			return global::Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCUDListDataContract, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementCreateDataContract, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementUpdateDataContract, PageConfigurationElementModelValueNode, PageConfigurationElementModel>(
				dc, list, new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageConfigurationElementModelValueNode>(),
				Transform,
				Transform);
		}

		#endregion

		#region CreditQueue

		/// <summary>
		/// Transforms model to CUD object
		/// </summary>
		/// <param name="model">
		/// Initial model
		/// </param>
		/// <returns>
		/// Transformed <see cref="CreditQueueCUDListDataContract"/> model
		/// </returns>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract TransformToCUDList(CreditQueueModelValueNodeCollectionValueNode model)
		{
			// Credit queues follow the same shape: the contract is created only when the first
			// item or removed id appears.
			global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract cuds = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CreditQueueModelValueNode node in model.Value)
					{
						// Positive Ids go to TransformToUpdate and everything else goes to
						// TransformToCreate. A node with Id 5 becomes an update, while one with Id
						// -1 or no Id becomes a create.
						if (!node.Value.Id.HasValue || (node.Value.Id.Value <= 0))
						{
							cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract();
							cuds.NewEntities = cuds.NewEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCreateDataContract> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCreateDataContract>() };
							cuds.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract();
							cuds.ExistingEntities = cuds.ExistingEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueUpdateDataContract> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueUpdateDataContract>() };
							cuds.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}

				// A null or empty RemovedIds leaves DeletedEntities null; otherwise every id is
				// appended in enumeration order.
				if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
				{
					cuds = cuds ?? new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract();
					cuds.DeletedEntities = cuds.DeletedEntities ?? new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> { Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<long>() };

					foreach (long id in model.RemovedIds)
					{
						cuds.DeletedEntities.Add(id);
					}
				}
			}

			// The returned contract is null when neither the values nor the removed ids
			// contributed an entry.
			return cuds;
		}

		/// <summary>
		/// Transforms <see cref="CreditQueueCUDListDataContract"/> to model
		/// </summary>
		/// <param name="list">
		/// Base Model
		/// </param>
		/// <param name="dc">
		/// Initial data to transform
		/// </param>
		/// <returns>
		/// TransformedList
		/// </returns>
		public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditQueueModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditQueueModelValueNode> list, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract dc)
		{
			// As in the other regions, the existing credit queue node list, the contract and a
			// fresh empty node go to TransformLists, and the Transform method groups are bound to
			// the matching per-item overloads.
			return global::Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCUDListDataContract, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueCreateDataContract, global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueUpdateDataContract, CreditQueueModelValueNode, CreditQueueModel>(
				dc, list, new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditQueueModelValueNode>(),
				Transform,
				Transform);
		}

		#endregion
	}
}
