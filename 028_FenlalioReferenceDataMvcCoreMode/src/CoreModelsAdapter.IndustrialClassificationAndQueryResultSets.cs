namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using System.Linq;
    using CommonLibrary.MvcBase.Helpers;
    using CommonLibrary.MvcLib.Models;
    using CommonLibrary.MvcLib.TreeModel;
    using CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>
    /// CoreModelsAdapter
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>IndustrialClassificationRefDataModel.</returns>
        public static IndustrialClassificationRefDataModel Transform(IndustrialClassificationRefDataModel model, IndustrialClassificationRefDataUpdateDataContract dc)
        {
            // Do not transform null Data Contract
            if (dc != null)
            {
                // Create a model if null
                if (model == null)
                    model = new IndustrialClassificationRefDataModel();

                // Transform properties
                model.InternalUID = dc.InternalUID;

                // Start VALUE NODE PROPERTIES

                // Start Value Node DivisionCode
                if (dc.DivisionCode != null)
                {
                    model.DivisionCode.Value = dc.DivisionCode;
                    // Copying Value into OriginalValue marks the node as unchanged, so only later
                    // edits count as changes. A null DivisionCode leaves both the old value and
                    // its baseline as they were.
                    model.DivisionCode.OriginalValue = model.DivisionCode.Value;
                }

                // End Value Node DivisionCode

                // Start Value Node GroupCode
                if (dc.GroupCode != null)
                {
                    model.GroupCode.Value = dc.GroupCode;
                    model.GroupCode.OriginalValue = model.GroupCode.Value;
                }

                // End Value Node GroupCode

                // Start Value Node ClassCode
                if (dc.ClassCode != null)
                {
                    model.ClassCode.Value = dc.ClassCode;
                    model.ClassCode.OriginalValue = model.ClassCode.Value;
                }

                // End Value Node ClassCode

                // Start Value Node Description
                if (dc.Description != null && dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        // Each language entry is set on the multilingual node; languages not
                        // present in the contract keep whatever the model already held, and no
                        // original-value baseline is set here.
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                // End Value Node Description

                // Start Value Node Code
                model.Code.Value = dc.Code;
                // Code, Version, Norm, IsActive and DefaultLanguage are copied even when null, so
                // a merge overwrites any earlier value with null.
                model.Code.OriginalValue = model.Code.Value;

                // End Value Node Code

                // Start Value Node Version
                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;

                // End Value Node Version

                // Start Value Node Norm
                model.Norm.Value = dc.Norm;
                model.Norm.OriginalValue = model.Norm.Value;

                // End Value Node Norm

                // Start Value Node IsActive
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

                // End Value Node IsActive

                // Start Value Node HtmlCode
                if (dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach (var item in dc.HtmlCode)
                    {
                        // Same per-language rule as Description: only languages in the contract
                        // are written.
                        model.HtmlCode.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                // End Value Node HtmlCode

                // Start Value Node ParentCode
                if (dc.ParentCode != null)
                {
                    model.ParentCode.Value = dc.ParentCode;
                    // The parent fields are only written when present, so a merge with a null
                    // parent keeps the earlier parent value.
                    model.ParentCode.OriginalValue = model.ParentCode.Value;
                }

                // End Value Node ParentCode

                // Start Value Node ParentVersion
                if (dc.ParentVersion != null)
                {
                    model.ParentVersion.Value = dc.ParentVersion;
                    model.ParentVersion.OriginalValue = model.ParentVersion.Value;
                }

                // End Value Node ParentVersion

                // Start Value Node ParentNorm
                if (dc.ParentNorm != null)
                {
                    model.ParentNorm.Value = dc.ParentNorm;
                    model.ParentNorm.OriginalValue = model.ParentNorm.Value;
                }

                // End Value Node ParentNorm

                // Start Value Node DefaultLanguage
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // End Value Node DefaultLanguage
            }

            // Returns null when both arguments are null; with a null contract the given model is
            // returned untouched.
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;IndustrialClassificationRefDataModelValueNode&gt;.</returns>
        public static NodeBase<IndustrialClassificationRefDataModelValueNode> Transform(NodeBase<IndustrialClassificationRefDataModelValueNode> list, CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> dcs)
        {
            // Do not transform null or empty Data Contract list
            if (dcs != null && dcs.Count > 0)
            {
                // Create a list if null
                if (list == null)
                    list = new NodeBase<IndustrialClassificationRefDataModelValueNode>();

                // Set before merging so the paging flag reflects the latest batch even when every
                // item is already in the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index holds the same model instances that sit in the tree, so updating a
                // dictionary entry updates the node in place; a duplicate InternalUID already in
                // the tree makes ToDictionary throw.
                var list2 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Merge by InternalUID: unknown ids become new child nodes appended in
                    // contract order, known ids are refreshed in place, and nodes absent from the
                    // contracts are kept, never removed.
                    if (!list2.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new IndustrialClassificationRefDataModelValueNode(model));
                        // Registering the new model lets a later contract with the same
                        // InternalUID in this batch update it instead of adding a second node.
                        list2.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(list2[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>ReferenceDataSearchQueryResultSetDataContract.</returns>
        public static ReferenceDataSearchQueryResultSetDataContract Transform(ReferenceDataSearchQueryResultSetModel model)
        {
            // Stays null for a null model, so callers get null rather than an empty contract.
            ReferenceDataSearchQueryResultSetDataContract dc = null;

            // Do not transform null model
            if (model != null)
            {
                dc = new ReferenceDataSearchQueryResultSetDataContract();

                // Transform properties
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Start VALUE NODE PROPERTIES

                // Start Value Node Type
                if (model.Type != null && model.Type.HasValue)
                {
                    // Type is only copied when the node holds a value; otherwise the contract
                    // keeps its default.
                    dc.Type = model.Type.Value.Value;
                }

                // End Value Node Type

            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;ReferenceDataSearchQueryResultSetDataContract&gt;.</returns>
        public static CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> Transform(NodeBase<ReferenceDataSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> dcs = null;
            // A null tree or one with no children yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<ReferenceDataSearchQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // The list keeps the tree's child order, and HasMoreEntities is not set here.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>ReferenceDataSearchQueryResultSetModel.</returns>
        public static ReferenceDataSearchQueryResultSetModel Transform(ReferenceDataSearchQueryResultSetModel model, ReferenceDataSearchQueryResultSetDataContract dc)
        {
            // Do not transform null Data Contract
            if (dc != null)
            {
                // Create a model if null
                if (model == null)
                    model = new ReferenceDataSearchQueryResultSetModel();

                // Transform properties
                model.InternalUID = dc.InternalUID;

                // Start VALUE NODE PROPERTIES

                // Start Value Node Type
                model.Type.Value = dc.Type;
                // The baseline is reset to the incoming value, discarding any unsaved edit on a
                // model being merged.
                model.Type.OriginalValue = model.Type.Value;

                // End Value Node Type
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;ReferenceDataSearchQueryResultSetModelValueNode&gt;.</returns>
        public static NodeBase<ReferenceDataSearchQueryResultSetModelValueNode> Transform(NodeBase<ReferenceDataSearchQueryResultSetModelValueNode> list, CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> dcs)
        {
            // Do not transform null or empty Data Contract list
            if (dcs != null && dcs.Count > 0)
            {
                // Create a list if null
                if (list == null)
                    list = new NodeBase<ReferenceDataSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge as for classification codes: the index shares model instances with
                // the tree, and a duplicate InternalUID already present makes ToDictionary throw.
                var list2 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Unknown ids are appended, known ids refreshed in place; existing nodes
                    // missing from this batch stay in the tree.
                    if (!list2.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ReferenceDataSearchQueryResultSetModelValueNode(model));
                        list2.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(list2[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>CategoryTypeRefDataGetAllCodesQueryResultSetDataContract.</returns>
        public static CategoryTypeRefDataGetAllCodesQueryResultSetDataContract Transform(CategoryTypeRefDataGetAllCodesQueryResultSetModel model)
        {
            CategoryTypeRefDataGetAllCodesQueryResultSetDataContract dc = null;

            // Do not transform null model
            if (model != null)
            {
                dc = new CategoryTypeRefDataGetAllCodesQueryResultSetDataContract();

                // Transform properties
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Start VALUE NODE PROPERTIES

                // Start Value Node Code
                if (model.Code != null && model.Code.HasValue)
                {
                    // Code is only copied when the node holds a value.
                    dc.Code = model.Code.Value;
                }

                // End Value Node Code

            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;CategoryTypeRefDataGetAllCodesQueryResultSetDataContract&gt;.</returns>
        public static CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract> Transform(NodeBase<CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract> dcs = null;
            // An empty tree yields null rather than an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>CategoryTypeRefDataGetAllCodesQueryResultSetModel.</returns>
        public static CategoryTypeRefDataGetAllCodesQueryResultSetModel Transform(CategoryTypeRefDataGetAllCodesQueryResultSetModel model, CategoryTypeRefDataGetAllCodesQueryResultSetDataContract dc)
        {
            // Do not transform null Data Contract
            if (dc != null)
            {
                // Create a model if null
                if (model == null)
                    model = new CategoryTypeRefDataGetAllCodesQueryResultSetModel();

                // Transform properties
                model.InternalUID = dc.InternalUID;

                // Start VALUE NODE PROPERTIES

                // Start Value Node Code
                model.Code.Value = dc.Code;
                // Overwrites with the incoming code, even null, and resets the baseline.
                model.Code.OriginalValue = model.Code.Value;

                // End Value Node Code
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode&gt;.</returns>
        public static NodeBase<CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode> Transform(NodeBase<CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode> list, CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryResultSetDataContract> dcs)
        {
            // Do not transform null or empty Data Contract list
            if (dcs != null && dcs.Count > 0)
            {
                // Create a list if null
                if (list == null)
                    list = new NodeBase<CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge rule: shared instances, duplicates in the existing tree throw, and
                // later duplicates within one batch update the node added earlier.
                var list2 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!list2.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode(model));
                        list2.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(list2[dc.InternalUID], dc);
                }
            }

            return list;
        }


        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>ReferenceDataManagerDataContract.</returns>
        public static ReferenceDataManagerDataContract Transform(ReferenceDataManagerModel model)
        {
            ReferenceDataManagerDataContract dc = null;

            // Do not transform null model
            if (model != null)
            {
                dc = new ReferenceDataManagerDataContract();

                // Transform properties
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Start VALUE NODE PROPERTIES

                // Start Value Node Id
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is only copied when present; an unset Id leaves the contract at its
                    // default.
                    dc.Id = model.Id.Value.Value;
                }

                // End Value Node Id

                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;ReferenceDataManagerDataContract&gt;.</returns>
        public static CustomListDataContract<ReferenceDataManagerDataContract> Transform(NodeBase<ReferenceDataManagerModelValueNode> models)
        {
            CustomListDataContract<ReferenceDataManagerDataContract> dcs = null;
            // No children gives null; each child's audit data is carried by the single-model
            // transform.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ReferenceDataManagerDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<ReferenceDataManagerDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each item gets its audit data filled from its own model.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
    }
}
