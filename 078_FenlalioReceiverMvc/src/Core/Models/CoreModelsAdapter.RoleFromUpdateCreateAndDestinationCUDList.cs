/*
 * Copies role update and create data contracts onto role models and merges lists of those
 * contracts into a node tree keyed by InternalUID. For package destinations it works in both
 * directions: a node collection is split into new, existing and deleted entries, and a CUD list is
 * turned back into nodes. Every copied field has its OriginalValue set to the value just written,
 * so a model loaded from a contract starts with matching current and original values. The list
 * overloads call the single-item overloads, passing null for unseen items and the matched model
 * for known ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using AlneDex.Services.Community.Contracts;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter {

		/// <summary>
		/// Returns the given model untouched, even when it is null, if dc is null; otherwise it
		/// fills the model in place, creating one first when none is passed.
		/// </summary>
		public static ContractDocumentRoleModel Transform(
			ContractDocumentRoleModel model,
			ContractDocumentRoleUpdateDataContract dc) {

			

			if (dc != null) {
				if (model == null) {
					model = new ContractDocumentRoleModel();
				}



				model.InternalUID = dc.InternalUID;
						model.Id.Value = dc.Id;
						// Setting OriginalValue right after Value leaves each field with equal
						// current and original values once it is loaded from the contract.
						model.Id.OriginalValue = model.Id.Value;

						model.RoleDescription.Value = dc.RoleDescription;
						model.RoleDescription.OriginalValue = model.RoleDescription.Value;

						model.IsMandatory.Value = dc.IsMandatory;
						model.IsMandatory.OriginalValue = model.IsMandatory.Value;

						// Null contract values are skipped, so on a reused model a null
						// EnvelopeName, RoleFamily or ProcedureRulesRolesId keeps the model's
						// previous value instead of clearing it.
						if (dc.EnvelopeName != null) {
							model.EnvelopeName.Value = dc.EnvelopeName;
							model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
						}

						if (dc.RoleFamily != null) {
							model.RoleFamily.Value = dc.RoleFamily;
							model.RoleFamily.OriginalValue = model.RoleFamily.Value;
						}

						model.MustSign.Value = dc.MustSign;
						model.MustSign.OriginalValue = model.MustSign.Value;

						model.MustEncrypt.Value = dc.MustEncrypt;
						model.MustEncrypt.OriginalValue = model.MustEncrypt.Value;

						if (dc.ProcedureRulesRolesId != null) {
							model.ProcedureRulesRolesId.Value = dc.ProcedureRulesRolesId;
							model.ProcedureRulesRolesId.OriginalValue = model.ProcedureRulesRolesId.Value;
						}

						// VersionNumber is copied only from the update contract; the create
						// overload below leaves it as it was.
						model.VersionNumber.Value = dc.VersionNumber;
						model.VersionNumber.OriginalValue = model.VersionNumber.Value;



			}

			return model;
		}

		public static NodeBase<ContractDocumentRoleModelValueNode> Transform(
			NodeBase<ContractDocumentRoleModelValueNode> list,
			CustomListDataContract<ContractDocumentRoleUpdateDataContract> dcs) {

			// A null or empty contract list returns the list argument as passed, which may be
			// null, and leaves HasMoreChildNodes unchanged.
			if (dcs!= null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<ContractDocumentRoleModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing child nodes share an InternalUID, so the
				// tree must hold unique InternalUIDs before the merge.
				Dictionary<Guid, ContractDocumentRoleModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items) {
					if (!existing.ContainsKey(dc.InternalUID)) {
						var model = Transform(null, dc);
						list.AddChildNode(new ContractDocumentRoleModelValueNode(model));
						// Registering the new model means a repeated InternalUID later in dcs
						// updates this model instead of adding a second node; for example, two
						// items with the same UID give one node holding the second item's values.
						existing.Add(dc.InternalUID, model);
					} else {
						Transform(existing[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Does the same as the update overload, except that VersionNumber is not set.
		/// </summary>
		public static ContractDocumentRoleModel Transform(
			ContractDocumentRoleModel model,
			ContractDocumentRoleCreateDataContract dc) {

			

			if (dc != null) {
				if (model == null) {
					model = new ContractDocumentRoleModel();
				}



				model.InternalUID = dc.InternalUID;
						model.Id.Value = dc.Id;
						model.Id.OriginalValue = model.Id.Value;

						model.RoleDescription.Value = dc.RoleDescription;
						model.RoleDescription.OriginalValue = model.RoleDescription.Value;

						model.IsMandatory.Value = dc.IsMandatory;
						model.IsMandatory.OriginalValue = model.IsMandatory.Value;

						if (dc.EnvelopeName != null) {
							model.EnvelopeName.Value = dc.EnvelopeName;
							model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
						}

						if (dc.RoleFamily != null) {
							model.RoleFamily.Value = dc.RoleFamily;
							model.RoleFamily.OriginalValue = model.RoleFamily.Value;
						}

						model.MustSign.Value = dc.MustSign;
						model.MustSign.OriginalValue = model.MustSign.Value;

						model.MustEncrypt.Value = dc.MustEncrypt;
						model.MustEncrypt.OriginalValue = model.MustEncrypt.Value;

						if (dc.ProcedureRulesRolesId != null) {
							model.ProcedureRulesRolesId.Value = dc.ProcedureRulesRolesId;
							model.ProcedureRulesRolesId.OriginalValue = model.ProcedureRulesRolesId.Value;
						}



			}

			return model;
		}

		public static NodeBase<ContractDocumentRoleModelValueNode> Transform(
			NodeBase<ContractDocumentRoleModelValueNode> list,
			CustomListDataContract<ContractDocumentRoleCreateDataContract> dcs) {

			// Uses the same merge as the update-list overload, with new models built by the create
			// overload.
			if (dcs!= null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<ContractDocumentRoleModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, ContractDocumentRoleModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items) {
					if (!existing.ContainsKey(dc.InternalUID)) {
						var model = Transform(null, dc);
						list.AddChildNode(new ContractDocumentRoleModelValueNode(model));
						existing.Add(dc.InternalUID, model);
					} else {
						Transform(existing[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Returns null when model is null or when there is nothing to report; each of the three
		/// lists is created only when its first entry appears.
		/// </summary>
		public static FenlalioReceiverPackageDestinationCUDListDataContract TransformToCUDList(
			FenlalioReceiverPackageDestinationModelValueNodeCollectionValueNode model) {
				FenlalioReceiverPackageDestinationCUDListDataContract reconstructed = null;
						if (model != null) {
							if (model.HasValue) {
							foreach (var item in model.Value) {
								// An item counts as new when its Id has no value or is zero or
								// negative; for example, Ids null, 0 and 7 give two NewEntities
								// and one ExistingEntities entry.
								if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0) {
									if (reconstructed == null) {
										reconstructed = new FenlalioReceiverPackageDestinationCUDListDataContract();
									}
									if (reconstructed.NewEntities == null) {
										reconstructed.NewEntities = new CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract>();
										reconstructed.NewEntities.Items = new CustomList<FenlalioReceiverPackageDestinationCreateDataContract>();
									}
									reconstructed.NewEntities.Add(TransformToCreate(item.Value));
								}
								else {
									if (reconstructed == null) {
										reconstructed = new FenlalioReceiverPackageDestinationCUDListDataContract();
									}
									if (reconstructed.ExistingEntities == null) {
										reconstructed.ExistingEntities = new CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract>();
										reconstructed.ExistingEntities.Items = new CustomList<FenlalioReceiverPackageDestinationUpdateDataContract>();
									}
									reconstructed.ExistingEntities.Add(TransformToUpdate(item.Value));
								}
							}
						}
							// Removed ids are gathered even when the collection has no value, so a
							// list whose only change is deletions still produces a non-null
							// result.
							if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
								if (reconstructed == null) {
									reconstructed = new FenlalioReceiverPackageDestinationCUDListDataContract();
								}
								if (reconstructed.DeletedEntities == null) {
									reconstructed.DeletedEntities = new CustomListDataContract<long>();
									reconstructed.DeletedEntities.Items = new CustomList<long>();
								}
								foreach (var id in model.RemovedIds) {
									reconstructed.DeletedEntities.Add(id);
								}
							}
						}
						return reconstructed;
		}

		public static NodeBase<FenlalioReceiverPackageDestinationModelValueNode> Transform(
			NodeBase<FenlalioReceiverPackageDestinationModelValueNode> list,
			FenlalioReceiverPackageDestinationCUDListDataContract dc) {

			// Hands the merge to ModelsAdapterHelper.TransformLists with the contract, the current
			// list, a fresh empty node and the Transform method group as the two per-item
			// converters.
			return ModelsAdapterHelper.TransformLists<FenlalioReceiverPackageDestinationCUDListDataContract, FenlalioReceiverPackageDestinationCreateDataContract, FenlalioReceiverPackageDestinationUpdateDataContract, FenlalioReceiverPackageDestinationModelValueNode, FenlalioReceiverPackageDestinationModel>(
				dc,
				list,
				new NodeBase<FenlalioReceiverPackageDestinationModelValueNode>(),
				Transform,
				Transform);
		}
    }
}
