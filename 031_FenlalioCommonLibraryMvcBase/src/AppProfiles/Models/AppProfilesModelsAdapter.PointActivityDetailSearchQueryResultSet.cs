/*
 * Converts between AppProfiles service data contracts and MVC models for point-activity detail
 * results and profile search parameters. Two merge methods take a paged contract list and fold its
 * items into a tree node keyed by InternalUID. Items with unseen ids become new child nodes, and
 * items with known ids refresh the existing model in place through the per-item transform.
 * Model-to-contract transforms copy only fields whose wrapper is non-null and reports HasValue.
 * Contract-to-model sets both Value and OriginalValue, and the list-to-contract transform calls
 * the single-item transform once per child node.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Adapter class that transform AppProfilesModels dataContracts from/into AppProfilesModels Domain MVC Models
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        #region Adaptors

        /// <summary>
        /// Transforms a AppProfilesModels CustomListDataContract into a ListDataContract of your MVC Model
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list skips all work, so the caller gets back exactly the
            // list it passed in, which may still be null.
            if (dcs != null && dcs.Count > 0)
            {
                // The root node is created only when there is at least one item to merge into it.
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode>();

                // The paging flag is overwritten on every merge, so the most recently merged page
                // decides whether more children are reported.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from nodes already in the tree; ToDictionary throws if two
                // existing children share an InternalUID.
                Dictionary<Guid, GetPointActivityDetailByCompanyCodeQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetPointActivityDetailByCompanyCodeQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and the contract list holds A then B, so A's model
                    // is refreshed in place and B is appended as a new node after A.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Casting null selects the overload that takes a model and a contract for
                        // this result type, which creates a new model from the contract.
                        model = Transform((GetPointActivityDetailByCompanyCodeQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode(model));
                        // Registering the new id means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so only changes made to the stored model
                        // instance itself survive the merge.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Transforms a AppProfilesModels MVC Model into a DataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryResultSetDataContract Transform(PointActivityDetailSearchQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // The first Value reads the wrapper and the second unwraps the nullable inside it;
                // fields that are skipped keep whatever the new contract already holds.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.TransactionReference != null && model.TransactionReference.HasValue)
                    dc.TransactionReference = model.TransactionReference.Value;
                if (model.ActionName != null && model.ActionName.HasValue)
                    dc.ActionName = model.ActionName.Value;
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.UsedPoints != null && model.UsedPoints.HasValue)
                    dc.UsedPoints = model.UsedPoints.Value.Value;
                // NotCharged is copied with a single Value because the contract takes the nullable
                // form, matching the null check in the reverse transform.
                if (model.NotCharged != null && model.NotCharged.HasValue)
                    dc.NotCharged = model.NotCharged.Value;
                if (model.Date != null && model.Date.HasValue)
                    dc.Date = model.Date.Value.Value;
                // ExpirationDate, like NotCharged, is assigned in its nullable form rather than
                // being unwrapped.
                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                    dc.ExpirationDate = model.ExpirationDate.Value;
                if (model.UserToDisplayName != null && model.UserToDisplayName.HasValue)
                    dc.UserToDisplayName = model.UserToDisplayName.Value;
            }

            return dc;
        }


        /// <summary>
        /// Transforms a list of AppProfilesModels MVC Models into a CustomListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PointActivityDetailSearchQueryResultSetModelValueNode> models)
        {
            // When there are no models or no child nodes, the method returns null rather than an
            // empty list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract> dcList = null;
            if (models != null && models.HasChildNodes)
            {
                dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PointActivityDetailSearchQueryResultSetDataContract>();
                // Items keep the child-node order, and a child whose Value is null adds a null
                // entry because the single-item transform returns null for it.
                foreach (PointActivityDetailSearchQueryResultSetModelValueNode model in models.ChildNodes)
                    dcList.Items.Add(Transform(model.Value));
            }

            return dcList;
        }
        
        /// <summary>
        /// Transforms a AppProfilesModels DataContract into a ModelDataContract of your MVC Model
        /// </summary>
        public static PointActivityDetailSearchQueryResultSetModel Transform(PointActivityDetailSearchQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched, so a null model stays null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PointActivityDetailSearchQueryResultSetModel();
                }
                // InternalUID is the key the list merge uses, so overwriting it here keeps the
                // index and the model in agreement.
                model.InternalUID = dc.InternalUID;
                // Each mandatory field sets Value and then copies it into OriginalValue, so both
                // match the contract after loading.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TransactionReference.Value = dc.TransactionReference;
                model.TransactionReference.OriginalValue = model.TransactionReference.Value;
                model.ActionName.Value = dc.ActionName;
                model.ActionName.OriginalValue = model.ActionName.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.UsedPoints.Value = dc.UsedPoints;
                model.UsedPoints.OriginalValue = model.UsedPoints.Value;
                // For the optional fields, a null contract value leaves the model's previous Value
                // and OriginalValue in place, which matters when an existing model is refreshed
                // during a merge.
                if (dc.NotCharged != null)
                {
                    model.NotCharged.Value = dc.NotCharged;
                    model.NotCharged.OriginalValue = model.NotCharged.Value;
                }
                model.Date.Value = dc.Date;
                model.Date.OriginalValue = model.Date.Value;
                // ExpirationDate follows the same rule, so an older date survives a refresh that
                // carries no date.
                if (dc.ExpirationDate != null)
                {
                    model.ExpirationDate.Value = dc.ExpirationDate;
                    model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                }
                if (dc.UserToDisplayName != null)
                {
                    model.UserToDisplayName.Value = dc.UserToDisplayName;
                    model.UserToDisplayName.OriginalValue = model.UserToDisplayName.Value;
                }
            }

            return model;

        }
        
        
        /// <summary>
        /// Transforms a AppProfilesModels CustomListDataContract into a ListDataContract of your MVC Model
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PointActivityDetailSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PointActivityDetailSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchQueryResultSetDataContract> dcs)
        {
            // As in the other merge, an empty or null page returns the given list without creating
            // or touching it.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PointActivityDetailSearchQueryResultSetModelValueNode>();
                
                // The flag comes from the contract page, so merging a last page after an earlier
                // one clears a previously set value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup relies on every existing child having a non-null Value, because its
                // InternalUID is read directly.
                Dictionary<Guid, PointActivityDetailSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PointActivityDetailSearchQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // New ids are appended in page order; known ids are refreshed in place,
                    // leaving their position in the tree unchanged.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((PointActivityDetailSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new PointActivityDetailSearchQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // This uses the shown single-item overload, which fills the passed model
                        // and leaves NotCharged, ExpirationDate and UserToDisplayName as they were
                        // when the contract sends null.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        
        /// <summary>
        /// Transforms a AppProfilesModels MVC Domain Models into a Search Parameters Data Contracts instance
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract Transform(ApplicationUserProfileSearchQueryParametersModel model)
        {

            // A null parameter model produces a null contract, so callers must handle a missing
            // search request.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract dc = null;
           if (model != null)
           {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileSearchQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // InAdminMode, OwnerType and OrderParam need a second Value to unwrap their
                // nullable inner values, as Id does above.
                if (model.InAdminMode != null && model.InAdminMode.HasValue)
                    dc.InAdminMode = model.InAdminMode.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.MainApplicationProfileName != null && model.MainApplicationProfileName.HasValue)
                    dc.MainApplicationProfileName = model.MainApplicationProfileName.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                    dc.OwnerCode = model.OwnerCode.Value;
                if (model.OwnerType != null && model.OwnerType.HasValue)
                    dc.OwnerType = model.OwnerType.Value.Value;
                if (model.BUOwnerCode != null && model.BUOwnerCode.HasValue)
                    dc.BUOwnerCode = model.BUOwnerCode.Value;
                if (model.UserOwnerCode != null && model.UserOwnerCode.HasValue)
                    dc.UserOwnerCode = model.UserOwnerCode.Value;
                // StartIdx and EndIdx are copied directly as the paging window; when unset, the
                // contract keeps its own defaults for the range.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;
                // AllWords2Search is copied only when set, so unset search text leaves the
                // contract field at its constructed value.
                if (model.AllWords2Search !=null && model.AllWords2Search.HasValue)
                    dc.AllWords2Search = model.AllWords2Search.Value;
            }
            return dc;
        }
        
        
        #endregion Adaptors

    }
}
