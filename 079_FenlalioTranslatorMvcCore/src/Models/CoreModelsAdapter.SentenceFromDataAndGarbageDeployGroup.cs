/*
 * Copies sentence data contracts from the service layer into SentenceModel view models, and merges
 * lists of them into a node tree of SentenceModelValueNode children, creating the target when none
 * is passed in. Each field copy sets both Value and OriginalValue, so a freshly filled model
 * starts with no pending edits. The list overloads match incoming items to existing children by
 * InternalUID, updating matches in place and appending the rest. They build each item through the
 * matching single-item overload, and the full sentence overload calls a list overload again for
 * its nested Values.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns model as given, possibly null, when dc is null; otherwise fills the passed model
        /// or a new one and returns that same instance.
        /// </summary>
        public static SentenceModel Transform(SentenceModel model, SentenceDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SentenceModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                // Reference fields are copied only when the contract carries them, so a null in dc
                // leaves the existing model's value in place rather than clearing it: with
                // Description already "old" and dc.Description null, it stays "old".
                if (dc.DeployPackageVersion != null)
                {
                    model.DeployPackageVersion.Value = dc.DeployPackageVersion;
                    model.DeployPackageVersion.OriginalValue = model.DeployPackageVersion.Value;
                }

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.SentenceType.Value = dc.SentenceType;
                model.SentenceType.OriginalValue = model.SentenceType.Value;
                model.CreatedFromImport.Value = dc.CreatedFromImport;
                model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;
                if (dc.FallBackSentenceId != null)
                {
                    model.FallBackSentenceId.Value = dc.FallBackSentenceId;
                    model.FallBackSentenceId.OriginalValue = model.FallBackSentenceId.Value;
                }

                if (dc.MvcValue != null)
                {
                    model.MvcValue.Value = dc.MvcValue;
                    model.MvcValue.OriginalValue = model.MvcValue.Value;
                }

                if (dc.Values != null)
                {
                    // Nested values are merged into the model's existing child tree by the list
                    // overload below; when dc.Values has no items that overload returns the
                    // current tree unchanged.
                    model.Values.Value = Transform(model.Values.Value, dc.Values);
                    model.Values.OriginalValue = model.Values.Value;
                }

                if (dc.MigNewCode != null)
                {
                    model.MigNewCode.Value = dc.MigNewCode;
                    model.MigNewCode.OriginalValue = model.MigNewCode.Value;
                }
                if (dc.MigOldCode != null)
                {
                    model.MigOldCode.Value = dc.MigOldCode;
                    model.MigOldCode.OriginalValue = model.MigOldCode.Value;
                }
                if (dc.MigFriendlyId != null)
                {
                    model.MigFriendlyId.Value = dc.MigFriendlyId;
                    model.MigFriendlyId.OriginalValue = model.MigFriendlyId.Value;
                }
                if (dc.MigRealFullPath != null)
                {
                    model.MigRealFullPath.Value = dc.MigRealFullPath;
                    model.MigRealFullPath.OriginalValue = model.MigRealFullPath.Value;
                }
                if (dc.MigMvcFilePath != null)
                {
                    model.MigMvcFilePath.Value = dc.MigMvcFilePath;
                    model.MigMvcFilePath.OriginalValue = model.MigMvcFilePath.Value;
                }
                if (dc.MigAdditionalInfo != null)
                {
                    model.MigAdditionalInfo.Value = dc.MigAdditionalInfo;
                    model.MigAdditionalInfo.OriginalValue = model.MigAdditionalInfo.Value;
                }

                // GroupId follows the same keep-on-missing rule, tested with HasValue on the
                // nullable contract field.
                if (dc.GroupId.HasValue)
                {
                    model.GroupId.Value = dc.GroupId;
                    model.GroupId.OriginalValue = model.GroupId.Value;
                }

                // Audit fields are filled only for full sentence contracts; the garbage deploy
                // group overload never touches them.
                ModelAdapterHelper.FillModelAudit((MVCEntityModelBase)model, (Fenlalio.CommonLibrary.SOA.EntityDataContract)dc);
            }

            return model;
        }

        /// <summary>
        /// Does nothing when dcs is null or empty and returns list as passed, which may still be
        /// null.
        /// </summary>
        public static NodeBase<SentenceModelValueNode> Transform(NodeBase<SentenceModelValueNode> list, CustomListDataContract<SentenceDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SentenceModelValueNode>();
                }
                // Copies the contract's HasMoreEntities flag, so the node reports whether the
                // service held back further items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID; ToDictionary throws if two existing
                // children already share a UID.
                var childListDic = list.ToDictionary(o => o.Value.InternalUID, o=>o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!childListDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SentenceModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates this model instead of appending a second node: items A then A
                        // give one node filled from the second.
                        childListDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result can be ignored because Transform fills and returns the same
                        // non-null instance already held by the child node.
                        Transform(childListDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills only Id, DeployPackageVersion, Code, SentenceType and VersionNumber; every other
        /// field of an existing model is left as it was, and DeployPackageVersion is kept when the
        /// contract's is null.
        /// </summary>
        public static SentenceModel Transform(SentenceModel model, SentenceGarbageDeployGroupDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SentenceModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                if (dc.DeployPackageVersion != null)
                {
                    model.DeployPackageVersion.Value = dc.DeployPackageVersion;
                    model.DeployPackageVersion.OriginalValue = model.DeployPackageVersion.Value;
                }

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.SentenceType.Value = dc.SentenceType;
                model.SentenceType.OriginalValue = model.SentenceType.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same UID merge as the sentence list overload, chosen by the contract's item type, so
        /// each item is built by the garbage deploy group overload.
        /// </summary>
        public static NodeBase<SentenceModelValueNode> Transform(NodeBase<SentenceModelValueNode> list, CustomListDataContract<SentenceGarbageDeployGroupDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SentenceModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var childListDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!childListDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SentenceModelValueNode(model));
                        childListDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(childListDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
