/*
 * Converts count-translations query results between tree-held models, whose fields are wrappers
 * with a current and an original value, and service data contracts, both singly and as lists.
 * Going from model to contract copies only the fields that hold values. Going from contract to
 * model fills both the current and the original value of each field. Merging a contract list into
 * a tree matches entries by InternalUID, updating existing nodes in place and appending new ones.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise a new contract whose fields keep their defaults
        /// unless the model supplies them.
        /// </summary>
        public static CountTranslationsQueryResultSetDataContract Transform(CountTranslationsQueryResultSetModel model)
        {
            CountTranslationsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CountTranslationsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and HasValue is true.
                if (model.LanguageName != null && model.LanguageName.HasValue)
                {
                    dc.LanguageName = model.LanguageName.Value;
                }

                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                {
                    dc.LanguageCode = model.LanguageCode.Value;
                }

                if (model.CountTranslations != null && model.CountTranslations.HasValue)
                {
                    // The wrapper's Value is itself nullable here, so it is unwrapped a second
                    // time.
                    dc.CountTranslations = model.CountTranslations.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// A null tree or a tree without child nodes yields null, not an empty list. Otherwise each
        /// child's Value is converted in child order.
        /// </summary>
        public static CustomListDataContract<CountTranslationsQueryResultSetDataContract> Transform(NodeBase<CountTranslationsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CountTranslationsQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CountTranslationsQueryResultSetDataContract>();
                list.Items = new CustomList<CountTranslationsQueryResultSetDataContract>();
                foreach (CountTranslationsQueryResultSetModelValueNode valueNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(valueNode.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Updates the given model in place, or creates one if it is null; a null contract returns
        /// the model untouched.
        /// </summary>
        public static CountTranslationsQueryResultSetModel Transform(CountTranslationsQueryResultSetModel model, CountTranslationsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CountTranslationsQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                // Setting OriginalValue to the copied Value makes the contract's data the field's
                // baseline.
                model.LanguageName.Value = dc.LanguageName;
                model.LanguageName.OriginalValue = model.LanguageName.Value;

                model.LanguageCode.Value = dc.LanguageCode;
                model.LanguageCode.OriginalValue = model.LanguageCode.Value;

                model.CountTranslations.Value = dc.CountTranslations;
                model.CountTranslations.OriginalValue = model.CountTranslations.Value;
            }

            return model;
        }

        public static NodeBase<CountTranslationsQueryResultSetModelValueNode> Transform(NodeBase<CountTranslationsQueryResultSetModelValueNode> list, CustomListDataContract<CountTranslationsQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, and HasMoreChildNodes is
            // left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CountTranslationsQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID; Enumerable.ToDictionary throws
                // if two children share a key.
                Dictionary<Guid, CountTranslationsQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CountTranslationsQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        CountTranslationsQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new CountTranslationsQueryResultSetModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates this node rather than appending a second one.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing node keeps its position; only its model's fields are
                        // overwritten.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
