namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using Collections;
    using MvcLib.TreeModel;
    using SOA;
    using System;
    using System.Collections.Generic;
    using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    /// <summary>
    /// Static class for the safe generating associated model objects from service contract objects and vice versa.
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns the instance of CustomListDataContract of ApplicationUserProfileSearchQueryParametersDataContract, populated from the given model object.
        /// </summary>
        /// <param name="models">The MVC Node object with data for instance building.</param>
        /// <returns>The instance of CustomListDataContract, populated from the given model object or null, if collection is empty or null.</returns>
        public static CustomListDataContract<ApplicationUserProfileSearchQueryParametersDataContract> Transform(NodeBase<ApplicationUserProfileSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ApplicationUserProfileSearchQueryParametersDataContract> dcs = null;

            // A null node or a node without children yields null rather than an empty list, so
            // callers must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ApplicationUserProfileSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<ApplicationUserProfileSearchQueryParametersDataContract>();
                foreach (ApplicationUserProfileSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child node is converted on its own; the resulting list keeps the node
                    // order and holds one contract per child, without merging by InternalUID.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns the instance of ApplicationUserProfileSearchQueryParametersModel, populated from the given data contract, or the given model, if data contract is null.
        /// </summary>
        /// <param name="model">The model object to populate.</param>
        /// <param name = "dc" >The Web Service data contract.</param>
        /// <returns>The instance of ApplicationUserProfileSearchQueryParametersModel, populated from the given data contract.</returns>
        public static ApplicationUserProfileSearchQueryParametersModel Transform(ApplicationUserProfileSearchQueryParametersModel model, ApplicationUserProfileSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // A new model is created only when there is a contract to copy from; with a null
                // contract the given model, which may itself be null, is returned unchanged.
                if (model == null) model = new ApplicationUserProfileSearchQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                // InAdminMode and CompanyCode are copied unconditionally, while the remaining
                // fields are copied only when the contract value is non-null, so a null in the
                // contract keeps whatever the target model already held.
                model.InAdminMode.Value = dc.InAdminMode;
                // Each value is also stored as OriginalValue so that a freshly loaded model starts
                // out unchanged; later edits are detected by comparing Value against
                // OriginalValue.
                model.InAdminMode.OriginalValue = model.InAdminMode.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.MainApplicationProfileName != null)
                {
                    model.MainApplicationProfileName.Value = dc.MainApplicationProfileName;
                    model.MainApplicationProfileName.OriginalValue = model.MainApplicationProfileName.Value;
                }
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                if (dc.OwnerCode != null)
                {
                    model.OwnerCode.Value = dc.OwnerCode;
                    model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                }
                if (dc.OwnerType != null)
                {
                    model.OwnerType.Value = dc.OwnerType;
                    model.OwnerType.OriginalValue = model.OwnerType.Value;
                }
                if (dc.BUOwnerCode != null)
                {
                    model.BUOwnerCode.Value = dc.BUOwnerCode;
                    model.BUOwnerCode.OriginalValue = model.BUOwnerCode.Value;
                }
                if (dc.UserOwnerCode != null)
                {
                    model.UserOwnerCode.Value = dc.UserOwnerCode;
                    model.UserOwnerCode.OriginalValue = model.UserOwnerCode.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Transforms the collection contract model into templated node object.
        /// </summary>
        /// <param name="list">The MVC Node object with templated parameter.</param>
        /// <param name="dcs">The DataContract object with parameters.</param>
        /// <returns>The MVC Node object with data.</returns>
        public static NodeBase<ApplicationUserProfileSearchQueryParametersModelValueNode> Transform(NodeBase<ApplicationUserProfileSearchQueryParametersModelValueNode> list, CustomListDataContract<ApplicationUserProfileSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ApplicationUserProfileSearchQueryParametersModelValueNode>();
                // The paging flag is copied only when the contract list is non-empty; for a null
                // or empty list the node is returned untouched, possibly null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Seeds the lookup with models already in the node, so a contract whose
                // InternalUID matches one of them updates that model in place instead of adding a
                // second node. ToDictionary throws if the existing nodes already hold two models
                // with the same InternalUID.
                Dictionary<Guid, ApplicationUserProfileSearchQueryParametersModel> visitedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ApplicationUserProfileSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!visitedModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the model-and-contract overload; a null model makes it
                        // create a fresh instance.
                        ApplicationUserProfileSearchQueryParametersModel model = Transform((ApplicationUserProfileSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new ApplicationUserProfileSearchQueryParametersModelValueNode(model));
                        // Registering the new model here means a later duplicate InternalUID in
                        // the same contract list overwrites this model's fields rather than
                        // creating another node, so for repeated ids the last contract's non-null
                        // values win.
                        visitedModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //Transform data contract into model and skip including to collection because it is already there
                        Transform(visitedModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the instance of ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract, populated from the given model object.
        /// </summary>
        /// <param name="model">The model object with data for instance building.</param>
        /// <returns>The instance of ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract, populated from the given model object or null, if model is null.</returns>
        public static ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract Transform(ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel model)
        {
            ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // A field is written to the contract only when the model wrapper exists and holds
                // a value, so unset fields keep the contract's defaults.
                if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;
                // OrderParam is unwrapped twice: the model field's value is itself nullable, and
                // HasValue guarantees only the outer value is set.
                if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns the instance of CustomListDataContract, populated from the given node collection or null, if collection is empty or null.
        /// </summary>
        /// <param name="models">The MVC Node object with data for data contract building.</param>
        /// <returns>The instance of CustomListDataContract, populated from the given node collection or null, if collection is empty or null.</returns>
        public static CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract> Transform(NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract> dcs = null;

            // A null node or a node without children yields null rather than an empty list, so
            // callers must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract>();
                dcs.Items = new CustomList<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract>();
                foreach (ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child node is converted on its own; the resulting list keeps the node
                    // order and holds one contract per child, without merging by InternalUID.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns the instance of ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel, populated from the given data contract, or the given model, if data contract is null.
        /// </summary>
        /// <param name="model">The model object to populate.</param>
        /// <param name = "dc" >The Web Service data contract.</param>
        /// <returns>The instance of ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel, populated from the given data contract.</returns>
        public static ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel Transform(ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel model, ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // A new model is created only when there is a contract to copy from; with a null
                // contract the given model, which may itself be null, is returned unchanged.
                if (model == null) model = new ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                // CompanyCode is copied unconditionally, while the paging and ordering fields are
                // copied only when non-null, so a null in the contract keeps the target model's
                // current value.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Transforms the collection contract model into templated node object.
        /// </summary>
        /// <param name="list">The MVC Node object with templated parameter.</param>
        /// <param name="dcs">The DataContract object with parameters.</param>
        /// <returns>The MVC Node object with data.</returns>
        public static NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode> Transform(NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode> list, CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode>();
                // The paging flag is copied only when the contract list is non-empty; for a null
                // or empty list the node is returned untouched, possibly null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Seeds the lookup with models already in the node, so a contract whose
                // InternalUID matches one of them updates that model in place instead of adding a
                // second node. ToDictionary throws if the existing nodes already hold two models
                // with the same InternalUID.
                Dictionary<Guid, ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel> visitedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract dc in dcs.Items)
                {
                    if (!visitedModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the model-and-contract overload; a null model makes it
                        // create a fresh instance.
                        ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel model = Transform((ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModel)null, dc);
                        list.AddChildNode(new ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersModelValueNode(model));
                        // Registering the new model here means a later duplicate InternalUID in
                        // the same contract list overwrites this model's fields rather than
                        // creating another node, so for repeated ids the last contract's non-null
                        // values win.
                        visitedModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //Transform data contract into model and skip including to collection because it is already there
                        Transform(visitedModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
