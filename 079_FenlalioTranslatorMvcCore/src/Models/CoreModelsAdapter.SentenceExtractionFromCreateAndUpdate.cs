/*
 * Copies sentence-extraction create and update data contracts into SentenceExtractionModel
 * instances, and merges a batch of create contracts into a tree node of model value nodes. Every
 * copied field gets both Value and OriginalValue set to the contract's value, so the two match
 * right after loading. Contract fields that are null are skipped and leave the model's current
 * values in place, while Id, and VersionNumber on update, are written without a null check. The
 * list overload passes each contract to the single-contract create overload and reuses a model
 * already in the node when its InternalUID matches.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Fills a model from a create contract. When dc is null, nothing happens and the given
        /// model comes back as it was, which may itself be null. Otherwise a null model is replaced
        /// by a new one before copying.
        /// </summary>
        public static SentenceExtractionModel Transform(SentenceExtractionModel model, SentenceExtractionCreateDataContract dc)
        {
            if (dc != null)
            {
                // A model is only created when there is a contract to copy, so a null dc with a
                // null model returns null.
                if (model == null)
                {
                    model = new SentenceExtractionModel();
                }

                // InternalUID is the key the list overload uses to match incoming contracts to
                // existing models, so it must be copied before the model is placed in a node.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Assigning OriginalValue from Value right after setting it makes the freshly
                // loaded value the baseline for this property.
                model.Id.OriginalValue = model.Id.Value;
                // A null contract field keeps what the model already holds rather than clearing
                // it. For example, re-applying a contract with ScreenCode null to an existing
                // model leaves its old ScreenCode and OriginalValue untouched.
                if (dc.ScreenCode != null)
                {
                    model.ScreenCode.Value = dc.ScreenCode;
                    model.ScreenCode.OriginalValue = model.ScreenCode.Value;
                }
                if (dc.SentenceCode != null)
                {
                    model.SentenceCode.Value = dc.SentenceCode;
                    model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                }
                if (dc.LanguageCode != null)
                {
                    model.LanguageCode.Value = dc.LanguageCode;
                    model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                }
                if (dc.LovLabel != null)
                {
                    model.LovLabel.Value = dc.LovLabel;
                    model.LovLabel.OriginalValue = model.LovLabel.Value;
                }
                if (dc.LovHelpText != null)
                {
                    model.LovHelpText.Value = dc.LovHelpText;
                    model.LovHelpText.OriginalValue = model.LovHelpText.Value;
                }
                if (dc.LovItemLabel != null)
                {
                    model.LovItemLabel.Value = dc.LovItemLabel;
                    model.LovItemLabel.OriginalValue = model.LovItemLabel.Value;
                }
                if (dc.LovItemHelpText != null)
                {
                    model.LovItemHelpText.Value = dc.LovItemHelpText;
                    model.LovItemHelpText.OriginalValue = model.LovItemHelpText.Value;
                }
                if (dc.ElementLabel != null)
                {
                    model.ElementLabel.Value = dc.ElementLabel;
                    model.ElementLabel.OriginalValue = model.ElementLabel.Value;
                }
                if (dc.HelpText != null)
                {
                    model.HelpText.Value = dc.HelpText;
                    model.HelpText.OriginalValue = model.HelpText.Value;
                }
                if (dc.PerspectivePlaceholderLabel != null)
                {
                    model.PerspectivePlaceholderLabel.Value = dc.PerspectivePlaceholderLabel;
                    model.PerspectivePlaceholderLabel.OriginalValue = model.PerspectivePlaceholderLabel.Value;
                }
                if (dc.PerspectivePlaceholderHelpText != null)
                {
                    model.PerspectivePlaceholderHelpText.Value = dc.PerspectivePlaceholderHelpText;
                    model.PerspectivePlaceholderHelpText.OriginalValue = model.PerspectivePlaceholderHelpText.Value;
                }
                if (dc.Tooltip != null)
                {
                    model.Tooltip.Value = dc.Tooltip;
                    model.Tooltip.OriginalValue = model.Tooltip.Value;
                }
                if (dc.ValidationMessages != null)
                {
                    model.ValidationMessages.Value = dc.ValidationMessages;
                    model.ValidationMessages.OriginalValue = model.ValidationMessages.Value;
                }
                if (dc.ProcedureProfileElement != null)
                {
                    model.ProcedureProfileElement.Value = dc.ProcedureProfileElement;
                    model.ProcedureProfileElement.OriginalValue = model.ProcedureProfileElement.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of create contracts into a node and returns that node. If dcs is null or
        /// empty, the node is returned unchanged, possibly null, and HasMoreChildNodes is not
        /// touched.
        /// </summary>
        public static NodeBase<SentenceExtractionModelValueNode> Transform(NodeBase<SentenceExtractionModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceExtractionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SentenceExtractionModelValueNode>();
                }

                // The paging flag is copied only when the batch has at least one item, so an empty
                // batch keeps the previous flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the node's existing children by their model's InternalUID. ToDictionary
                // throws if two existing children share the same InternalUID.
                Dictionary<System.Guid, SentenceExtractionModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID,o => o.Value);

                SentenceExtractionModel model;

                foreach(var dc in dcs.Items)
                {
                    // An unseen InternalUID produces a new model, which is appended as a new child
                    // node.
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((SentenceExtractionModel)null, dc);
                        list.AddChildNode(new SentenceExtractionModelValueNode(model));
                        // Recording the new model means a later contract in the same batch with
                        // the same InternalUID updates it instead of adding a second child. For
                        // example, items with UIDs A, B, A yield two children, and the second A
                        // overwrites the non-null fields of the first.
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the return value is not
                        // needed; null fields in this contract keep the model's earlier values.
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same copy rules as the create overload, with one addition: VersionNumber is also taken
        /// from the contract.
        /// </summary>
        public static SentenceExtractionModel Transform(SentenceExtractionModel model, SentenceExtractionUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SentenceExtractionModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.ScreenCode != null)
                {
                    model.ScreenCode.Value = dc.ScreenCode;
                    model.ScreenCode.OriginalValue = model.ScreenCode.Value;
                }
                if (dc.SentenceCode != null)
                {
                    model.SentenceCode.Value = dc.SentenceCode;
                    model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                }
                if (dc.LanguageCode != null)
                {
                    model.LanguageCode.Value = dc.LanguageCode;
                    model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                }
                if (dc.LovLabel != null)
                {
                    model.LovLabel.Value = dc.LovLabel;
                    model.LovLabel.OriginalValue = model.LovLabel.Value;
                }
                if (dc.LovHelpText != null)
                {
                    model.LovHelpText.Value = dc.LovHelpText;
                    model.LovHelpText.OriginalValue = model.LovHelpText.Value;
                }
                if (dc.LovItemLabel != null)
                {
                    model.LovItemLabel.Value = dc.LovItemLabel;
                    model.LovItemLabel.OriginalValue = model.LovItemLabel.Value;
                }
                if (dc.LovItemHelpText != null)
                {
                    model.LovItemHelpText.Value = dc.LovItemHelpText;
                    model.LovItemHelpText.OriginalValue = model.LovItemHelpText.Value;
                }
                if (dc.ElementLabel != null)
                {
                    model.ElementLabel.Value = dc.ElementLabel;
                    model.ElementLabel.OriginalValue = model.ElementLabel.Value;
                }
                if (dc.HelpText != null)
                {
                    model.HelpText.Value = dc.HelpText;
                    model.HelpText.OriginalValue = model.HelpText.Value;
                }
                if (dc.PerspectivePlaceholderLabel != null)
                {
                    model.PerspectivePlaceholderLabel.Value = dc.PerspectivePlaceholderLabel;
                    model.PerspectivePlaceholderLabel.OriginalValue = model.PerspectivePlaceholderLabel.Value;
                }
                if (dc.PerspectivePlaceholderHelpText != null)
                {
                    model.PerspectivePlaceholderHelpText.Value = dc.PerspectivePlaceholderHelpText;
                    model.PerspectivePlaceholderHelpText.OriginalValue = model.PerspectivePlaceholderHelpText.Value;
                }
                if (dc.Tooltip != null)
                {
                    model.Tooltip.Value = dc.Tooltip;
                    model.Tooltip.OriginalValue = model.Tooltip.Value;
                }
                if (dc.ValidationMessages != null)
                {
                    model.ValidationMessages.Value = dc.ValidationMessages;
                    model.ValidationMessages.OriginalValue = model.ValidationMessages.Value;
                }
                if (dc.ProcedureProfileElement != null)
                {
                    model.ProcedureProfileElement.Value = dc.ProcedureProfileElement;
                    model.ProcedureProfileElement.OriginalValue = model.ProcedureProfileElement.Value;
                }
                // VersionNumber is written without a null check, like Id, and its OriginalValue is
                // reset to match, so the model always carries the version from the latest update
                // contract applied.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
    }
}
