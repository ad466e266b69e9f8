/*
 * Converts culture reference data between MVC models and service data contracts. The models hold
 * fields in wrappers that have Value, OriginalValue and HasValue, and the text fields are
 * multi-language value sets. TransformToUpdate builds update contracts from a model, or from each
 * child of a tree node, and copies only wrappers that report HasValue. The Transform overloads
 * fill a model from a read or create contract and set OriginalValue to the copied Value for the
 * single-value fields. The list overloads merge contracts into a node by InternalUID, updating
 * matching models in place and appending new ones.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {

        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract in which any field
        /// whose wrapper is null or has no value keeps the contract's default, so only fields that
        /// hold a value are carried across.
        /// </summary>
        public static CultureRefDataUpdateDataContract TransformToUpdate(CultureRefDataModel model)
        {
            CultureRefDataUpdateDataContract dc = null;

            if (null != model)
            {
                dc = new CultureRefDataUpdateDataContract();

                if (null != model) dc.InternalUID = model.InternalUID;
                if (null != model.Description && model.Description.HasValue)
                {
                    // A collection is created only when the description holds a value, and each
                    // language/value pair from GetAllValues becomes one contract entry, in the
                    // order GetAllValues returns them.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var n in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>{Language = n.Language, Value = n.Value});
                    }
                }
                if (null != model.Code && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (null != model.IsActive && model.IsActive.HasValue)
                {
                    // The wrapper's Value is itself unwrapped by the second .Value to get the
                    // plain value the contract field takes.
                    dc.IsActive = model.IsActive.Value.Value;
                }
                if (null != model.HtmlCode && model.HtmlCode.HasValue)
                {
                    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var n in model.HtmlCode.GetAllValues())
                    {
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>{Language = n.Language, Value = n.Value});
                    }
                }
                if (null != model.Version && model.Version.HasValue)
                {
                    dc.Version = model.Version.Value;
                }
                if (null != model.Norm && model.Norm.HasValue)
                {
                    dc.Norm = model.Norm.Value;
                }
                if (null != model.Resources && model.Resources.HasValue)
                {
                    dc.Resources = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var n in model.Resources.GetAllValues())
                    {
                        dc.Resources.Add(new MultiLanguageDataContractValue<string>{Language = n.Language, Value = n.Value});
                    }
                }
                if (null != model.DefaultLanguage && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Otherwise
        /// it adds one entry per child, in ChildNodes order, each produced by the single-model
        /// overload above.
        /// </summary>
        public static CustomListDataContract<CultureRefDataUpdateDataContract> TransformToUpdate(NodeBase<CultureRefDataModelValueNode> models)
        {
            CustomListDataContract<CultureRefDataUpdateDataContract> dcs = null;

            if (null != models && models.HasChildNodes)
            {
				dcs = new CustomListDataContract<CultureRefDataUpdateDataContract>();
				dcs.Items = new CustomList<CultureRefDataUpdateDataContract>();
                foreach (CultureRefDataModelValueNode n in models.ChildNodes)
                {
					dcs.Items.Add(TransformToUpdate(n.Value));
                }

            }

            return dcs;
        }

        #region Read operations

        /// <summary>
        /// Fills the given model, or a new one when model is null, and returns it. When dc is null
        /// the model comes back untouched, and that includes a null model.
        /// </summary>
        public static CultureRefDataModel Transform(CultureRefDataModel model, CultureRefDataDataContract dc)
        {
            if (null != dc)
            {
                if (null == model)
                    model = new CultureRefDataModel();

                model.InternalUID = dc.InternalUID;
                // The language sets are not cleared first, so on a reused model each contract
                // entry is only applied through SetValueFromCulture on top of what is already
                // there.
                if(null != dc.Description && null != dc.Description)
                {
                    foreach (var val in dc.Description)
                    {
                        model.Description.SetValueFromCulture(val.Language, val.Value);
                    }
                }
                // Code, IsActive and DefaultLanguage are always overwritten from dc, while Version
                // and Norm are written only when dc carries a non-null value. On a reused model a
                // null Version or Norm leaves the earlier values in place.
                model.Code.Value = dc.Code;
                

                model.Code.OriginalValue = model.Code.Value;
                model.IsActive.Value = dc.IsActive;
                

                model.IsActive.OriginalValue = model.IsActive.Value;
                if(null != dc.HtmlCode && null != dc.HtmlCode)
                {
                    foreach (var val in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(val.Language, val.Value);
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
                if (null != dc.Resources)
                {
                    foreach (var val in dc.Resources)
                    {
                        model.Resources.SetValueFromCulture(val.Language, val.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is copied only on this read path; the create overload below does not
                // call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into the node and returns it. When dcs is null or Count
        /// is 0, the list is returned as passed in, possibly null, and HasMoreChildNodes is not
        /// touched.
        /// </summary>
        public static NodeBase<CultureRefDataModelValueNode> Transform(NodeBase<CultureRefDataModelValueNode> list, CustomListDataContract<CultureRefDataDataContract> dcs)
        {
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                    list = new NodeBase<CultureRefDataModelValueNode>();

                // Overwrites any earlier flag, so it always reflects the last merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID; ToDictionary throws an
                // ArgumentException if two existing children share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CultureRefDataModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = CoreModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CultureRefDataModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        // For example, an empty list merged with contracts A, B, A yields two
                        // nodes, and A's overwritten fields hold the values of the third contract.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        CoreModelsAdapter.Transform(models[dc.InternalUID], dc);
                }

            }

            return list;
        }
        #endregion

        #region Create operations


        /// <summary>
        /// Mirrors the read overload field by field, with the same null handling and the same rule
        /// that Version and Norm are set only when non-null, but it copies no audit data.
        /// </summary>
        public static CultureRefDataModel Transform(CultureRefDataModel model, CultureRefDataCreateDataContract dc)
        {
            if (null != dc)
            {
                if (null == model)
                    model = new CultureRefDataModel();

                model.InternalUID = dc.InternalUID;
                if(null != dc.Description && null != dc.Description)
                {
                    foreach (var val in dc.Description)
                    {
                        model.Description.SetValueFromCulture(val.Language, val.Value);
                    }
                }
                model.Code.Value = dc.Code;
                

                model.Code.OriginalValue = model.Code.Value;
                model.IsActive.Value = dc.IsActive;
                

                model.IsActive.OriginalValue = model.IsActive.Value;
                if(null != dc.HtmlCode && null != dc.HtmlCode)
                {
                    foreach (var val in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(val.Language, val.Value);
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
                if (null != dc.Resources)
                {
                    foreach (var val in dc.Resources)
                    {
                        model.Resources.SetValueFromCulture(val.Language, val.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            }

            return model;
        }

        /// <summary>
        /// Same merge as the read list overload, keyed on InternalUID and setting HasMoreChildNodes
        /// from HasMoreEntities, but each model is filled through the create-contract overload.
        /// </summary>
        public static NodeBase<CultureRefDataModelValueNode> Transform(NodeBase<CultureRefDataModelValueNode> list, CustomListDataContract<CultureRefDataCreateDataContract> dcs)
        {
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                    list = new NodeBase<CultureRefDataModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CultureRefDataModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = CoreModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CultureRefDataModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        CoreModelsAdapter.Transform(models[dc.InternalUID], dc);
                }

            }

            return list;
        }
        #endregion




    }
}
