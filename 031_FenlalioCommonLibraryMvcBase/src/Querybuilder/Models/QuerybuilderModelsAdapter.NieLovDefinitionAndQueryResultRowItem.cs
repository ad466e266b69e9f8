/*
 * Converts query builder models to and from their service data contracts, for LOV definitions and
 * for query result row items. The outbound methods build a contract from a model, copying only the
 * fields whose wrappers hold a value; their list forms walk a tree node's children and convert
 * each child's Value. The inbound Transform overloads copy a read, create or update contract onto
 * an existing or new model and set each field's OriginalValue to the value just loaded. Their list
 * forms merge contracts into a node list by InternalUID. Nested Items are converted by overloads
 * defined in other parts of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Container class for QuerybuilderModels adapter calls
    /// </summary>
    public static partial class QuerybuilderModelsAdapter
    {

        #region NieLovDefinitionModel

		#region Transform List to Update


		/// <summary>
		/// Transforms the specified model to CUD.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns>NieLovDefinitionUpdateDataContract.</returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract TransformToUpdate(NieLovDefinitionModel model)
        {
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract();

                // InternalUID is copied without a HasValue check, unlike the wrapped fields below,
                // so the contract always carries the model's identity.
                if (model != null) dc.InternalUID = model.InternalUID;

                // A field whose wrapper is missing or has no value is skipped, and the contract
                // keeps its default for that member.
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                // Items is passed whole to TransformToCUDList, defined in another part of this
                // partial class; a null Items leaves the contract's Items unset.
                if (model.Items != null) dc.Items = TransformToCUDList(model.Items);
                // Id and VersionNumber are unwrapped twice (Value.Value), unlike Name, so the
                // contract receives the inner value rather than the wrapper's content.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }


		/// <summary>
		/// Transforms the specified models to CUD.
		/// </summary>
		/// <param name="models">The models.</param>
		/// <returns>Fenlalio.CommonLibrary.SOA.CustomListDataContract&lt;NieLovDefinitionUpdateDataContract&gt;.</returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract> dc = null;

            // A null tree, or one with no child nodes, yields null instead of an empty list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract>();
                // Items must be created here because the list contract is filled through
                // Items.Add.
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract>();

                foreach (NieLovDefinitionModelValueNode model in models.ChildNodes)
                {
                    // Conversion follows ChildNodes order, one contract per child; a child whose
                    // Value is null adds a null entry, because the single-model overload returns
                    // null.
                    dc.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dc;
        }


        #endregion

        #region Transform List to Model

		/// <summary>
		/// Transforms the specified model.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="dc">The dc.</param>
		/// <returns>NieLovDefinitionModel.</returns>
		public static NieLovDefinitionModel Transform(NieLovDefinitionModel model, Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may
            // itself be null.
            if (dc != null)
            {
                if (model == null) model = new NieLovDefinitionModel();

                model.InternalUID = dc.InternalUID;
                // Id, Name and Items are dereferenced without null checks, so the model must
                // already hold these wrappers, whether passed in or newly built.
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the two equal right after
                // loading, so only later edits make them differ.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                    // A null Items on the contract leaves the model's existing Items and their
                    // OriginalValue as they were.
                    if (dc.Items != null)

                    {
                        // The current Items value is passed in, so the matching overload can merge
                        // into it and update existing entries in place rather than replacing them.
                        model.Items.Value = Transform(model.Items.Value, dc.Items);
                        model.Items.OriginalValue = model.Items.Value;
                    }                
                
                // Of the three single-model inbound overloads, only this one for the read contract
                // calls FillModelAudit; the create and update versions do not.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }


		/// <summary>
		/// Transforms the specified list.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="dcs">The DCS.</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase&lt;NieLovDefinitionModelValueNode&gt;.</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionDataContract> dcs)
        {
            // A null or empty contract list is a no-op: the list is returned as passed, and it
            // stays null if it was null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode>();

                // HasMoreChildNodes is overwritten with this batch's HasMoreEntities flag, so the
                // latest merge decides whether more entries are reported.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing nodes are indexed by InternalUID for matching; the LINQ
                // ToDictionary call throws if two existing nodes share an InternalUID.
                Dictionary<Guid, NieLovDefinitionModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B, and the contracts hold B and C. B is
                    // updated in place, C is appended as a new node, and A stays, because no node
                    // is ever removed here.
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-model overload build a fresh model, which
                        // is then wrapped in a node.
                        var model = Transform(null, dc);

                        list.AddChildNode(new NieLovDefinitionModelValueNode(model));

                        // The new model is added to the index, so a later contract in the same
                        // batch with this InternalUID updates it instead of appending a duplicate
                        // node.
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the model held by the existing
                        // node is changed in place.
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region Transform List to CreateDataContract

        #region Transform to CreateDataContract

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>NieLovDefinitionModel.</returns>
        public static NieLovDefinitionModel Transform(NieLovDefinitionModel model, Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionCreateDataContract dc)
        {
            // Same copy as the read overload, but without FillModelAudit and without
            // VersionNumber, since neither is taken from the create contract here.
            if (dc != null)
            {
                if (model == null) model = new NieLovDefinitionModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                    if (dc.Items != null)

                    {
                        // Items goes through the overload that matches the type of the create
                        // contract's Items, merging into the current value.
                        model.Items.Value = Transform(model.Items.Value, dc.Items);
                        model.Items.OriginalValue = model.Items.Value;
                    }                
                

            }

            return model;
        }
        #endregion

		/// <summary>
		/// Transforms the specified list.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="dcs">The DCS.</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase&lt;NieLovDefinitionModelValueNode&gt;.</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionCreateDataContract> dcs)
        {
            // Same merge as the read-contract list overload: match by InternalUID, update in
            // place, append unknown entries, remove none.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, NieLovDefinitionModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionCreateDataContract dc in dcs.Items)
                {
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the create-contract single-model overload above, because dc
                        // is typed as the create contract.
                        var model = Transform(null, dc);

                        list.AddChildNode(new NieLovDefinitionModelValueNode(model));

                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region Transform List to UpdateDataContract

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>NieLovDefinitionModel.</returns>
        public static NieLovDefinitionModel Transform(NieLovDefinitionModel model, Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract dc)
        {
            // Same copy as the read overload plus VersionNumber; audit fields are not filled from
            // the update contract.
            if (dc != null)
            {
                if (model == null) model = new NieLovDefinitionModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                    if (dc.Items != null)

                    {
                        model.Items.Value = Transform(model.Items.Value, dc.Items);
                        model.Items.OriginalValue = model.Items.Value;
                    }                
                
                // VersionNumber's OriginalValue is reset with the other fields, so a model filled
                // from an update contract shows no pending change.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

		/// <summary>
		/// Transforms the specified list.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="dcs">The DCS.</param>
		/// <returns>Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase&lt;NieLovDefinitionModelValueNode&gt;.</returns>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract> dcs)
        {
            // Same merge by InternalUID as the other list overloads, taking update contracts as
            // input.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, NieLovDefinitionModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovDefinitionUpdateDataContract dc in dcs.Items)
                {
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the update-contract single-model overload, so new models
                        // also receive VersionNumber.
                        var model = Transform(null, dc);

                        list.AddChildNode(new NieLovDefinitionModelValueNode(model));

                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #endregion

        #region QueryResultRowItemModel

		#region Transform List to CreateDataContract


		/// <summary>
		/// Transforms the specified model to CUD.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns>QueryResultRowItemDataContract.</returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemDataContract Transform(QueryResultRowItemModel model)
        {
            // Null is returned for a null model, and the list overload below passes that null on
            // as an entry.
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemDataContract dc = null;

            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;

                // Value and Id are copied only when their wrappers hold a value; Id is unwrapped
                // twice, as in the LOV definition conversion.
                if (model.Value != null && model.Value.HasValue) dc.Value = model.Value.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                // Audit data is filled through ModelHelper.FillAuditData with the contract and the
                // model; the update conversion below makes no such call.
                MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }


		/// <summary>
		/// Transforms the specified models to CUD.
		/// </summary>
		/// <param name="models">The models.</param>
		/// <returns>Fenlalio.CommonLibrary.SOA.CustomListDataContract&lt;QueryResultRowItemDataContract&gt;.</returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QueryResultRowItemModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemDataContract> dc = null;

            // An absent or childless tree yields null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemDataContract>();
                foreach (QueryResultRowItemModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model Transform above, including
                    // its audit filling, in ChildNodes order.
                    dc.Items.Add(Transform(model.Value));
                }
            }

            return dc;
        }


        #endregion

        #region Transform List to UpdateDataContract


		/// <summary>
		/// Transforms the specified model to CUD.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns>QueryResultRowItemUpdateDataContract.</returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract TransformToUpdate(QueryResultRowItemModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract dc = null;

            // Mirrors the row item conversion above, but adds VersionNumber and leaves out the
            // audit data.
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;

                if (model.Value != null && model.Value.HasValue) dc.Value = model.Value.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                // VersionNumber is copied only when its wrapper holds a value; otherwise the
                // contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }


		/// <summary>
		/// Transforms the specified models to CUD.
		/// </summary>
		/// <param name="models">The models.</param>
		/// <returns>Fenlalio.CommonLibrary.SOA.CustomListDataContract&lt;QueryResultRowItemUpdateDataContract&gt;.</returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QueryResultRowItemModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract> dc = null;

            // An absent or childless tree yields null; otherwise each child becomes one update
            // contract, in ChildNodes order.
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowItemUpdateDataContract>();

                foreach (QueryResultRowItemModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dc;
        }


        #endregion

        #endregion

    }
}
