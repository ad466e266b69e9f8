/*
 * Converts currency reference-data contracts from the service layer into MVC view models. It can
 * turn one contract into a CurrencyRefDataModel or merge a contract list into a NodeBase of value
 * nodes. Each list overload indexes the node's existing children by InternalUID. For every
 * incoming contract it either builds a new model through the matching single-item Transform and
 * appends it, or updates the model already present in place. The single-item overloads set each
 * copied field's OriginalValue equal to its Value, and the create and update paths differ only in
 * contract type.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using System.Linq;

    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Merges a batch of contracts into list, creating the node when it is null. A null or
        /// empty dcs returns list untouched, so the result can still be null. For example, a node
        /// holding UIDs A and B merged with contracts B and C keeps A, passes B's existing model
        /// with its contract to the single-item overload for this contract type, and appends a new
        /// node for C.
        /// </summary>
        public static NodeBase<CurrencyRefDataModelValueNode> Transform(NodeBase<CurrencyRefDataModelValueNode> list, CustomListDataContract<CurrencyRefDataDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CurrencyRefDataModelValueNode>();
                }
                // The paging flag comes from this batch alone, so each later merge overwrites it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws ArgumentException if two existing children already share an
                // InternalUID.
                var values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (values.ContainsKey(dc.InternalUID) == false)
                    {
                        var value = Transform(null, dc);
                        list.AddChildNode(new CurrencyRefDataModelValueNode(value));
                        // Registering the new model means a UID repeated later in the same batch
                        // takes the else branch and reuses this model instead of adding a second
                        // child.
                        values.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same merge as the overload above, but for create contracts, whose items go through the
        /// create-contract Transform below.
        /// </summary>
        public static NodeBase<CurrencyRefDataModelValueNode> Transform(NodeBase<CurrencyRefDataModelValueNode> list, CustomListDataContract<CurrencyRefDataCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CurrencyRefDataModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (values.ContainsKey(dc.InternalUID) == false)
                    {
                        var value = Transform(null, dc);
                        list.AddChildNode(new CurrencyRefDataModelValueNode(value));
                        values.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        // The return value can be ignored because, given a non-null model, the
                        // single-item overload fills that same instance and returns it.
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Copies a create contract onto model, allocating a model when it is null; a null dc
        /// returns model unchanged, possibly null. NumericCode, Code, IsActive and DefaultLanguage
        /// are always overwritten. The other scalar fields are copied only when the contract value
        /// is non-null, so an existing model keeps its previous value wherever the contract leaves
        /// a field null.
        /// </summary>
        public static CurrencyRefDataModel Transform(CurrencyRefDataModel model, CurrencyRefDataCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CurrencyRefDataModel();
                }

                model.InternalUID = dc.InternalUID;
                model.NumericCode.Value = dc.NumericCode;
                // Setting OriginalValue to the just-assigned Value makes the loaded value this
                // field's baseline, so the two match right after the copy.
                model.NumericCode.OriginalValue = model.NumericCode.Value;
                if (dc.NumberOfDecimalDigits != null)
                {
                    model.NumberOfDecimalDigits.Value = dc.NumberOfDecimalDigits;
                    model.NumberOfDecimalDigits.OriginalValue = model.NumberOfDecimalDigits.Value;
                }
                if (dc.IsRepeated != null)
                {
                    model.IsRepeated.Value = dc.IsRepeated;
                    model.IsRepeated.OriginalValue = model.IsRepeated.Value;
                }

                if (dc.Description != null)
                {
                    // The cast throws InvalidCastException unless Description is that CustomList
                    // type at run time. Each entry sets one culture's text, and cultures the
                    // contract does not list keep what the model already held.
                    foreach (MultiLanguageDataContractValue<string> v in (CustomList<MultiLanguageDataContractValue<string>>)dc.Description)
                    {
                        model.Description.SetValueFromCulture(v.Language, v.Value);
                    }
                }

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.HtmlCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> v in (CustomList<MultiLanguageDataContractValue<string>>)dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(v.Language, v.Value);
                    }
                }

                if (dc.Version != null)
                {
                    model.Version.Value = dc.Version;
                    model.Version.OriginalValue = model.Version.Value;
                }
                if (dc.Norm != null)
                {
                    model.Norm.Value = dc.Norm;
                    model.Norm.OriginalValue = model.Norm.Value;
                }

                if (dc.Resources != null)
                {
                    foreach (MultiLanguageDataContractValue<string> v in (CustomList<MultiLanguageDataContractValue<string>>)dc.Resources)
                    {
                        model.Resources.SetValueFromCulture(v.Language, v.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }


            // Returns the instance passed in when it was non-null, so callers that pass an
            // existing model need not take the result.
            return model;
        }
        /// <summary>
        /// Merges update contracts the same way, keyed by InternalUID. For example, an incoming
        /// update whose UID is already a child changes that existing model instead of appending a
        /// duplicate node.
        /// </summary>
        public static NodeBase<CurrencyRefDataModelValueNode> Transform(NodeBase<CurrencyRefDataModelValueNode> list, CustomListDataContract<CurrencyRefDataUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CurrencyRefDataModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (values.ContainsKey(dc.InternalUID) == false)
                    {
                        var value = Transform(null, dc);
                        list.AddChildNode(new CurrencyRefDataModelValueNode(value));
                        values.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Mirrors the create-contract overload field by field, applying the same null-skipping and
        /// baseline rules to an update contract, so only the contract type decides which overload
        /// the update list merge reaches.
        /// </summary>
        public static CurrencyRefDataModel Transform(CurrencyRefDataModel model, CurrencyRefDataUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CurrencyRefDataModel();
                }

                model.InternalUID = dc.InternalUID;
                model.NumericCode.Value = dc.NumericCode;
                model.NumericCode.OriginalValue = model.NumericCode.Value;
                if (dc.NumberOfDecimalDigits != null)
                {
                    model.NumberOfDecimalDigits.Value = dc.NumberOfDecimalDigits;
                    model.NumberOfDecimalDigits.OriginalValue = model.NumberOfDecimalDigits.Value;
                }
                if (dc.IsRepeated != null)
                {
                    model.IsRepeated.Value = dc.IsRepeated;
                    model.IsRepeated.OriginalValue = model.IsRepeated.Value;
                }

                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> v in (CustomList<MultiLanguageDataContractValue<string>>)dc.Description)
                    {
                        model.Description.SetValueFromCulture(v.Language, v.Value);
                    }
                }

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.HtmlCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> v in (CustomList<MultiLanguageDataContractValue<string>>)dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(v.Language, v.Value);
                    }
                }

                if (dc.Version != null)
                {
                    model.Version.Value = dc.Version;
                    model.Version.OriginalValue = model.Version.Value;
                }
                if (dc.Norm != null)
                {
                    model.Norm.Value = dc.Norm;
                    model.Norm.OriginalValue = model.Norm.Value;
                }

                if (dc.Resources != null)
                {
                    foreach (MultiLanguageDataContractValue<string> v in (CustomList<MultiLanguageDataContractValue<string>>)dc.Resources)
                    {
                        // Resources follow the same per-culture merge as Description and HtmlCode,
                        // adding or replacing only the cultures present in the contract.
                        model.Resources.SetValueFromCulture(v.Language, v.Value);
                    }
                }
                // DefaultLanguage is copied without a null check, unlike Version and Norm above,
                // so a null contract value overwrites the model's.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }


            return model;
        }
    }
}
