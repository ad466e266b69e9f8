/*
 * Converts between MVC models and service data contracts for application-profile
 * description-search parameters and for application-profile owners, both as single items and as
 * node-tree lists. Going out, each model is copied field by field into a new data contract, and a
 * wrapped field is copied only when its wrapper exists and holds a value. The list versions walk a
 * NodeBase's child nodes and call the single-item overload for each one. Coming back,
 * search-parameter contracts are written into an existing or new model, and a list of them is
 * merged into a node tree by InternalUID. Owners go out two ways: Transform adds audit data and
 * TransformToCreate does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Collections;
using System.Resources;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {

        #region ApplicationProfileSearchByDescriptionQueryParametersModel

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Every other field keeps the
        /// contract's default unless the model's wrapper is non-null and HasValue.
        /// </summary>
        public static ApplicationProfileSearchByDescriptionQueryParametersDataContract Transform(ApplicationProfileSearchByDescriptionQueryParametersModel model)
        {
            ApplicationProfileSearchByDescriptionQueryParametersDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ApplicationProfileSearchByDescriptionQueryParametersDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
            
                // A field whose wrapper is null or has no value is skipped rather than written as
                // null, so the contract default stays in place.
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
            
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dataContract.CompanyCode = model.CompanyCode.Value;
                }
            
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dataContract.StartIdx = model.StartIdx.Value;
                }
            
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dataContract.EndIdx = model.EndIdx.Value;
                }
            
                if (model.OrderParam != null  && model.OrderParam.HasValue)
                {
                    // The wrapper's Value is itself nullable here, so the second .Value unwraps
                    // it. HasValue is checked first, before that unwrap.
                    dataContract.OrderParam = model.OrderParam.Value.Value;
                }
            
            }
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Callers
        /// must handle null for the empty case too.
        /// </summary>
        public static CustomListDataContract<ApplicationProfileSearchByDescriptionQueryParametersDataContract> Transform(NodeBase<ApplicationProfileSearchByDescriptionQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ApplicationProfileSearchByDescriptionQueryParametersDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ApplicationProfileSearchByDescriptionQueryParametersDataContract>();
                dataContracts.Items = new CustomList<ApplicationProfileSearchByDescriptionQueryParametersDataContract>();
                foreach (ApplicationProfileSearchByDescriptionQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Each child node's Value goes through the single-item overload in child
                    // order. A child whose Value is null therefore adds a null entry.
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Writes a data contract into a model and returns it. When dc is null, the model passed in
        /// is returned unchanged, even if it is null. A new model is created only when dc is
        /// present and model is null.
        /// </summary>
        public static ApplicationProfileSearchByDescriptionQueryParametersModel Transform(ApplicationProfileSearchByDescriptionQueryParametersModel model, ApplicationProfileSearchByDescriptionQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ApplicationProfileSearchByDescriptionQueryParametersModel();
                }

                // This expects the Description, CompanyCode, StartIdx, EndIdx and OrderParam
                // wrappers on the model to be non-null, because their members are assigned
                // directly.
                model.InternalUID = dc.InternalUID;
            
                model.Description.Value = dc.Description;
                // OriginalValue is set equal to the freshly loaded Value, so after loading the two
                // match for each field that was written.
                model.Description.OriginalValue = model.Description.Value;
            
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            
                // Unlike Description and CompanyCode, the index and order fields are written only
                // when the contract has a value. A model being updated keeps its previous
                // StartIdx, EndIdx and OrderParam when the contract leaves them null.
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                
            
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                
            
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into a node tree keyed by InternalUID. When dcs is null or empty,
        /// nothing changes and list is returned as given, possibly null. Nodes whose InternalUID
        /// does not appear in dcs are left in place.
        /// </summary>
        public static NodeBase<ApplicationProfileSearchByDescriptionQueryParametersModelValueNode> Transform(NodeBase<ApplicationProfileSearchByDescriptionQueryParametersModelValueNode> list, CustomListDataContract<ApplicationProfileSearchByDescriptionQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationProfileSearchByDescriptionQueryParametersModelValueNode>();
                }
                // This copies the service's more-entities flag onto the tree. It is set before the
                // merge so it reflects this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the nodes already in the tree. ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, ApplicationProfileSearchByDescriptionQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ApplicationProfileSearchByDescriptionQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and dcs holds B, C, C. B is updated in
                    // place. The first C is appended, and the second C updates that new model. The
                    // result is A, B, C.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        ApplicationProfileSearchByDescriptionQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new ApplicationProfileSearchByDescriptionQueryParametersModelValueNode(model));
                        // Registering the new model makes a later contract with the same
                        // InternalUID in this batch update it rather than add a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion ApplicationProfileSearchByDescriptionQueryParametersModel

        #region ApplicationProfileOwnerModel

        /// <summary>
        /// Returns null for a null model. This follows the same copy rule as the search-parameter
        /// overload, and then passes the contract and model to ModelHelper.FillAuditData once all
        /// fields are copied.
        /// </summary>
        public static ApplicationProfileOwnerDataContract Transform(ApplicationProfileOwnerModel model)
        {
            ApplicationProfileOwnerDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ApplicationProfileOwnerDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
            
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dataContract.CompanyCode = model.CompanyCode.Value;
                }
            
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                {
                    dataContract.OwnerCode = model.OwnerCode.Value;
                }
            
                if (model.OwnerType != null  && model.OwnerType.HasValue)
                {
                    // OwnerType, Id and ApplicationUserProfileOwnersId wrap nullable values, hence
                    // the double .Value after the HasValue check.
                    dataContract.OwnerType = model.OwnerType.Value.Value;
                }
            
                if (model.IsCustomized != null && model.IsCustomized.HasValue)
                {
                    dataContract.IsCustomized = model.IsCustomized.Value;
                }
            
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
            
                if (model.ApplicationUserProfileOwnersId != null && model.ApplicationUserProfileOwnersId.HasValue)
                {
                    dataContract.ApplicationUserProfileOwnersId = model.ApplicationUserProfileOwnersId.Value.Value;
                }
            
                // This runs only for a non-null model, after every field copy. TransformToCreate
                // does not make this call.
                ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }

        /// <summary>
        /// Returns null when there are no child nodes. Otherwise it holds one contract per child,
        /// in child order.
        /// </summary>
        public static CustomListDataContract<ApplicationProfileOwnerDataContract> Transform(NodeBase<ApplicationProfileOwnerModelValueNode> models)
        {
            CustomListDataContract<ApplicationProfileOwnerDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ApplicationProfileOwnerDataContract>();
                dataContracts.Items = new CustomList<ApplicationProfileOwnerDataContract>();
                foreach (ApplicationProfileOwnerModelValueNode model in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// This copies the same fields as Transform, but into the create contract and without the
        /// FillAuditData step.
        /// </summary>
        public static ApplicationProfileOwnerCreateDataContract TransformToCreate(ApplicationProfileOwnerModel model)
        {
            ApplicationProfileOwnerCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ApplicationProfileOwnerCreateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
            
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dataContract.CompanyCode = model.CompanyCode.Value;
                }
            
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                {
                    dataContract.OwnerCode = model.OwnerCode.Value;
                }
            
                if (model.OwnerType != null  && model.OwnerType.HasValue)
                {
                    dataContract.OwnerType = model.OwnerType.Value.Value;
                }
            
                if (model.IsCustomized != null && model.IsCustomized.HasValue)
                {
                    dataContract.IsCustomized = model.IsCustomized.Value;
                }
            
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
            
                if (model.ApplicationUserProfileOwnersId != null && model.ApplicationUserProfileOwnersId.HasValue)
                {
                    dataContract.ApplicationUserProfileOwnersId = model.ApplicationUserProfileOwnersId.Value.Value;
                }
            
            }
            return dataContract;
        }

        /// <summary>
        /// This mirrors the Transform list overload, using TransformToCreate for each child. It
        /// returns null when the node is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<ApplicationProfileOwnerCreateDataContract> TransformToCreate(NodeBase<ApplicationProfileOwnerModelValueNode> models)
        {
            CustomListDataContract<ApplicationProfileOwnerCreateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ApplicationProfileOwnerCreateDataContract>();
                dataContracts.Items = new CustomList<ApplicationProfileOwnerCreateDataContract>();
                foreach (ApplicationProfileOwnerModelValueNode model in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dataContracts;
        }

        #endregion ApplicationProfileOwnerModel
    }
}
