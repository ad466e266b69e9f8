/*
 * Converts edited tree-model collections of service provision items, dynamic item parameters and
 * credit queue resource configurations into create/update/delete list contracts, and merges a
 * returned contract back into a tree model. Each TransformToCUDList sorts the collection's nodes
 * by Id into new or existing entries through TransformToCreate or TransformToUpdate, then copies
 * RemovedIds into deleted entries. Each contract and sub-list is created only when its first entry
 * arrives, so a null result means there is nothing to send. Each Transform overload wraps the
 * per-item Transform overloads in delegates and returns what ModelsAdapterHelper.TransformLists
 * builds from them, the source list and a fresh empty node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
		/// <summary>
		/// Worked case: nodes with Id null, Id 0 and Id 7 plus RemovedIds {3} give two create
		/// entries, one update entry built from the Id 7 node, and deleted id 3, all in one
		/// contract.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCUDListDataContract TransformToCUDList(ServiceProvisionItemModelValueNodeCollectionValueNode model)
        {
			// Stays null until the first entry of any kind is added, so a null model, a model
			// without value and no removed ids, or an empty collection all return null rather than
			// an empty contract.
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCUDListDataContract parameter = null;
			if ((((object)model) != ((object)null)))
			{
				// Only the node values depend on HasValue; removed ids below are read even when
				// HasValue is false, so a deletion-only contract can still be produced.
				if ((model.HasValue == true))
				{
					foreach (ServiceProvisionItemModelValueNode node in model.Value)
					{
						// A missing, zero or negative Id marks a record the service has not stored
						// yet, so it becomes a create entry; only a positive Id, such as 7, is
						// treated as an existing record to update.
						if (((node.Value.Id.HasValue == false) || (node.Value.Id.Value <= 0)))
						{
							// The same lazy creation repeats in every branch because any branch
							// may be the first to add something.
							if ((((object)parameter) == ((object)null)))
							{
								parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCUDListDataContract();
							}
							// The list wrapper and its Items collection are created together the
							// first time a new record appears, so when no node is new, NewEntities
							// stays null instead of holding an empty list.
							if ((((object)parameter.NewEntities) == ((object)null)))
							{
								parameter.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract>();
								parameter.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract>();
							}
							// Entries keep the order of the nodes in the collection.
							parameter.NewEntities.Add(TransformToCreate(node.Value));
							
                        }
						else
						{
							if ((((object)parameter) == ((object)null)))
							{
								parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCUDListDataContract();
							}
							// Mirrors the create branch: ExistingEntities and its Items stay null
							// unless at least one node has a positive Id.
							if ((((object)parameter.ExistingEntities) == ((object)null)))
							{
								parameter.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract>();
								parameter.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract>();
							}
							parameter.ExistingEntities.Add(TransformToUpdate(node.Value));
							
                        }
					}
				}
				// A null or empty RemovedIds adds nothing and does not by itself create the
				// contract.
				if (((((object)model.RemovedIds) != ((object)null)) 
							&& (model.RemovedIds.Count > 0)))
				{
					if ((((object)parameter) == ((object)null)))
					{
						parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCUDListDataContract();
					}
					if ((((object)parameter.DeletedEntities) == ((object)null)))
					{
						parameter.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						parameter.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					// Ids are copied as given, in order, with no filtering: duplicates, zero or
					// negative ids all pass through unchanged.
					foreach (long id in model.RemovedIds)
					{
						parameter.DeletedEntities.Add(id);
					}
				}
			}
			// Callers must handle null here as well as any of NewEntities, ExistingEntities or
			// DeletedEntities being null on a non-null result.
			return parameter;
		}
		
		/// <summary>
		/// Merges a service CUD contract into a tree model by supplying the item-level conversions
		/// for this record type to the shared helper.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCUDListDataContract dc)
        {
			// Both delegates bind to Transform overloads whose model-plus-contract signature
			// matches; the compiler picks each overload from the delegate type, so renaming or
			// changing those overloads breaks this binding.
			System.Func<ServiceProvisionItemModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract, ServiceProvisionItemModel> modelCreateDataContractTransformMethod = new System.Func<ServiceProvisionItemModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemCreateDataContract, ServiceProvisionItemModel>(Transform);
			System.Func<ServiceProvisionItemModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract, ServiceProvisionItemModel> modelUpdateDataContractTransformMethod = new System.Func<ServiceProvisionItemModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ServiceProvisionItemUpdateDataContract, ServiceProvisionItemModel>(Transform);
			// The helper receives the contract first, then the source list and a newly created
			// empty node of the same type, and its result is returned unchanged.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceProvisionItemModelValueNode>(), modelCreateDataContractTransformMethod, modelUpdateDataContractTransformMethod);
		}
		
		/// <summary>
		/// Same rules as the service provision item version: an Id that is not positive means
		/// create, a positive Id means update, RemovedIds means delete, and the result is null when
		/// nothing is collected.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCUDListDataContract TransformToCUDList(DynamicItemParameterModelValueNodeCollectionValueNode model)
        {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCUDListDataContract parameter = null;
			if ((((object)model) != ((object)null)))
			{
				if ((model.HasValue == true))
				{
					foreach (DynamicItemParameterModelValueNode node in model.Value)
					{
						// For example, a parameter node with Id -1 goes to NewEntities and one
						// with Id 12 goes to ExistingEntities.
						if (((node.Value.Id.HasValue == false) || (node.Value.Id.Value <= 0)))
						{
							if ((((object)parameter) == ((object)null)))
							{
								parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCUDListDataContract();
							}
							// NewEntities and its Items are created together on the first new
							// parameter only.
							if ((((object)parameter.NewEntities) == ((object)null)))
							{
								parameter.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCreateDataContract>();
								parameter.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCreateDataContract>();
							}
							parameter.NewEntities.Add(TransformToCreate(node.Value));
							
                        }
						else
						{
							if ((((object)parameter) == ((object)null)))
							{
								parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCUDListDataContract();
							}
							if ((((object)parameter.ExistingEntities) == ((object)null)))
							{
								parameter.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterUpdateDataContract>();
								parameter.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterUpdateDataContract>();
							}
							parameter.ExistingEntities.Add(TransformToUpdate(node.Value));
							
                        }
					}
				}
				// Removed parameter ids are gathered even when the node collection has no value.
				if (((((object)model.RemovedIds) != ((object)null)) 
							&& (model.RemovedIds.Count > 0)))
				{
					if ((((object)parameter) == ((object)null)))
					{
						parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCUDListDataContract();
					}
					if ((((object)parameter.DeletedEntities) == ((object)null)))
					{
						parameter.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						parameter.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					// Each removed id is appended in order; duplicates are not collapsed.
					foreach (long id in model.RemovedIds)
					{
						parameter.DeletedEntities.Add(id);
					}
				}
			}
			// Null when no entry of any kind was collected.
			return parameter;
		}
		
		/// <summary>
		/// Dynamic item parameter counterpart of the tree merge: the delegates below select the
		/// parameter-level Transform overloads for the helper.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCUDListDataContract dc)
        {
			System.Func<DynamicItemParameterModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCreateDataContract, DynamicItemParameterModel> modelCreateDataContractTransformMethod = new System.Func<DynamicItemParameterModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterCreateDataContract, DynamicItemParameterModel>(Transform);
			System.Func<DynamicItemParameterModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterUpdateDataContract, DynamicItemParameterModel> modelUpdateDataContractTransformMethod = new System.Func<DynamicItemParameterModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemParameterUpdateDataContract, DynamicItemParameterModel>(Transform);
			// A fresh empty node is passed alongside the source list; the helper's result is
			// returned as is.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DynamicItemParameterModelValueNode>(), modelCreateDataContractTransformMethod, modelUpdateDataContractTransformMethod);
		}
		
		/// <summary>
		/// Credit queue resource configurations follow the same split: an Id that is not positive
		/// means create, a positive Id means update, RemovedIds means delete, and each part is
		/// created on first use.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCUDListDataContract TransformToCUDList(CreditQueueResourceConfigurationModelValueNodeCollectionValueNode model)
        {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCUDListDataContract parameter = null;
			if ((((object)model) != ((object)null)))
			{
				if ((model.HasValue == true))
				{
					foreach (CreditQueueResourceConfigurationModelValueNode node in model.Value)
					{
						// A configuration node with no Id, say one just added in the editor,
						// becomes a create entry; one with Id 5 becomes an update entry.
						if (((node.Value.Id.HasValue == false) || (node.Value.Id.Value <= 0)))
						{
							if ((((object)parameter) == ((object)null)))
							{
								parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCUDListDataContract();
							}
							if ((((object)parameter.NewEntities) == ((object)null)))
							{
								parameter.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract>();
								parameter.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract>();
							}
							parameter.NewEntities.Add(TransformToCreate(node.Value));
							
                        }
						else
						{
							if ((((object)parameter) == ((object)null)))
							{
								parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCUDListDataContract();
							}
							if ((((object)parameter.ExistingEntities) == ((object)null)))
							{
								parameter.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract>();
								parameter.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract>();
							}
							parameter.ExistingEntities.Add(TransformToUpdate(node.Value));
							
                        }
					}
				}
				// Deleted configuration ids are collected independently of HasValue, so the
				// contract may carry deletions only.
				if (((((object)model.RemovedIds) != ((object)null)) 
							&& (model.RemovedIds.Count > 0)))
				{
					if ((((object)parameter) == ((object)null)))
					{
						parameter = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCUDListDataContract();
					}
					if ((((object)parameter.DeletedEntities) == ((object)null)))
					{
						parameter.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						parameter.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					// Ids are added one by one in the order RemovedIds enumerates them.
					foreach (long id in model.RemovedIds)
					{
						parameter.DeletedEntities.Add(id);
					}
				}
			}
			// Null when the model is null or yields no create, update or delete entries.
			return parameter;
		}
		
		/// <summary>
		/// Credit queue configuration counterpart of the tree merge, built the same way as the two
		/// overloads above.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditQueueResourceConfigurationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditQueueResourceConfigurationModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCUDListDataContract dc)
        {
			System.Func<CreditQueueResourceConfigurationModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract, CreditQueueResourceConfigurationModel> modelCreateDataContractTransformMethod = new System.Func<CreditQueueResourceConfigurationModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract, CreditQueueResourceConfigurationModel>(Transform);
			System.Func<CreditQueueResourceConfigurationModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract, CreditQueueResourceConfigurationModel> modelUpdateDataContractTransformMethod = new System.Func<CreditQueueResourceConfigurationModel, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract, CreditQueueResourceConfigurationModel>(Transform);
			// The contract, the source list, a fresh empty node and both conversion delegates go
			// to the helper, whose result is returned directly.
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CreditQueueResourceConfigurationModelValueNode>(), modelCreateDataContractTransformMethod, modelUpdateDataContractTransformMethod);
		}
	}
}
