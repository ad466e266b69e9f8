/*
 * Converts SentenceModel instances, whose fields are wrappers exposing HasValue and Value, into
 * three service contract shapes: the full SentenceDataContract, a reduced garbage-deploy-group
 * contract and a create contract. Each single-model overload returns null for a null model.
 * Otherwise it copies a field only when its wrapper is non-null and reports a value, so every
 * other field keeps the new contract's default. Each tree overload walks the direct children of a
 * NodeBase and hands each node's Value to the matching single-model overload, keeping child order.
 * Of the three shapes, only the full Transform also fills audit data.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {


        #region Sentence Methods

        /// <summary>
        /// Builds the full contract field by field. For example, a model with Code set and
        /// Description null yields a contract with Code filled and Description left at its default,
        /// which is indistinguishable from a model whose Description wrapper exists but has no
        /// value.
        /// </summary>
        public static SentenceDataContract Transform(SentenceModel model)
        {
            SentenceDataContract contract = null;

            if (model != null)
            {
                contract = new SentenceDataContract();

                // InternalUID is copied as is, with no HasValue test, unlike every other field in
                // this method.
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    contract.Code = model.Code.Value;
                }

                if (model.DeployPackageVersion != null && model.DeployPackageVersion.HasValue)
                {
                    contract.DeployPackageVersion = model.DeployPackageVersion.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }

                // State is unwrapped two levels deep (Value.Value); the wrapper's HasValue is the
                // only check made before the inner value is read.
                if (model.State != null && model.State.HasValue)
                {
                    contract.State = model.State.Value.Value;
                }

                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    // SentenceType and CreatedFromImport follow the same two-level unwrap as
                    // State.
                    contract.SentenceType = model.SentenceType.Value.Value;
                }

                if (model.CreatedFromImport != null && model.CreatedFromImport.HasValue)
                {
                    contract.CreatedFromImport = model.CreatedFromImport.Value.Value;
                }

                if (model.FallBackSentenceId != null && model.FallBackSentenceId.HasValue)
                {
                    contract.FallBackSentenceId = model.FallBackSentenceId.Value;
                }

                if (model.MvcValue != null && model.MvcValue.HasValue)
                {
                    contract.MvcValue = model.MvcValue.Value;
                }

                // Values has no HasValue test: any non-null collection goes through
                // TransformToCUDList of this class, and a null one leaves contract.Values at its
                // default.
                if (model.Values != null)
                {
                    contract.Values = TransformToCUDList(model.Values);
                }

                // The Mig fields are copied one by one with the same null-and-HasValue guard, each
                // independently, so any subset of them may be set.
                if (model.MigNewCode != null && model.MigNewCode.HasValue)
                {
                    contract.MigNewCode = model.MigNewCode.Value;
                }

                if (model.MigOldCode != null && model.MigOldCode.HasValue)
                {
                    contract.MigOldCode = model.MigOldCode.Value;
                }

                if (model.MigFriendlyId != null && model.MigFriendlyId.HasValue)
                {
                    contract.MigFriendlyId = model.MigFriendlyId.Value;
                }

                if (model.MigRealFullPath != null && model.MigRealFullPath.HasValue)
                {
                    contract.MigRealFullPath = model.MigRealFullPath.Value;
                }

                if (model.MigMvcFilePath != null && model.MigMvcFilePath.HasValue)
                {
                    contract.MigMvcFilePath = model.MigMvcFilePath.Value;
                }

                if (model.MigAdditionalInfo != null && model.MigAdditionalInfo.HasValue)
                {
                    contract.MigAdditionalInfo = model.MigAdditionalInfo.Value;
                }

                // Id is read two levels deep, like State.
                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = model.Id.Value.Value;
                }

                if (model.GroupId != null && model.GroupId.HasValue)
                {
                    // The wrapped GroupId value is explicitly converted to long? before
                    // assignment.
                    contract.GroupId = (long?)model.GroupId.Value;
                }

                // Runs after all fields are mapped, so audit data is added to a fully populated
                // contract.
                ModelHelper.FillAuditData(contract, model);
            }
            return contract;
        }

        /// <summary>
        /// Returns null both for a null root and for a root with no children, so callers get null
        /// rather than an empty list. Only direct ChildNodes are visited; grandchildren are not
        /// converted by this loop.
        /// </summary>
        public static CustomListDataContract<SentenceDataContract> Transform(CommonLibrary.MvcLib.TreeModel.NodeBase<SentenceModelValueNode> models)
        {
            CustomListDataContract<SentenceDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<SentenceDataContract>();
                list.Items = new CommonLibrary.Collections.CustomList<SentenceDataContract>();

                foreach (SentenceModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because Transform returns
                    // null for a null model. For example, three children with one null Value give
                    // Items of count three, one of them null.
                    list.Items.Add(Transform(node.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Copies a narrower set of fields: InternalUID, Id, DeployPackageVersion, Code,
        /// SentenceType and VersionNumber. Description, State, Values, the Mig fields, GroupId and
        /// audit data are not carried over.
        /// </summary>
        public static SentenceGarbageDeployGroupDataContract TransformToGarbageDeployGroup(SentenceModel model)
        {
            SentenceGarbageDeployGroupDataContract contract = null;

            if (model != null)
            {
                contract = new SentenceGarbageDeployGroupDataContract();

                // As in Transform, InternalUID is copied with no HasValue test.
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = model.Id.Value.Value;
                }

                if (model.DeployPackageVersion != null && model.DeployPackageVersion.HasValue)
                {
                    contract.DeployPackageVersion = model.DeployPackageVersion.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    contract.Code = model.Code.Value;
                }

                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    contract.SentenceType = model.SentenceType.Value.Value;
                }

                // VersionNumber is mapped here but by neither of the other two single-model
                // overloads in this file, and it uses the same two-level unwrap as Id.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    contract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return contract;
        }

        /// <summary>
        /// Same null and empty rules as the Transform tree overload: a null root or a childless
        /// root gives null, and only direct children are converted.
        /// </summary>
        public static CustomListDataContract<SentenceGarbageDeployGroupDataContract> TransformToGarbageDeployGroup(CommonLibrary.MvcLib.TreeModel.NodeBase<SentenceModelValueNode> models)
        {
            CustomListDataContract<SentenceGarbageDeployGroupDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<SentenceGarbageDeployGroupDataContract>();
                list.Items = new CommonLibrary.Collections.CustomList<SentenceGarbageDeployGroupDataContract>();

                foreach (SentenceModelValueNode node in models.ChildNodes)
                {
                    // A null node Value produces a null entry in Items, keeping positions aligned
                    // with the child nodes.
                    list.Items.Add(TransformToGarbageDeployGroup(node.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Copies the same fields, under the same guards, as Transform, but never calls
        /// ModelHelper.FillAuditData, so the create contract carries no audit data from the model.
        /// A field added to one of these two mappings has to be added to the other to keep them in
        /// step.
        /// </summary>
        public static SentenceCreateDataContract TransformToCreate(SentenceModel model)
        {
            SentenceCreateDataContract contract = null;

            if (model != null)
            {
                contract = new SentenceCreateDataContract();

                // InternalUID again bypasses the HasValue guard used by every other field.
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    contract.Code = model.Code.Value;
                }

                if (model.DeployPackageVersion != null && model.DeployPackageVersion.HasValue)
                {
                    contract.DeployPackageVersion = model.DeployPackageVersion.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }

                if (model.State != null && model.State.HasValue)
                {
                    contract.State = model.State.Value.Value;
                }

                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    contract.SentenceType = model.SentenceType.Value.Value;
                }

                if (model.CreatedFromImport != null && model.CreatedFromImport.HasValue)
                {
                    contract.CreatedFromImport = model.CreatedFromImport.Value.Value;
                }

                if (model.FallBackSentenceId != null && model.FallBackSentenceId.HasValue)
                {
                    contract.FallBackSentenceId = model.FallBackSentenceId.Value;
                }

                if (model.MvcValue != null && model.MvcValue.HasValue)
                {
                    contract.MvcValue = model.MvcValue.Value;
                }

                // As in Transform, a non-null Values collection is converted with
                // TransformToCUDList without any HasValue check.
                if (model.Values != null)
                {
                    contract.Values = TransformToCUDList(model.Values);
                }

                if (model.MigNewCode != null && model.MigNewCode.HasValue)
                {
                    contract.MigNewCode = model.MigNewCode.Value;
                }

                if (model.MigOldCode != null && model.MigOldCode.HasValue)
                {
                    contract.MigOldCode = model.MigOldCode.Value;
                }

                if (model.MigFriendlyId != null && model.MigFriendlyId.HasValue)
                {
                    contract.MigFriendlyId = model.MigFriendlyId.Value;
                }

                if (model.MigRealFullPath != null && model.MigRealFullPath.HasValue)
                {
                    contract.MigRealFullPath = model.MigRealFullPath.Value;
                }

                if (model.MigMvcFilePath != null && model.MigMvcFilePath.HasValue)
                {
                    contract.MigMvcFilePath = model.MigMvcFilePath.Value;
                }

                if (model.MigAdditionalInfo != null && model.MigAdditionalInfo.HasValue)
                {
                    contract.MigAdditionalInfo = model.MigAdditionalInfo.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = model.Id.Value.Value;
                }

                if (model.GroupId != null && model.GroupId.HasValue)
                {
                    // Same explicit long? conversion of GroupId as in Transform.
                    contract.GroupId = (long?)model.GroupId.Value;
                }
            }
            return contract;
        }

        /// <summary>
        /// Mirrors the other tree overloads: null or childless input returns null, and each direct
        /// child's Value maps through TransformToCreate in child order.
        /// </summary>
        public static CustomListDataContract<SentenceCreateDataContract> TransformToCreate(CommonLibrary.MvcLib.TreeModel.NodeBase<SentenceModelValueNode> models)
        {
            CustomListDataContract<SentenceCreateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<SentenceCreateDataContract>();
                list.Items = new CommonLibrary.Collections.CustomList<SentenceCreateDataContract>();

                foreach (SentenceModelValueNode node in models.ChildNodes)
                {
                    // Null node values become null entries rather than being skipped.
                    list.Items.Add(TransformToCreate(node.Value));
                }
            }
            // list stays null when the guard at the top fails, which is the only way this method
            // returns null.
            return list;
        }
        #endregion

    }
}
