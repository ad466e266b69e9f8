/*
 * Converts receiver package data between MVC view models and service data contracts, in both
 * directions. Contract-to-model overloads fill an existing model, or a new one when none is
 * passed, setting each field's Value and OriginalValue together. The list overloads merge
 * contracts into a node tree keyed by InternalUID, so repeated loads update matching nodes in
 * place and append the rest. Owner models turn into plain, update or create contracts, and list
 * versions map each child node through the matching single-item method.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models {
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;

    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static partial class CoreModelsAdapter {
        /// <summary>
        /// Returns the passed model unchanged, even when it is null, if dc is null; otherwise
        /// creates a model when needed and overwrites its fields from dc.
        /// </summary>
        public static FenlalioReceiverPackageModel Transform(FenlalioReceiverPackageModel model, FenlalioReceiverPackageUpdateDataContract dc) {
            if (dc != null) {
                if (model == null)
                    model = new FenlalioReceiverPackageModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each field's OriginalValue is set right after its Value, so after loading every
                // copied field has Value equal to OriginalValue.
                model.Id.OriginalValue = model.Id.Value;

                model.PackageName.Value = dc.PackageName;
                model.PackageName.OriginalValue = model.PackageName.Value;

                model.PackageDescription.Value = dc.PackageDescription;
                model.PackageDescription.OriginalValue = model.PackageDescription.Value;

                model.PackageReference.Value = dc.PackageReference;
                model.PackageReference.OriginalValue = model.PackageReference.Value;

                model.PackagePurpose.Value = dc.PackagePurpose;
                model.PackagePurpose.OriginalValue = model.PackagePurpose.Value;

                model.RequestReceipt.Value = dc.RequestReceipt;
                model.RequestReceipt.OriginalValue = model.RequestReceipt.Value;

                // The current From value is passed in so the nested Transform overload receives
                // the existing object rather than always starting from null.
                model.From.Value = Transform(model.From.Value, dc.From);
                model.From.OriginalValue = model.From.Value;

                model.DeliverTo.Value = Transform(model.DeliverTo.Value, dc.DeliverTo);
                model.DeliverTo.OriginalValue = model.DeliverTo.Value;

                // Receipt is only touched when the contract carries one, so a null Receipt in dc
                // leaves any receipt already on the model as it was.
                if (dc.Receipt != null) {
                    model.Receipt.Value = Transform(model.Receipt.Value, dc.Receipt);
                    model.Receipt.OriginalValue = model.Receipt.Value;
                }

                // Same rule as Receipt: a null code in dc keeps the model's existing code instead
                // of clearing it.
                if (dc.CreatedReplyAnalysisCode != null) {
                    model.CreatedReplyAnalysisCode.Value = dc.CreatedReplyAnalysisCode;
                    model.CreatedReplyAnalysisCode.OriginalValue = model.CreatedReplyAnalysisCode.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree and returns it; with null or empty dcs the list
        /// comes back as passed, possibly null, and no node is created.
        /// </summary>
        public static NodeBase<FenlalioReceiverPackageModelValueNode> Transform(
            NodeBase<FenlalioReceiverPackageModelValueNode> list,
            CustomListDataContract<FenlalioReceiverPackageUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null)
                    list = new NodeBase<FenlalioReceiverPackageModelValueNode>();

                // Copied on every merge, so the flag always reflects the most recently merged
                // page, not the first one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing nodes by InternalUID so that contracts already present update
                // their model in place; ToDictionary throws if two existing nodes share an
                // InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FenlalioReceiverPackageModel model = null;

                foreach (var dc in dcs.Items) {
                    // New UIDs are added to the dictionary as well, so a second contract with the
                    // same UID in one batch updates the node just appended. For example, items A,
                    // B, A yield two nodes, and A ends up with the values of the third item.
                    if (!models.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new FenlalioReceiverPackageModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    } else {
                        // The return value is ignored because the model already in the tree is
                        // changed in place.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary> 
	/// Transforms a model into its data contract
	/// </summary>
	/// <param name="model">Model to transform</param>
	public static FenlalioReceiverPackageOwnerDataContract Transform(FenlalioReceiverPackageOwnerModel model) {
            // Stays null when model is null, so callers get null back, not an empty contract.
            FenlalioReceiverPackageOwnerDataContract dc = null;

            if (model != null) {
                dc = new FenlalioReceiverPackageOwnerDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and reports a value; otherwise
                // the contract keeps its default for that field.
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                    dc.OwnerCode = model.OwnerCode.Value;
                if (model.OwnerType != null && model.OwnerType.HasValue)
                    dc.OwnerType = model.OwnerType.Value;
                // Id and VersionNumber take a second Value, unlike OwnerCode and OwnerType, to get
                // the inner value out of the wrapper.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // Audit data is only filled for this plain contract; the update and create
                // conversions below do not call FillAuditData.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of models into a list of data contracts
        /// </summary>
        /// <param name="models">List of models to transform</param>
        public static CustomListDataContract<FenlalioReceiverPackageOwnerDataContract> Transform(NodeBase<FenlalioReceiverPackageOwnerModelValueNode> models) {
            // A null or childless tree gives null rather than an empty list, so callers must check
            // for null before using Items.
            CustomListDataContract<FenlalioReceiverPackageOwnerDataContract> items = null;

            if (models != null && models.HasChildNodes) {
                items = new CustomListDataContract<FenlalioReceiverPackageOwnerDataContract>();
                items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverPackageOwnerDataContract>();

                // One contract per child node in tree order; the per-item Transform returns null
                // for a node whose Value is null, and that null is added as is.
                foreach (var model in models.ChildNodes)
                    items.Items.Add(Transform(model.Value));
            }

            return items;
        }

        /// <summary> 
	/// Transforms a model into its update data contract
	/// </summary>
	/// <param name="model">Model to transform</param>
	public static FenlalioReceiverPackageOwnerUpdateDataContract TransformToUpdate(FenlalioReceiverPackageOwnerModel model) {
            // Maps the same fields as the plain conversion, and also VersionNumber, but copies no
            // audit data.
            FenlalioReceiverPackageOwnerUpdateDataContract dc = null;

            if (model != null) {
                dc = new FenlalioReceiverPackageOwnerUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                    dc.OwnerCode = model.OwnerCode.Value;
                if (model.OwnerType != null && model.OwnerType.HasValue)
                    dc.OwnerType = model.OwnerType.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // VersionNumber is copied only here: the plain and create contracts for owners do
                // not receive it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of models into a list of update data contracts
        /// </summary>
        /// <param name="models">List of models to transform</param>
        public static CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract> TransformToUpdate(NodeBase<FenlalioReceiverPackageOwnerModelValueNode> models) {
            // Returns null for a null or childless tree, as the other list conversions do;
            // otherwise one update contract per child node, in order.
            CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract> items = null;

            if (models != null && models.HasChildNodes) {
                items = new CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract>();
                items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverPackageOwnerUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                    items.Items.Add(TransformToUpdate(model.Value));
            }

            return items;
        }

        /// <summary> 
	/// Transforms a model into its create data contract type.
	/// </summary>
	/// <param name="model">Model to transform</param>
	public static FenlalioReceiverPackageOwnerCreateDataContract TransformToCreate(FenlalioReceiverPackageOwnerModel model) {
            // Copies the identifying and owner fields only: no VersionNumber and no audit data.
            FenlalioReceiverPackageOwnerCreateDataContract dc = null;

            if (model != null) {
                dc = new FenlalioReceiverPackageOwnerCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                    dc.OwnerCode = model.OwnerCode.Value;
                if (model.OwnerType != null && model.OwnerType.HasValue)
                    dc.OwnerType = model.OwnerType.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }

            return dc;
        }
        /// <summary>
        /// Transforms a list of models into a list of create data contracts
        /// </summary>
        /// <param name="models">List of models to transform</param>
        public static CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiverPackageOwnerModelValueNode> models) {
            // Each child node goes through TransformToCreate, so the result has the same count and
            // order as models.ChildNodes.
            CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract> items = null;

            if (models != null && models.HasChildNodes) {
                items = new CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract>();
                items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverPackageOwnerCreateDataContract>();

                foreach (var model in models.ChildNodes)
                    items.Items.Add(TransformToCreate(model.Value));
            }

            return items;
        }

        /// <summary>
        /// Reverse of the owner model-to-contract mapping; a null dc returns the passed model
        /// untouched, and a null model is replaced by a new one.
        /// </summary>
        public static FenlalioReceiverPackageOwnerModel Transform(FenlalioReceiverPackageOwnerModel model, FenlalioReceiverPackageOwnerDataContract dc) {
            if (dc != null) {
                if (model == null)
                    model = new FenlalioReceiverPackageOwnerModel();

                model.InternalUID = dc.InternalUID;
                // Unlike the model-to-contract direction, these fields are assigned
                // unconditionally, so a default in dc overwrites what the model held.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;

                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;

                // Audit values come back from the contract here, the counterpart of FillAuditData
                // on the way out.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Same merge as the package list overload: nodes are matched by InternalUID, existing ones
        /// are updated in place, and unmatched contracts are appended in contract order.
        /// </summary>
        public static NodeBase<FenlalioReceiverPackageOwnerModelValueNode> Transform(
            NodeBase<FenlalioReceiverPackageOwnerModelValueNode> list,
            CustomListDataContract<FenlalioReceiverPackageOwnerDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null)
                    list = new NodeBase<FenlalioReceiverPackageOwnerModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if the existing tree already holds two owners with the same InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FenlalioReceiverPackageOwnerModel model = null;

                // Duplicate UIDs within dcs collapse into one node, and the last matching contract
                // wins.
                foreach (var dc in dcs.Items) {
                    if (!models.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new FenlalioReceiverPackageOwnerModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    } else {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
