/*
 * Converts contract document role data between MVC-side models and service data contracts. Each
 * model field is a wrapper with a Value, an OriginalValue and a HasValue flag. Outbound,
 * TransformToCreate and TransformToUpdate copy only the fields that hold a value, and only the
 * update path copies VersionNumber. Inbound, Transform fills a model, creating one if needed, and
 * records each loaded value as its original. The list overload merges contracts into an existing
 * node tree by InternalUID, so a later batch updates matching models instead of adding duplicates.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    #region CoreModelsAdapter

    public static partial class CoreModelsAdapter
    {

        #region Update

        /// <summary>
        /// Transforms the given ContractDocumentRoleModel instance into the instance of ContractDocumentRoleUpdateDataContract.
        /// </summary>
        /// <param name="model">ContractDocumentRoleModel instance that should be transformed</param>
        /// <returns>ContractDocumentRoleUpdateDataContract transformation</returns>
        public static ContractDocumentRoleUpdateDataContract TransformToUpdate(ContractDocumentRoleModel model)
        {
            // The result stays null when model is null, so callers get null rather than an empty
            // contract.
            ContractDocumentRoleUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new ContractDocumentRoleUpdateDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a has-value check. The list Transform below
                    // keys models by this value.
                    dc.InternalUID = model.InternalUID;
                }

				// Each remaining field is copied only when its wrapper exists and HasValue is set.
				// Otherwise the contract property keeps whatever the new contract starts with, so
				// unset model fields never overwrite anything in the outgoing contract.
				if (model.RoleDescription != null && model.RoleDescription.HasValue)
				{
					dc.RoleDescription = model.RoleDescription.Value;
				}

				if (model.IsMandatory != null && model.IsMandatory.HasValue)
				{
					dc.IsMandatory = (bool)model.IsMandatory.Value;
				}

				if (model.EnvelopeName != null && model.EnvelopeName.HasValue)
				{
					dc.EnvelopeName = model.EnvelopeName.Value;
				}

				if (model.RoleFamily != null && model.RoleFamily.HasValue)
				{
					dc.RoleFamily = model.RoleFamily.Value;
				}

				if (model.MustSign != null && model.MustSign.HasValue)
				{
					dc.MustSign = (bool)model.MustSign.Value;
				}

				if (model.MustEncrypt != null && model.MustEncrypt.HasValue)
				{
					dc.MustEncrypt = (bool)model.MustEncrypt.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = (long)model.Id.Value;
				}

				if (model.ProcedureRulesRolesId != null && model.ProcedureRulesRolesId.HasValue)
				{
					dc.ProcedureRulesRolesId = model.ProcedureRulesRolesId.Value;
				}

				// VersionNumber is copied only on the update path; TransformToCreate leaves it
				// out.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = (int)model.VersionNumber.Value;
				}
			}

            return dc;
        }

        /// <summary>
        /// Transforms the given list of ContractDocumentRoleModel instances into the list of ContractDocumentRoleUpdateDataContract instances.
        /// </summary>
        /// <param name="models">List of ContractDocumentRoleModel instances that should be transformed</param>
        /// <returns>CustomListDataContract transformation</returns>
        public static CustomListDataContract<ContractDocumentRoleUpdateDataContract> TransformToUpdate(NodeBase<ContractDocumentRoleModelValueNode> models)
        {
            CustomListDataContract<ContractDocumentRoleUpdateDataContract> dcs = null;

            // A null tree or one without child nodes yields null, not an empty list, so callers
            // must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ContractDocumentRoleUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRoleUpdateDataContract>();

                foreach (ContractDocumentRoleModelValueNode vn in models.ChildNodes)
                {
                    // One contract is added per direct child, in child order. A child whose Value
                    // is null adds a null entry, because the single-model overload returns null
                    // for null input.
                    dcs.Items.Add(TransformToUpdate(vn.Value));
                }
            }

            return dcs;
        }

        #endregion

        #region Create

        /// <summary>
        /// Transforms the given ContractDocumentRoleModel instance into the instance of ContractDocumentRoleCreateDataContract.
        /// </summary>
        /// <param name="model">ContractDocumentRoleModel instance that should be transformed</param>
        /// <returns>ContractDocumentRoleCreateDataContract transformation</returns>
        public static ContractDocumentRoleCreateDataContract TransformToCreate(ContractDocumentRoleModel model)
        {
            // Same field-by-field copy as TransformToUpdate, minus VersionNumber.
            ContractDocumentRoleCreateDataContract dc = null;

            if (model != null)
            {
                dc = new ContractDocumentRoleCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

				if (model.RoleDescription != null && model.RoleDescription.HasValue)
				{
					dc.RoleDescription = model.RoleDescription.Value;
				}

				if (model.IsMandatory != null && model.IsMandatory.HasValue)
				{
					dc.IsMandatory = (bool)model.IsMandatory.Value;
				}

				if (model.EnvelopeName != null && model.EnvelopeName.HasValue)
				{
					dc.EnvelopeName = model.EnvelopeName.Value;
				}

				if (model.RoleFamily != null && model.RoleFamily.HasValue)
				{
					dc.RoleFamily = model.RoleFamily.Value;
				}

				if (model.MustSign != null && model.MustSign.HasValue)
				{
					dc.MustSign = (bool)model.MustSign.Value;
				}

				if (model.MustEncrypt != null && model.MustEncrypt.HasValue)
				{
					dc.MustEncrypt = (bool)model.MustEncrypt.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = (long)model.Id.Value;
				}

				if (model.ProcedureRulesRolesId != null && model.ProcedureRulesRolesId.HasValue)
				{
					dc.ProcedureRulesRolesId = model.ProcedureRulesRolesId.Value;
				}
			}

            return dc;
        }

        /// <summary>
        /// Transforms the given list of ContractDocumentRoleModel instances into the list of ContractDocumentRoleCreateDataContract instances.
        /// </summary>
        /// <param name="models">List of ContractDocumentRoleModel instances that should be transformed</param>
        /// <returns>CustomListDataContract transformation</returns>
        public static CustomListDataContract<ContractDocumentRoleCreateDataContract> TransformToCreate(NodeBase<ContractDocumentRoleModelValueNode> models)
        {
            CustomListDataContract<ContractDocumentRoleCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ContractDocumentRoleCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRoleCreateDataContract>();

                foreach (ContractDocumentRoleModelValueNode vn in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(vn.Value));
                }
            }

            return dcs;
        }

        #endregion

        #region Transform

        #region Single

        /// <summary>
        /// Transforms the ContractDocumentRoleDataContract into the ContractDocumentRoleModel.
        /// </summary>
        /// <param name="model">ContractDocumentRoleModel instance into which ContractDocumentRoleDataContract instance should be applied</param>
        /// <param name="dc">ContractDocumentRoleDataContract instance that should be transformed</param>
        /// <returns>ContractDocumentRoleModel transformation</returns>
        public static ContractDocumentRoleModel Transform(ContractDocumentRoleModel model, ContractDocumentRoleDataContract dc)
        {
            // With a null contract, the model is returned untouched, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractDocumentRoleModel();
                }
                
                // InternalUID is taken from the contract, so a model built here can later be found
                // again by the list merge.
                model.InternalUID = dc.InternalUID;

				// Id, RoleDescription, IsMandatory, MustSign and MustEncrypt are always
				// overwritten. Setting OriginalValue to the new Value right after each one marks
				// the field as unchanged relative to what the service returned.
				model.Id.Value = (long)dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.RoleDescription.Value = dc.RoleDescription;
				model.RoleDescription.OriginalValue = model.RoleDescription.Value;
				model.IsMandatory.Value = (bool)dc.IsMandatory;
				model.IsMandatory.OriginalValue = model.IsMandatory.Value;
				// EnvelopeName and RoleFamily are replaced only when the contract carries them.
				// Merging a contract with null here keeps the model's earlier value and original
				// value.
				if (dc.EnvelopeName != null)
				{
					model.EnvelopeName.Value = dc.EnvelopeName;
					model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
				}
				if (dc.RoleFamily != null)
				{
					model.RoleFamily.Value = dc.RoleFamily;
					model.RoleFamily.OriginalValue = model.RoleFamily.Value;
				}
				model.MustSign.Value = (bool)dc.MustSign;
				model.MustSign.OriginalValue = model.MustSign.Value;
				model.MustEncrypt.Value = (bool)dc.MustEncrypt;
				model.MustEncrypt.OriginalValue = model.MustEncrypt.Value;
				// ProcedureRulesRolesId follows the same rule, so it is only replaced when the
				// contract's value HasValue.
				if(dc.ProcedureRulesRolesId.HasValue)
				{
					model.ProcedureRulesRolesId.Value = dc.ProcedureRulesRolesId;
					model.ProcedureRulesRolesId.OriginalValue = model.ProcedureRulesRolesId.Value;
				}
			
                // Audit data is applied after the field copy, for both new and reused models.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        #endregion

        #region List

        /// <summary>
        /// Transform the ContractDocumentRoleDataContract list into the NodeBase list.
        /// </summary>
        /// <param name="list">NodeBase list that should encapsulate transformation of ContractDocumentRoleDataContract entities from the CustomList</param>
        /// <param name="dcs">CustomList instance with ContractDocumentRoleDataContract entities</param>
        /// <returns>NodeBase list with transformed ContractDocumentRoleDataContract entities from the CustomList instance</returns>
        public static NodeBase<ContractDocumentRoleModelValueNode> Transform(NodeBase<ContractDocumentRoleModelValueNode> list, CustomListDataContract<ContractDocumentRoleDataContract> dcs)
        {
            // A null or empty contract list returns the given list unchanged, possibly null, and
            // leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractDocumentRoleModelValueNode>();
                }

                // Carries the service's paging flag onto the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ContractDocumentRoleModel model;
                foreach (ContractDocumentRoleDataContract dc in dcs.Items)
                {
                    // Example: the tree holds UID A and the batch holds A and B. A's model is
                    // updated in place, and B gets a new node appended after the existing ones.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ContractDocumentRoleModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        model = dict[dc.InternalUID];
                        // With a non-null model, Transform mutates and returns that same instance,
                        // so the return value can be ignored here.
                        Transform(model, dc);
                    }
                }
            }

            // The returned tree is the one passed in when it was non-null, so callers may keep
            // using their own reference.
            return list;
        }

        #endregion

        #endregion
	}

	#endregion
}
