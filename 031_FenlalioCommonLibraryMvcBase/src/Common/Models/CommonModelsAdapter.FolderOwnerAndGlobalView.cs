/*
 * Converts folder-owner service contracts into tree models and global-view models into service
 * contracts. The folder-owner list overloads merge a contract list into a NodeBase of value nodes
 * keyed by InternalUID, passing each item to the matching single-item overload. The global-view
 * list overloads go the other way: they flatten the child nodes of a NodeBase into a
 * CustomListDataContract, calling the single-model transform for each child. The global-view
 * outputs differ only in which fields they copy and whether audit data is filled.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

/// <summary>
///  Defines model adapters for common models.
/// </summary>
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// CommonModelsAdapter model adapter.
    /// </summary>
    public static partial class CommonModelsAdapter
    {

        /// <summary>
        /// Transform list of FolderOwnerUpdateDataContract to list of FolderOwnerModel.
        /// </summary>
        /// <param name="list">NodeBase<FolderOwnerModelValueNode> Transform</param>
        /// <param name="dcs">CustomList<FolderOwnerUpdateDataContract></param>
        /// <returns>NodeBase<FolderOwnerModelValueNode></returns>
        public static NodeBase<FolderOwnerModelValueNode> Transform(NodeBase<FolderOwnerModelValueNode> list, CustomListDataContract<FolderOwnerUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument untouched, so a null list
            // stays null rather than being created empty.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<FolderOwnerModelValueNode>();
                }
                // The paging flag is overwritten on every non-empty merge, so it reflects only the
                // latest batch of contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already present by InternalUID, read from each node's Value.
                // ToDictionary throws if two existing nodes share an InternalUID.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // A new model is registered in the dictionary as soon as it is added. If the
                    // same InternalUID appears again later in the batch, that later contract
                    // updates the model instead of adding a second node. Example: existing node A
                    // and contracts [B, A, B] give nodes A then B; A is updated once, and B is
                    // built from the first B and then overwritten by the second.
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new FolderOwnerModelValueNode(model));
                        currentModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known items are updated in place through the single-item overload. Their
                        // node stays where it was, so existing order is kept and new items go to
                        // the end.
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #region Create transformations

        /// <summary>
        /// Transforms provided FolderOwnerCreateDataContract to FolderOwnerModel.
        /// </summary>
        /// <param name="dc">FolderOwnerCreateDataContract</param>
        /// <param name="model">FolderOwnerModel Transform</param>
        /// <returns>FolderOwnerModel</returns>
        public static FolderOwnerModel Transform(FolderOwnerModel model, FolderOwnerCreateDataContract dc)
        {
            // A null contract returns the model argument as is, which may be null. No new model is
            // created in that case.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FolderOwnerModel();
                }
                // Each field's Value is copied from the contract and then OriginalValue is set to
                // the same value. Right after this call the two agree for every copied field, so
                // any later difference comes from edits made afterwards.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CreatedByUserCode.Value = dc.CreatedByUserCode;
                model.CreatedByUserCode.OriginalValue = model.CreatedByUserCode.Value;
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
                model.FolderIdId.Value = dc.FolderIdId;
                model.FolderIdId.OriginalValue = model.FolderIdId.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform list of FolderOwnerCreateDataContract to list of FolderOwnerModel.
        /// </summary>
        /// <param name="list">NodeBase<FolderOwnerModelValueNode> Transform</param>
        /// <param name="dcs">CustomList<FolderOwnerCreateDataContract></param>
        /// <returns>NodeBase<FolderOwnerModelValueNode></returns>
        public static NodeBase<FolderOwnerModelValueNode> Transform(NodeBase<FolderOwnerModelValueNode> list, CustomListDataContract<FolderOwnerCreateDataContract> dcs)
        {
            // Uses the same merge-by-InternalUID logic as the update-contract list overload, but
            // builds or refreshes each model through the create-contract overload above.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<FolderOwnerModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new FolderOwnerModelValueNode(model));
                        currentModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(currentModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region GlobalView  
        /// <summary>
        /// Transform GlobalViewModel to GlobalViewDataContract.
        /// </summary>
        /// <param name="model">GlobalViewModel Model</param>
        /// <returns> GlobalViewDataContract</returns>
        public static GlobalViewDataContract Transform(GlobalViewModel model)
        {
            // A null model yields a null contract, not an empty one.
            GlobalViewDataContract dc = null;
            if (model != null)
            {
                dc = new GlobalViewDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper is non-null and HasValue; otherwise
                // the contract keeps its default. ObjectType, ObjectId and Id are read through
                // .Value.Value, a second unwrap, while CompanyCode, UserCode, ObjectVersion and
                // ViewDateTime use a single .Value.
                if (model.ObjectType != null && model.ObjectType.HasValue)
                {
                    dc.ObjectType = model.ObjectType.Value.Value;
                }
                if (model.ObjectId != null && model.ObjectId.HasValue)
                {
                    dc.ObjectId = model.ObjectId.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.ObjectVersion != null && model.ObjectVersion.HasValue)
                {
                    dc.ObjectVersion = model.ObjectVersion.Value;
                }
                if (model.ViewDateTime != null && model.ViewDateTime.HasValue)
                {
                    dc.ViewDateTime = model.ViewDateTime.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Of the model-to-contract transforms in this file, only this one calls
                // FillAuditData. The create and update transforms below leave audit fields unset.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transform GlobalViewModel models to GlobalViewDataContract collection.
        /// </summary>
        /// <param name="models">GlobalViewModels</param>
        /// <returns>GlobalViewDataContract Collection</returns>
        public static CustomListDataContract<GlobalViewDataContract> Transform(NodeBase<GlobalViewModelValueNode> models)
        {
            // A null node or one without child nodes returns null rather than an empty list, so
            // callers must check for null before reading Items.
            CustomListDataContract<GlobalViewDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GlobalViewDataContract>();
                dcs.Items = new CustomList<GlobalViewDataContract>();
                foreach (var valueNodeModel in models.ChildNodes)
                {
                    // Adds one contract per child, in child order, with no merging by InternalUID.
                    // A child whose Value is null adds a null entry.
                    dcs.Items.Add(Transform(valueNodeModel.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform GlobalViewModel to GlobalViewObjectVersionDataContract.
        /// </summary>
        /// <param name="model">GlobalViewModel Model</param>
        /// <returns> GlobalViewObjectVersionDataContract</returns>
        public static GlobalViewObjectVersionDataContract TransformToObjectVersion(GlobalViewModel model)
        {
            // The object-version contract carries only InternalUID, Id, ObjectVersion and
            // VersionNumber. Type, object, company, user and view time are not copied.
            GlobalViewObjectVersionDataContract dc = null;
            if (model != null)
            {
                dc = new GlobalViewObjectVersionDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Id and VersionNumber are unwrapped twice, like Id in Transform. ObjectVersion is
                // read with a single .Value.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ObjectVersion != null && model.ObjectVersion.HasValue)
                {
                    dc.ObjectVersion = model.ObjectVersion.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transform GlobalViewModel models to GlobalViewObjectVersionDataContract collection.
        /// </summary>
        /// <param name="models">GlobalViewModels</param>
        /// <returns>GlobalViewObjectVersionDataContract Collection</returns>
        public static CustomListDataContract<GlobalViewObjectVersionDataContract> TransformToObjectVersion(NodeBase<GlobalViewModelValueNode> models)
        {
            // Mirrors the full-contract list overload: it returns null for a null or childless
            // node, and otherwise one entry per child via TransformToObjectVersion.
            CustomListDataContract<GlobalViewObjectVersionDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GlobalViewObjectVersionDataContract>();
                dcs.Items = new CustomList<GlobalViewObjectVersionDataContract>();
                foreach (var valueNodeModel in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToObjectVersion(valueNodeModel.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform GlobalViewModel to GlobalViewCreateDataContract.
        /// </summary>
        /// <param name="model">GlobalViewModel Model</param>
        /// <returns> GlobalViewCreateDataContract</returns>
        public static GlobalViewCreateDataContract TransformToCreate(GlobalViewModel model)
        {
            // Copies the same seven fields as Transform, each under the same non-null and HasValue
            // guard. It does not copy VersionNumber and does not call FillAuditData.
            GlobalViewCreateDataContract dc = null;
            if (model != null)
            {
                dc = new GlobalViewCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ObjectType != null && model.ObjectType.HasValue)
                {
                    dc.ObjectType = model.ObjectType.Value.Value;
                }
                if (model.ObjectId != null && model.ObjectId.HasValue)
                {
                    dc.ObjectId = model.ObjectId.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.ObjectVersion != null && model.ObjectVersion.HasValue)
                {
                    dc.ObjectVersion = model.ObjectVersion.Value;
                }
                if (model.ViewDateTime != null && model.ViewDateTime.HasValue)
                {
                    dc.ViewDateTime = model.ViewDateTime.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

            }
            return dc;
        }

        /// <summary>
        /// Transform GlobalViewModel models to GlobalViewCreateDataContract collection.
        /// </summary>
        /// <param name="models">GlobalViewModels</param>
        /// <returns>GlobalViewCreateDataContract Collection</returns>
        public static CustomListDataContract<GlobalViewCreateDataContract> TransformToCreate(NodeBase<GlobalViewModelValueNode> models)
        {
            // Returns null for a null or childless node. Otherwise it builds one create contract
            // per child, in order, with no merging by InternalUID.
            CustomListDataContract<GlobalViewCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GlobalViewCreateDataContract>();
                dcs.Items = new CustomList<GlobalViewCreateDataContract>();
                foreach (var valueNodeModel in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(valueNodeModel.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform GlobalViewModel to GlobalViewUpdateDataContract.
        /// </summary>
        /// <param name="model">GlobalViewModel Model</param>
        /// <returns> GlobalViewUpdateDataContract</returns>
        public static GlobalViewUpdateDataContract TransformToUpdate(GlobalViewModel model)
        {
            // Copies the same fields as TransformToCreate and adds VersionNumber. Like the create
            // transform, it skips FillAuditData.
            GlobalViewUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new GlobalViewUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ObjectType != null && model.ObjectType.HasValue)
                {
                    dc.ObjectType = model.ObjectType.Value.Value;
                }
                if (model.ObjectId != null && model.ObjectId.HasValue)
                {
                    dc.ObjectId = model.ObjectId.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.ObjectVersion != null && model.ObjectVersion.HasValue)
                {
                    dc.ObjectVersion = model.ObjectVersion.Value;
                }
                if (model.ViewDateTime != null && model.ViewDateTime.HasValue)
                {
                    dc.ViewDateTime = model.ViewDateTime.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is unwrapped twice, like Id. When it has no value the contract
                // keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }


        #endregion

    }
}
