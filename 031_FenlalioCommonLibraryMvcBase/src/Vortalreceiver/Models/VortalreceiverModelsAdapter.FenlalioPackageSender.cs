/*
 * Converts sender data between the MVC-side model and the service data contracts, in both
 * directions. TransformToCreate and TransformToUpdate build a new contract from a model, and their
 * tree overloads do the same for each child node of a tree. Transform goes the other way: it loads
 * a contract into a model, setting each field's Value and OriginalValue together and then filling
 * audit data. Its tree overload merges a list of contracts into an existing node tree, matching
 * entries by InternalUID, so the same tree can be refreshed repeatedly without duplicating nodes.
 */
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        #region Create

        /// <summary>
        /// Returns null for a null model. A field is copied only when its wrapper exists and
        /// reports a value; otherwise the contract keeps its own default for that field, so unset
        /// model fields are never written as explicit values.
        /// </summary>
        public static FenlalioPackageSenderCreateDataContract TransformToCreate(FenlalioPackageSenderModel model)
        {

            FenlalioPackageSenderCreateDataContract dc = null;
            if (model != null)
            {
                dc = new FenlalioPackageSenderCreateDataContract();
                if (model != null)
                {
                    // InternalUID is assigned directly, without the wrapper check used for every
                    // other field.
                    dc.InternalUID = model.InternalUID;
                }
                // Both a missing wrapper and a wrapper with HasValue false skip the assignment;
                // the same pattern repeats for each field below.
                if ((model.PartyExternalId != null) && (model.PartyExternalId.HasValue))
                {
                    dc.PartyExternalId = model.PartyExternalId.Value;
                }
                if ((model.PartyExternalIdType != null) && (model.PartyExternalIdType.HasValue))
                {
                    dc.PartyExternalIdType = model.PartyExternalIdType.Value;
                }
                if ((model.PartyUniqueIdentifier != null) && (model.PartyUniqueIdentifier.HasValue))
                {
                    dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                }
                if ((model.PartyName != null) && (model.PartyName.HasValue))
                {
                    dc.PartyName = model.PartyName.Value;
                }
                if ((model.PartyCountry != null) && (model.PartyCountry.HasValue))
                {
                    dc.PartyCountry = model.PartyCountry.Value;
                }
                if ((model.ProcedureProfileId != null) && (model.ProcedureProfileId.HasValue))
                {
                    dc.ProcedureProfileId = model.ProcedureProfileId.Value;
                }
                if ((model.SenderUserCode != null) && (model.SenderUserCode.HasValue))
                {
                    dc.SenderUserCode = model.SenderUserCode.Value;
                }
                if ((model.SenderCompanyCode != null) && (model.SenderCompanyCode.HasValue))
                {
                    dc.SenderCompanyCode = model.SenderCompanyCode.Value;
                }
                if ((model.SenderEmail != null) && (model.SenderEmail.HasValue))
                {
                    dc.SenderEmail = model.SenderEmail.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    // Id and FenlalioPackageFromId wrap a nullable value, hence the second .Value;
                    // it throws if the wrapper reports a value but the inner nullable is empty.
                    dc.Id = model.Id.Value.Value;
                }
                if ((model.FenlalioPackageFromId != null) && (model.FenlalioPackageFromId.HasValue))
                {
                    dc.FenlalioPackageFromId = model.FenlalioPackageFromId.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Children are
        /// mapped in enumeration order, and a child whose Value is null adds a null entry, because
        /// TransformToCreate returns null for a null model.
        /// </summary>
        public static CustomListDataContract<FenlalioPackageSenderCreateDataContract> TransformToCreate(NodeBase<FenlalioPackageSenderModelValueNode> models)
        {
            CustomListDataContract<FenlalioPackageSenderCreateDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<FenlalioPackageSenderCreateDataContract>();
                dcs.Items = new Collections.CustomList<FenlalioPackageSenderCreateDataContract>();
                foreach (var o in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(o.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region Update

        /// <summary>
        /// Mirrors TransformToCreate field for field, and additionally carries VersionNumber, which
        /// only the update contract receives.
        /// </summary>
        public static FenlalioPackageSenderUpdateDataContract TransformToUpdate(FenlalioPackageSenderModel model)
        {

            FenlalioPackageSenderUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new FenlalioPackageSenderUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.PartyExternalId != null) && (model.PartyExternalId.HasValue))
                {
                    dc.PartyExternalId = model.PartyExternalId.Value;
                }
                if ((model.PartyExternalIdType != null) && (model.PartyExternalIdType.HasValue))
                {
                    dc.PartyExternalIdType = model.PartyExternalIdType.Value;
                }
                if ((model.PartyUniqueIdentifier != null) && (model.PartyUniqueIdentifier.HasValue))
                {
                    dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                }
                if ((model.PartyName != null) && (model.PartyName.HasValue))
                {
                    dc.PartyName = model.PartyName.Value;
                }
                if ((model.PartyCountry != null) && (model.PartyCountry.HasValue))
                {
                    dc.PartyCountry = model.PartyCountry.Value;
                }
                if ((model.ProcedureProfileId != null) && (model.ProcedureProfileId.HasValue))
                {
                    dc.ProcedureProfileId = model.ProcedureProfileId.Value;
                }
                if ((model.SenderUserCode != null) && (model.SenderUserCode.HasValue))
                {
                    dc.SenderUserCode = model.SenderUserCode.Value;
                }
                if ((model.SenderCompanyCode != null) && (model.SenderCompanyCode.HasValue))
                {
                    dc.SenderCompanyCode = model.SenderCompanyCode.Value;
                }
                if ((model.SenderEmail != null) && (model.SenderEmail.HasValue))
                {
                    dc.SenderEmail = model.SenderEmail.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = model.Id.Value.Value;
                }
                if ((model.FenlalioPackageFromId != null) && (model.FenlalioPackageFromId.HasValue))
                {
                    dc.FenlalioPackageFromId = model.FenlalioPackageFromId.Value.Value;
                }
                // VersionNumber wraps a nullable value like Id, so the inner .Value throws if the
                // wrapper reports a value while the inner nullable is empty.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Same shape as the create overload: null when there are no children, and one entry per
        /// child, possibly null, in child order.
        /// </summary>
        public static CustomListDataContract<FenlalioPackageSenderUpdateDataContract> TransformToUpdate(NodeBase<FenlalioPackageSenderModelValueNode> models)
        {
            CustomListDataContract<FenlalioPackageSenderUpdateDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<FenlalioPackageSenderUpdateDataContract>();
                dcs.Items = new Collections.CustomList<FenlalioPackageSenderUpdateDataContract>();
                foreach (var o in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(o.Value));
                }
            }
            return dcs;
        }
        #endregion
        /// <summary>
        /// Fills the given model, or a new one when model is null. When dc is null, nothing is
        /// copied and the model is returned as passed, which may itself be null.
        /// </summary>
        public static FenlalioPackageSenderModel Transform(FenlalioPackageSenderModel model, FenlalioPackageSenderDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioPackageSenderModel();
                }
                model.InternalUID = dc.InternalUID;
                // Assumes every field wrapper on the model is already constructed, since each one
                // is dereferenced directly. After each Value is set, OriginalValue is set to the
                // same value, recording the contract's data as the model's starting state.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PartyExternalId.Value = dc.PartyExternalId;
                model.PartyExternalId.OriginalValue = model.PartyExternalId.Value;
                model.PartyExternalIdType.Value = dc.PartyExternalIdType;
                model.PartyExternalIdType.OriginalValue = model.PartyExternalIdType.Value;
                model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
                model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
                // Only PartyName, ProcedureProfileId, SenderCompanyCode and SenderEmail are
                // guarded. A null in one of these leaves the model's existing Value and
                // OriginalValue untouched, while the unguarded fields are overwritten with
                // whatever the contract holds.
                if (dc.PartyName != null)
                {
                    model.PartyName.Value = dc.PartyName;
                    model.PartyName.OriginalValue = model.PartyName.Value;
                }
                model.PartyCountry.Value = dc.PartyCountry;
                model.PartyCountry.OriginalValue = model.PartyCountry.Value;
                if (dc.ProcedureProfileId != null)
                {
                    model.ProcedureProfileId.Value = dc.ProcedureProfileId;
                    model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
                }
                model.SenderUserCode.Value = dc.SenderUserCode;
                model.SenderUserCode.OriginalValue = model.SenderUserCode.Value;
                if (dc.SenderCompanyCode != null)
                {
                    model.SenderCompanyCode.Value = dc.SenderCompanyCode;
                    model.SenderCompanyCode.OriginalValue = model.SenderCompanyCode.Value;
                }
                if (dc.SenderEmail != null)
                {
                    model.SenderEmail.Value = dc.SenderEmail;
                    model.SenderEmail.OriginalValue = model.SenderEmail.Value;
                }
                model.FenlalioPackageFromId.Value = dc.FenlalioPackageFromId;
                model.FenlalioPackageFromId.OriginalValue = model.FenlalioPackageFromId.Value;
                // Audit fields are filled by the shared helper only after all field values are in
                // place.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Returns list unchanged, possibly null, when dcs is null or empty, so an empty result
        /// neither clears the tree nor creates one.
        /// </summary>
        public static NodeBase<FenlalioPackageSenderModelValueNode> Transform(NodeBase<FenlalioPackageSenderModelValueNode> list, CustomListDataContract<FenlalioPackageSenderDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioPackageSenderModelValueNode>();
                }
                // Copied on every non-empty call, so the flag reflects the most recent batch of
                // contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by their model's InternalUID. ToDictionary
                // throws if two existing nodes share a UID, and every existing node must have a
                // non-null Value.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FenlalioPackageSenderModel model;
                foreach (FenlalioPackageSenderDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A, and dcs holds B, A, B in that order. B is
                    // appended as a new node, A is updated in place, and the second B finds the
                    // entry added here and updates that model. The result has two nodes, A then B.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new FenlalioPackageSenderModelValueNode(model));
                        // Registering the new model here makes a repeated UID later in the same
                        // batch update this model instead of appending a second node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place. The return value can be ignored
                        // because Transform returns the same instance it was given when that
                        // instance is non-null.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
