/*
 * Copies sentence create-contracts from the service layer into MVC sentence models, either as a
 * single model or as child nodes of a tree node. The single-item overload writes each property's
 * Value and then sets its OriginalValue to the same value, so the merged fields start out
 * unchanged. The list overload matches contracts to existing nodes by InternalUID: it updates
 * matches in place through the single-item overload and appends new nodes for the rest.
 */
using System.Linq;

namespace Fenlalio.Translator.Mvc.Core.Models
{
public static partial class CoreModelsAdapter {
    
    /// <summary>
    /// Returns the model untouched, even if null, when dc is null; a null model with a non-null dc
    /// yields a freshly created model.
    /// </summary>
    public static Fenlalio.Translator.Mvc.Core.Models.SentenceModel Transform(Fenlalio.Translator.Mvc.Core.Models.SentenceModel model, Fenlalio.Translator.Services.Contracts.Core.SentenceCreateDataContract dc) {
if (dc != null) {
            if (model == null) {
                model = new Fenlalio.Translator.Mvc.Core.Models.SentenceModel();
            }
            model.InternalUID = dc.InternalUID;
                        // Id, Code, State, SentenceType and CreatedFromImport are copied
                        // unconditionally, so they are overwritten even when the contract holds a
                        // default value.
                        model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
                        model.Code.Value = dc.Code;
            model.Code.OriginalValue = model.Code.Value;
                        // The optional fields below only overwrite when the contract supplies a
                        // value, so a null in dc keeps whatever the model already held instead of
                        // clearing it.
                        if (dc.DeployPackageVersion != null) {
                model.DeployPackageVersion.Value = dc.DeployPackageVersion;
                model.DeployPackageVersion.OriginalValue = model.DeployPackageVersion.Value;
            }
                        if (dc.Description != null) {
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }
                        model.State.Value = dc.State;
            model.State.OriginalValue = model.State.Value;
                        model.SentenceType.Value = dc.SentenceType;
            model.SentenceType.OriginalValue = model.SentenceType.Value;
                        model.CreatedFromImport.Value = dc.CreatedFromImport;
            model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;
                        if (dc.FallBackSentenceId.HasValue) {
                model.FallBackSentenceId.Value = dc.FallBackSentenceId;
                model.FallBackSentenceId.OriginalValue = model.FallBackSentenceId.Value;
            }
                        if (dc.MvcValue != null) {
                model.MvcValue.Value = dc.MvcValue;
                model.MvcValue.OriginalValue = model.MvcValue.Value;
            }
                        if (dc.Values != null) {
                // Values is merged into the existing value through another Transform overload
                // rather than replaced, so entries already in the model survive.
                model.Values.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(model.Values.Value, dc.Values);
                model.Values.OriginalValue = model.Values.Value;
            }
                        if (dc.MigNewCode != null) {
                model.MigNewCode.Value = dc.MigNewCode;
                model.MigNewCode.OriginalValue = model.MigNewCode.Value;
            }
                        if (dc.MigOldCode != null) {
                model.MigOldCode.Value = dc.MigOldCode;
                model.MigOldCode.OriginalValue = model.MigOldCode.Value;
            }
                        if (dc.MigFriendlyId != null) {
                model.MigFriendlyId.Value = dc.MigFriendlyId;
                model.MigFriendlyId.OriginalValue = model.MigFriendlyId.Value;
            }
                        if (dc.MigRealFullPath != null) {
                model.MigRealFullPath.Value = dc.MigRealFullPath;
                model.MigRealFullPath.OriginalValue = model.MigRealFullPath.Value;
            }
                        if (dc.MigMvcFilePath != null) {
                model.MigMvcFilePath.Value = dc.MigMvcFilePath;
                model.MigMvcFilePath.OriginalValue = model.MigMvcFilePath.Value;
            }
                        if (dc.MigAdditionalInfo != null) {
                model.MigAdditionalInfo.Value = dc.MigAdditionalInfo;
                model.MigAdditionalInfo.OriginalValue = model.MigAdditionalInfo.Value;
            }
                        if (dc.GroupId.HasValue) {
                model.GroupId.Value = dc.GroupId;
                model.GroupId.OriginalValue = model.GroupId.Value;
            }
        }
        return model;
    }
    
    /// <summary>
    /// Returns list unchanged, possibly null, when dcs is null or empty; otherwise creates the node
    /// if needed and merges every contract into it.
    /// </summary>
    public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.SentenceModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.SentenceModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceCreateDataContract> dcs) {
if (dcs != null && dcs.Count > 0) {
            if (list == null) {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.SentenceModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Indexes existing children by InternalUID; ToDictionary throws an ArgumentException
            // if two existing children share an InternalUID.
            System.Collections.Generic.Dictionary<System.Guid, Fenlalio.Translator.Mvc.Core.Models.SentenceModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (Fenlalio.Translator.Services.Contracts.Core.SentenceCreateDataContract dc in dcs.Items) {
                // New models are added to the dictionary too, so a UID repeated within dcs creates
                // one node and the later contract updates it.
                if (!dictionary.ContainsKey(dc.InternalUID)) {
                    // The cast is needed because a bare null would be ambiguous between the two
                    // Transform overloads.
                    var model = Transform((Fenlalio.Translator.Mvc.Core.Models.SentenceModel)null, dc);
                    list.AddChildNode(new Fenlalio.Translator.Mvc.Core.Models.SentenceModelValueNode(model));
                    dictionary.Add(dc.InternalUID, model);
                } else {
                    // Updates the existing model in place; its node keeps its position in the
                    // tree.
                    Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                }
            }
        }
        return list;
    }
}
}
