/*
 * Converts between editable tree models, whose fields carry a Value, an OriginalValue and a
 * HasValue flag, and SOA data contracts in both directions. Model-to-contract overloads copy only
 * the fields that are set, and their list overloads convert each child node's value in order into
 * a new CustomListDataContract. Contract-to-model overloads write every field and set
 * OriginalValue to the same value, so loaded values form the baseline. List merge overloads index
 * the existing child nodes by InternalUID, update matching models in place and append nodes for
 * unseen contracts, carrying HasMoreEntities over as HasMoreChildNodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    #region CoreModelsAdapter
    /// <summary>
    /// Models decoupling adapter class that allows transformation between strong-typed version
    /// and generated SOA DataContract version
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        #region SentenceExtractionModel methods
    
        /// <summary>
        /// Transforms the specified data contracts filling the specified list or instantiating a new one.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static NodeBase<SentenceExtractionModelValueNode> Transform(NodeBase<SentenceExtractionModelValueNode> list, CustomListDataContract<SentenceExtractionUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the list untouched and returns it as passed, so
            // the result can be null when list was null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SentenceExtractionModelValueNode>();

                // This is overwritten on every non-empty call, so the flag reflects only the most
                // recent batch merged in.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already present, so repeated calls merge into
                // one tree. ToDictionary throws if two existing nodes share an InternalUID.
                Dictionary<Guid, SentenceExtractionModel> mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SentenceExtractionModel model;
                foreach (SentenceExtractionUpdateDataContract dc in dcs.Items)
                {
                    // For example, if the list holds A and dcs holds A, B, B, then A is updated in
                    // place, the first B is appended and recorded in the mapping, and the second B
                    // updates that same model instead of adding a duplicate node.
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the contract-to-model overload create a new model.
                        model = Transform(null, dc);
                        list.AddChildNode(new SentenceExtractionModelValueNode(model));
                        // Recording the new model makes a later contract with the same InternalUID
                        // in this batch take the update path.
                        mapping.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is filled in
                        // place, and its node keeps its position in the list.
                        Transform(mapping[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    
        #endregion SentenceExtractionModel methods

        #region LanguageSearchQueryResultSetModel methods
    
        /// <summary>
        /// Transforms the specified model to a data contract.
        /// </summary>
        public static LanguageSearchQueryResultSetDataContract Transform(LanguageSearchQueryResultSetModel model)
        {
		    // A null model yields a null contract.
		    LanguageSearchQueryResultSetDataContract dc = null;

		    if (model != null)
		    {
			    dc = new LanguageSearchQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Id and State hold nullable values, hence the double Value. Any field whose node
                // is null or not set keeps the contract's default.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.FlagImageHash != null && model.FlagImageHash.HasValue)
                    dc.FlagImageHash = model.FlagImageHash.Value;

                if (model.FlagImageURI != null && model.FlagImageURI.HasValue)
                    dc.FlagImageURI = model.FlagImageURI.Value;

                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value.Value;

            
		    }

		    return (dc);
        }

        /// <summary>
        /// Transforms the specified model list.
        /// </summary>
        /// <param name="models">The model list.</param>
        public static CustomListDataContract<LanguageSearchQueryResultSetDataContract> Transform(NodeBase<LanguageSearchQueryResultSetModelValueNode> models)
        {
            // Null input or a node without children yields null, not an empty contract list.
            CustomListDataContract<LanguageSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LanguageSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<LanguageSearchQueryResultSetDataContract>();

                // Each child adds exactly one entry in the same order. A child whose value is null
                // adds a null entry, because the single-item overload returns null for it.
                foreach (LanguageSearchQueryResultSetModelValueNode modelNode in models.ChildNodes)
                    dcs.Items.Add(Transform(modelNode.Value));
            }

            return (dcs);
        }

        /// <summary>
        /// Transforms the specified data contract filling the specified model or instantiating a new one.
        /// </summary>
        public static LanguageSearchQueryResultSetModel Transform(LanguageSearchQueryResultSetModel model, LanguageSearchQueryResultSetDataContract dc)
        {
		    // A null contract returns the model unchanged, which can be null.
		    if (dc != null)
            {
		        if (model == null)
			        model = new LanguageSearchQueryResultSetModel();

			    // The field nodes below are dereferenced without null checks, so a model passed in
			    // must already have all of them.
			    model.InternalUID = dc.InternalUID;
                // Unlike the outbound direction, every field is written even when the contract
                // holds a default value.
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value makes the loaded value the baseline for
                // each field.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.FlagImageHash.Value = dc.FlagImageHash;
                model.FlagImageHash.OriginalValue = model.FlagImageHash.Value;
                model.FlagImageURI.Value = dc.FlagImageURI;
                model.FlagImageURI.OriginalValue = model.FlagImageURI.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;


            }

            return (model);
        }
        /// <summary>
        /// Transforms the specified data contracts filling the specified list or instantiating a new one.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static NodeBase<LanguageSearchQueryResultSetModelValueNode> Transform(NodeBase<LanguageSearchQueryResultSetModelValueNode> list, CustomListDataContract<LanguageSearchQueryResultSetDataContract> dcs)
        {
            // The merge follows the same rules as the sentence extraction overload: null or empty
            // input returns the list as passed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LanguageSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID. Duplicate InternalUIDs among existing
                // nodes make ToDictionary throw.
                Dictionary<Guid, LanguageSearchQueryResultSetModel> mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LanguageSearchQueryResultSetModel model;
                foreach (LanguageSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // Unseen contracts become new nodes at the end; contracts already present
                    // update their model in place.
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new LanguageSearchQueryResultSetModelValueNode(model));
                        mapping.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(mapping[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion LanguageSearchQueryResultSetModel methods

        #region SentenceGetAvailableTranslationsQueryParametersModel methods


        /// <summary>
        /// Transforms the specified model to a data contract.
        /// </summary>
        public static SentenceGetAvailableTranslationsQueryParametersDataContract Transform(SentenceGetAvailableTranslationsQueryParametersModel model)
        {
		    // A null model yields a null contract.
		    SentenceGetAvailableTranslationsQueryParametersDataContract dc = null;

		    if (model != null)
		    {
			    dc = new SentenceGetAvailableTranslationsQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // SentenceIds is copied only when its node exists and is set; otherwise the
                // contract keeps its default.
                if (model.SentenceIds != null && model.SentenceIds.HasValue)
                {
                    dc.SentenceIds = new EntityIdListDataRecord();
                    // The list returned by ToNonNullableValueList is cast to the contract's record
                    // type and becomes the value sent.
                    dc.SentenceIds = (Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord)model.SentenceIds.ToNonNullableValueList();
                }
            }

		    return (dc);
        }

        /// <summary>
        /// Transforms the specified model list.
        /// </summary>
        /// <param name="models">The model list.</param>
        public static CustomListDataContract<SentenceGetAvailableTranslationsQueryParametersDataContract> Transform(NodeBase<SentenceGetAvailableTranslationsQueryParametersModelValueNode> models)
        {
            // Null input or a node without children yields null rather than an empty list.
            CustomListDataContract<SentenceGetAvailableTranslationsQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceGetAvailableTranslationsQueryParametersDataContract>();
                dcs.Items = new CustomList<SentenceGetAvailableTranslationsQueryParametersDataContract>();

                // One contract is added per child node, in order.
                foreach (SentenceGetAvailableTranslationsQueryParametersModelValueNode modelNode in models.ChildNodes)
                    dcs.Items.Add(Transform(modelNode.Value));
            }

            return (dcs);
        }

        /// <summary>
        /// Transforms the specified data contract filling the specified model or instantiating a new one.
        /// </summary>
        public static SentenceGetAvailableTranslationsQueryParametersModel Transform(SentenceGetAvailableTranslationsQueryParametersModel model, SentenceGetAvailableTranslationsQueryParametersDataContract dc)
        {
		    if (dc != null)
            {
		        if (model == null)
			        model = new SentenceGetAvailableTranslationsQueryParametersModel();

			    // Only InternalUID and SentenceIds are mapped for this parameter model.
			    model.InternalUID = dc.InternalUID;
                // A null or empty id list leaves model.SentenceIds as it was, so a reused model
                // keeps its earlier ids. Otherwise a fresh node list replaces them.
                if (dc.SentenceIds != null && dc.SentenceIds.Count > 0)
                {
                    model.SentenceIds.Value = new NodeBase<Int64ValueNode>();
                    // OriginalValue refers to the same node instance as Value, so the children
                    // added below appear through both.
                    model.SentenceIds.OriginalValue = model.SentenceIds.Value;
                    // For example, ids {7, 9} produce two Int64ValueNode children in that order.
                    foreach (long item in dc.SentenceIds)
                        model.SentenceIds.Value.AddChildNode(new Int64ValueNode(item));
                }


            }

            return (model);
        }

        /// <summary>
        /// Transforms the specified data contracts filling the specified list or instantiating a new one.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static NodeBase<SentenceGetAvailableTranslationsQueryParametersModelValueNode> Transform(NodeBase<SentenceGetAvailableTranslationsQueryParametersModelValueNode> list, CustomListDataContract<SentenceGetAvailableTranslationsQueryParametersDataContract> dcs)
        {
            // The merge follows the same rules as the overloads above: a null or empty batch
            // returns the list as passed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SentenceGetAvailableTranslationsQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID so that contracts in the batch can
                // find their model.
                Dictionary<Guid, SentenceGetAvailableTranslationsQueryParametersModel> mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SentenceGetAvailableTranslationsQueryParametersModel model;
                foreach (SentenceGetAvailableTranslationsQueryParametersDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is unseen becomes a new node and is added to
                    // the mapping. A repeat of that InternalUID in the same batch updates the
                    // model instead.
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SentenceGetAvailableTranslationsQueryParametersModelValueNode(model));
                        mapping.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(mapping[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion SentenceGetAvailableTranslationsQueryParametersModel methods

        #region GetVerticalCodesByLanguageIdsQueryResultSetModel methods


        /// <summary>
        /// Transforms the specified model to a data contract.
        /// </summary>
        public static GetVerticalCodesByLanguageIdsQueryResultSetDataContract Transform(GetVerticalCodesByLanguageIdsQueryResultSetModel model)
        {
		    // A null model yields a null contract.
		    GetVerticalCodesByLanguageIdsQueryResultSetDataContract dc = null;

		    if (model != null)
		    {
			    dc = new GetVerticalCodesByLanguageIdsQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Only the set fields are copied. Id and BaseState unwrap nullable values with the
                // double Value.
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.BaseState != null && model.BaseState.HasValue)
                    dc.BaseState = model.BaseState.Value.Value;

            
		    }

		    return (dc);
        }

        /// <summary>
        /// Transforms the specified model list.
        /// </summary>
        /// <param name="models">The model list.</param>
        public static CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract> Transform(NodeBase<GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode> models)
        {
            // Null input or a node without children yields null.
            CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetVerticalCodesByLanguageIdsQueryResultSetDataContract>();

                // Each child node contributes one contract, in order, through the single-model
                // overload above.
                foreach (GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode modelNode in models.ChildNodes)
                    dcs.Items.Add(Transform(modelNode.Value));
            }

            return (dcs);
        }

        #endregion GetVerticalCodesByLanguageIdsQueryResultSetModel methods


    }
    #endregion CoreModelsAdapter
}
