/*
 * Converts sentence extraction data between the MVC model and the service data contracts, in both
 * directions. TransformToUpdate builds update contracts from a model, or from each child of a node
 * tree, copying only fields whose wrappers hold a value. Transform loads a contract into a new or
 * existing model and records each loaded value as its original value. It also merges a contract
 * list into a tree by InternalUID. The list overloads call the single-item overloads for each
 * entry, and the class keeps no state between calls.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;
    #region Class CoreModelsAdapter

    public static partial class CoreModelsAdapter
    {

        public static SentenceExtractionUpdateDataContract TransformToUpdate(SentenceExtractionModel model)
        {
            // A null model yields null rather than an empty contract.
            SentenceExtractionUpdateDataContract result = null;

            if (model != null)
            {
                result = new SentenceExtractionUpdateDataContract();

                if (model != null) result.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and reports HasValue;
                // otherwise the contract field keeps its default.
                if (model.ScreenCode != null && model.ScreenCode.HasValue) result.ScreenCode = model.ScreenCode.Value;
                if (model.SentenceCode != null && model.SentenceCode.HasValue) result.SentenceCode = model.SentenceCode.Value;
                if (model.LanguageCode != null && model.LanguageCode.HasValue) result.LanguageCode = model.LanguageCode.Value;
                if (model.LovLabel != null && model.LovLabel.HasValue) result.LovLabel = model.LovLabel.Value;
                if (model.LovHelpText != null && model.LovHelpText.HasValue) result.LovHelpText = model.LovHelpText.Value;
                if (model.LovItemLabel != null && model.LovItemLabel.HasValue) result.LovItemLabel = model.LovItemLabel.Value;
                if (model.LovItemHelpText != null && model.LovItemHelpText.HasValue) result.LovItemHelpText = model.LovItemHelpText.Value;
                if (model.ElementLabel != null && model.ElementLabel.HasValue) result.ElementLabel = model.ElementLabel.Value;
                if (model.HelpText != null && model.HelpText.HasValue) result.HelpText = model.HelpText.Value;
                if (model.PerspectivePlaceholderLabel != null && model.PerspectivePlaceholderLabel.HasValue) result.PerspectivePlaceholderLabel = model.PerspectivePlaceholderLabel.Value;
                if (model.PerspectivePlaceholderHelpText != null && model.PerspectivePlaceholderHelpText.HasValue) result.PerspectivePlaceholderHelpText = model.PerspectivePlaceholderHelpText.Value;
                if (model.Tooltip != null && model.Tooltip.HasValue) result.Tooltip = model.Tooltip.Value;
                if (model.ValidationMessages != null && model.ValidationMessages.HasValue) result.ValidationMessages = model.ValidationMessages.Value;
                if (model.ProcedureProfileElement != null && model.ProcedureProfileElement.HasValue) result.ProcedureProfileElement = model.ProcedureProfileElement.Value;
                // Id and VersionNumber wrappers hold nullable values, so they are unwrapped twice
                // to reach the plain value the contract expects.
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        public static CustomListDataContract<SentenceExtractionUpdateDataContract> TransformToUpdate(NodeBase<SentenceExtractionModelValueNode> models)
        {
            // A null tree or a tree with no children returns null, not an empty list.
            CustomListDataContract<SentenceExtractionUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SentenceExtractionUpdateDataContract>();
                result.Items = new CustomList<SentenceExtractionUpdateDataContract>();

                // Items keep the child order of the tree, and each child goes through the
                // single-model overload, so a child whose Value is null adds a null item.
                foreach (SentenceExtractionModelValueNode modelNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// If dc is null the model passed in is returned untouched, and that model may itself be
        /// null.
        /// </summary>
        public static SentenceExtractionModel Transform(SentenceExtractionModel model, SentenceExtractionDataContract dc)
        {
            if (dc != null)
            {
                // Passing a null model creates a new one, so the list overload can use this method
                // both to create models and to update them.
                if (model == null) model = new SentenceExtractionModel();

                model.InternalUID = dc.InternalUID;
                // Id is always overwritten, while the fields below change only when the contract
                // field is non-null, so a null in the contract keeps what the model already had.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                // Setting OriginalValue to the freshly loaded Value gives the field a baseline
                // that matches what came from the service.
                if (dc.ScreenCode != null) { model.ScreenCode.Value = dc.ScreenCode; model.ScreenCode.OriginalValue = model.ScreenCode.Value; }
                if (dc.SentenceCode != null) { model.SentenceCode.Value = dc.SentenceCode; model.SentenceCode.OriginalValue = model.SentenceCode.Value; }
                if (dc.LanguageCode != null) { model.LanguageCode.Value = dc.LanguageCode; model.LanguageCode.OriginalValue = model.LanguageCode.Value; }
                if (dc.LovLabel != null) { model.LovLabel.Value = dc.LovLabel; model.LovLabel.OriginalValue = model.LovLabel.Value; }
                if (dc.LovHelpText != null) { model.LovHelpText.Value = dc.LovHelpText; model.LovHelpText.OriginalValue = model.LovHelpText.Value; }
                if (dc.LovItemLabel != null) { model.LovItemLabel.Value = dc.LovItemLabel; model.LovItemLabel.OriginalValue = model.LovItemLabel.Value; }
                if (dc.LovItemHelpText != null) { model.LovItemHelpText.Value = dc.LovItemHelpText; model.LovItemHelpText.OriginalValue = model.LovItemHelpText.Value; }
                if (dc.ElementLabel != null) { model.ElementLabel.Value = dc.ElementLabel; model.ElementLabel.OriginalValue = model.ElementLabel.Value; }
                if (dc.HelpText != null) { model.HelpText.Value = dc.HelpText; model.HelpText.OriginalValue = model.HelpText.Value; }
                if (dc.PerspectivePlaceholderLabel != null) { model.PerspectivePlaceholderLabel.Value = dc.PerspectivePlaceholderLabel; model.PerspectivePlaceholderLabel.OriginalValue = model.PerspectivePlaceholderLabel.Value; }
                if (dc.PerspectivePlaceholderHelpText != null) { model.PerspectivePlaceholderHelpText.Value = dc.PerspectivePlaceholderHelpText; model.PerspectivePlaceholderHelpText.OriginalValue = model.PerspectivePlaceholderHelpText.Value; }
                if (dc.Tooltip != null) { model.Tooltip.Value = dc.Tooltip; model.Tooltip.OriginalValue = model.Tooltip.Value; }
                if (dc.ValidationMessages != null) { model.ValidationMessages.Value = dc.ValidationMessages; model.ValidationMessages.OriginalValue = model.ValidationMessages.Value; }
                if (dc.ProcedureProfileElement != null) { model.ProcedureProfileElement.Value = dc.ProcedureProfileElement; model.ProcedureProfileElement.OriginalValue = model.ProcedureProfileElement.Value; }

                // The model and the contract are passed to FillModelAudit after all field values
                // are copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree without removing anything: when the tree holds A and B
        /// and dcs holds B and C, B is updated in place, C is appended, and A remains, giving A, B,
        /// C.
        /// </summary>
        public static NodeBase<SentenceExtractionModelValueNode> Transform(NodeBase<SentenceExtractionModelValueNode> list, CustomListDataContract<SentenceExtractionDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, possibly null,
            // and leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<SentenceExtractionModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is keyed by InternalUID, so the existing children must have unique
                // InternalUID values or ToDictionary throws.
                Dictionary<Guid, SentenceExtractionModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (SentenceExtractionDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SentenceExtractionModelValueNode(model));
                        // Recording the new model means a later contract with the same InternalUID
                        // in this batch updates that model instead of appending a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so its node stays where it was
                        // in the tree.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }

    #endregion
}
