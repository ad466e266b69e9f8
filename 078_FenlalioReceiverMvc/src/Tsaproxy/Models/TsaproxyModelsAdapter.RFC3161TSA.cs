/*
 * Converts RFC3161TSAModel view models to and from the service's create, update and read data
 * contracts. TransformToCreate and TransformToUpdate copy only the model fields that carry a
 * value. Their collection overloads walk a NodeBase's child nodes into a CustomListDataContract in
 * order. The Transform overloads go the other way: they fill an existing or new model and set each
 * field's OriginalValue equal to its Value, so the loaded data becomes the unchanged baseline, and
 * only the read-contract overload also fills audit data. The collection Transform overloads merge
 * contracts into a node list keyed by InternalUID, refreshing matching models in place and
 * appending the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    /// <summary>
    /// Models adapter for entity: RFC3161TSAModel
    /// </summary>
    public static partial class TsaproxyModelsAdapter
    {

        #region Create Transformations

        /// <summary>
        /// Transform single RFC3161TSAModel model to RFC3161TSACreateDataContract
        /// </summary>
        /// <param name="model">Model to transform</param>
        /// <returns>Transformed data contract RFC3161TSACreateDataContract</returns>
        public static RFC3161TSACreateDataContract TransformToCreate(RFC3161TSAModel model)
        {
            // Starting from null means a null model yields a null contract rather than an empty
            // one.
            RFC3161TSACreateDataContract dc = null;

            #region Transform

            if (model != null)
            {
                #region DataContract Generated
                dc = new RFC3161TSACreateDataContract();
                #endregion

                #region DataContract
                if (model != null)
                {
                    // InternalUID is copied with no HasValue test, so every contract built here
                    // carries the model's identity key.
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and reports HasValue;
                // otherwise the contract property keeps whatever the new contract was initialised
                // with.
                if ((model.GeneratedTimeField != null) && (model.GeneratedTimeField.HasValue))
                {
                    // GeneratedTimeField and Id read two levels of Value to reach the stored
                    // value, whereas TimeStampResponseField and HashData need only one.
                    dc.GeneratedTimeField = model.GeneratedTimeField.Value.Value;
                }
                if ((model.TimeStampResponseField != null) && (model.TimeStampResponseField.HasValue))
                {
                    dc.TimeStampResponseField = model.TimeStampResponseField.Value;
                }
                if ((model.HashData != null) && (model.HashData.HasValue))
                {
                    dc.HashData = model.HashData.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = model.Id.Value.Value;
                }
                #endregion
            }

            #endregion

            return dc;
        }
        /// <summary>
        /// Transform collection of RFC3161TSAModel models to RFC3161TSACreateDataContract
        /// </summary>
        /// <param name="models">Models to transform</param>
        /// <returns>Transformed data contract collection RFC3161TSACreateDataContract</returns>
        public static CustomListDataContract<RFC3161TSACreateDataContract> TransformToCreate(NodeBase<RFC3161TSAModelValueNode> models)
        {
            // Null input, or a node with no children, returns null rather than an empty list, so
            // callers must check for null before using Items.
            CustomListDataContract<RFC3161TSACreateDataContract> dcs = null;

            #region Transform

            if ((models != null) && (models.HasChildNodes))
            {
                #region DataContract

                dcs = new CustomListDataContract<RFC3161TSACreateDataContract>();
                // Items is created here because the loop below adds to it directly.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RFC3161TSACreateDataContract>();

                #endregion

                #region Transform
                foreach (RFC3161TSAModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, keeping
                    // ChildNodes order; a child whose Value is null adds a null item, since that
                    // overload returns null for null input.
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
                #endregion
            }

            #endregion

            return dcs;
        }

        #endregion

        #region Update Transformations

        /// <summary>
        /// Transform single RFC3161TSAModel model to RFC3161TSAUpdateDataContract
        /// </summary>
        /// <param name="model">Model to transform</param>
        /// <returns>Transformed data contract RFC3161TSAUpdateDataContract</returns>
        public static RFC3161TSAUpdateDataContract TransformToUpdate(RFC3161TSAModel model)
        {
            // Builds the update contract by the same rules as TransformToCreate, with
            // VersionNumber added.
            RFC3161TSAUpdateDataContract dc = null;

            #region Transform

            if (model != null)
            {
                #region DataContract Generated
                dc = new RFC3161TSAUpdateDataContract();
                #endregion

                #region DataContract
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.GeneratedTimeField != null) && (model.GeneratedTimeField.HasValue))
                {
                    dc.GeneratedTimeField = model.GeneratedTimeField.Value.Value;
                }
                if ((model.TimeStampResponseField != null) && (model.TimeStampResponseField.HasValue))
                {
                    dc.TimeStampResponseField = model.TimeStampResponseField.Value;
                }
                if ((model.HashData != null) && (model.HashData.HasValue))
                {
                    dc.HashData = model.HashData.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is the one field this contract carries beyond the create contract,
                // copied under the same HasValue rule, so an unset version leaves the contract's
                // initial value.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
                #endregion
            }

            #endregion

            return dc;
        }
        /// <summary>
        /// Transform collection of RFC3161TSAModel models to RFC3161TSAUpdateDataContract
        /// </summary>
        /// <param name="models">Models to transform</param>
        /// <returns>Transformed data contract collection RFC3161TSAUpdateDataContract</returns>
        public static CustomListDataContract<RFC3161TSAUpdateDataContract> TransformToUpdate(NodeBase<RFC3161TSAModelValueNode> models)
        {
            CustomListDataContract<RFC3161TSAUpdateDataContract> dcs = null;

            #region Transform

            // As in the create path, null or childless input gives a null list rather than an
            // empty one.
            if ((models != null) && (models.HasChildNodes))
            {
                #region DataContract

                dcs = new CustomListDataContract<RFC3161TSAUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RFC3161TSAUpdateDataContract>();

                #endregion

                #region Transform
                foreach (RFC3161TSAModelValueNode node in models.ChildNodes)
                {
                    // Items follow ChildNodes order, each built by the single-model
                    // TransformToUpdate above.
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
                #endregion
            }

            #endregion

            return dcs;
        }

        #endregion
        #region Select Transformations

        /// <summary>
        /// Transform single RFC3161TSADataContract to RFC3161TSAModel model
        /// </summary>
        /// <param name="model">Model to fill</param>
        /// <param name="dc">DataContract to transform</param>
        /// <returns>Filled model RFC3161TSAModel</returns>
        public static RFC3161TSAModel Transform(RFC3161TSAModel model, RFC3161TSADataContract dc)
        {
            #region Transform

            // A null contract returns the model argument untouched, which may itself be null.
            if (dc != null)
            {
                #region DataContract

                #region Model
                if (model == null)
                {
                    // A null model gets a fresh instance; the collection merge below relies on
                    // this for InternalUIDs it has not seen.
                    model = new RFC3161TSAModel();
                }
                #endregion

                #region DataContract Retriever
                model.InternalUID = dc.InternalUID;
                // Each field's OriginalValue is set to the new Value right after it, so the model
                // reads as unchanged against the loaded data; refreshing an existing model this
                // way also replaces any pending edits in these fields.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.GeneratedTimeField.Value = dc.GeneratedTimeField;
                model.GeneratedTimeField.OriginalValue = model.GeneratedTimeField.Value;
                model.TimeStampResponseField.Value = dc.TimeStampResponseField;
                model.TimeStampResponseField.OriginalValue = model.TimeStampResponseField.Value;
                model.HashData.Value = dc.HashData;
                model.HashData.OriginalValue = model.HashData.Value;
                #endregion

                #region Audit Retriever
    
                // Audit data is filled only in this read-contract overload; the create and update
                // overloads below skip it.
                ModelAdapterHelper.FillModelAudit(model, dc);
    
                #endregion

                #endregion
            }

            #endregion

            return model;
        }
        /// <summary>
        /// Transform collection of RFC3161TSADataContract to RFC3161TSAModel models
        /// </summary>
        /// <param name="list">Models to fill</param>
        /// <param name="dcs">DataContracts to transform</param>
        /// <returns>Filled model collection RFC3161TSAModel</returns>
        public static NodeBase<RFC3161TSAModelValueNode> Transform(NodeBase<RFC3161TSAModelValueNode> list, CustomListDataContract<RFC3161TSADataContract> dcs)
        {
            #region Transform

            // A null or empty contract list returns the list argument as given, possibly null, and
            // leaves its HasMoreChildNodes flag as it was.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<RFC3161TSAModelValueNode>();
                }
                // The paging flag is overwritten from the contract list even when merging into a
                // list that already held nodes.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID; ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                Dictionary<Guid, RFC3161TSAModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RFC3161TSAModel model;
                foreach (RFC3161TSADataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B, and the contracts are B, C, C. B is
                    // refreshed in place, the first C is appended, and the second C refreshes that
                    // new node, so the list ends as A, B, C.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RFC3161TSAModelValueNode(model));
                        // Registering the new model here makes a repeated InternalUID later in the
                        // same batch update this node instead of appending a second one.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A match is refreshed in place; nodes with no matching contract stay in
                        // the list, so this merges rather than replaces.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;

            #endregion
        }

        #endregion

         #region Create Transformations

        /// <summary>
        /// Transform single RFC3161TSACreateDataContract to RFC3161TSAModel model
        /// </summary>
        /// <param name="model">Model to fill</param>
        /// <param name="dc">DataContract to transform</param>
        /// <returns>Filled model RFC3161TSAModel</returns>
        public static RFC3161TSAModel Transform(RFC3161TSAModel model, RFC3161TSACreateDataContract dc)
        {
            #region Transform

            // Fills the same four fields as the read-contract overload, but with no audit data and
            // no VersionNumber.
            if (dc != null)
            {
                #region DataContract

                #region Model
                if (model == null)
                {
                    model = new RFC3161TSAModel();
                }
                #endregion

                #region DataContract Retriever
                // As above, each OriginalValue copies the new Value so these fields start out
                // unchanged.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.GeneratedTimeField.Value = dc.GeneratedTimeField;
                model.GeneratedTimeField.OriginalValue = model.GeneratedTimeField.Value;
                model.TimeStampResponseField.Value = dc.TimeStampResponseField;
                model.TimeStampResponseField.OriginalValue = model.TimeStampResponseField.Value;
                model.HashData.Value = dc.HashData;
                model.HashData.OriginalValue = model.HashData.Value;
                #endregion

                #endregion
            }

            #endregion

            return model;
        }
        /// <summary>
        /// Transform collection of RFC3161TSACreateDataContract to RFC3161TSAModel models
        /// </summary>
        /// <param name="list">Models to fill</param>
        /// <param name="dcs">DataContracts to transform</param>
        /// <returns>Filled model collection RFC3161TSAModel</returns>
        public static NodeBase<RFC3161TSAModelValueNode> Transform(NodeBase<RFC3161TSAModelValueNode> list, CustomListDataContract<RFC3161TSACreateDataContract> dcs)
        {
            #region Transform

            // Same InternalUID merge as the read-contract overload: null or empty input returns
            // the list as given, and existing nodes are refreshed while new ones are appended.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<RFC3161TSAModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, RFC3161TSAModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RFC3161TSAModel model;
                foreach (RFC3161TSACreateDataContract dc in dcs.Items)
                {
                    // The dictionary update after an append keeps repeated InternalUIDs in one
                    // batch from producing duplicate nodes.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RFC3161TSAModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;

            #endregion
        }

        #endregion

        #region Update Transformations

        /// <summary>
        /// Transform single RFC3161TSAUpdateDataContract to RFC3161TSAModel model
        /// </summary>
        /// <param name="model">Model to fill</param>
        /// <param name="dc">DataContract to transform</param>
        /// <returns>Filled model RFC3161TSAModel</returns>
        public static RFC3161TSAModel Transform(RFC3161TSAModel model, RFC3161TSAUpdateDataContract dc)
        {
            #region Transform

            // Matches the create-contract overload but also restores VersionNumber, with no audit
            // fill.
            if (dc != null)
            {
                #region DataContract

                #region Model
                if (model == null)
                {
                    model = new RFC3161TSAModel();
                }
                #endregion

                #region DataContract Retriever
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.GeneratedTimeField.Value = dc.GeneratedTimeField;
                model.GeneratedTimeField.OriginalValue = model.GeneratedTimeField.Value;
                model.TimeStampResponseField.Value = dc.TimeStampResponseField;
                model.TimeStampResponseField.OriginalValue = model.TimeStampResponseField.Value;
                model.HashData.Value = dc.HashData;
                model.HashData.OriginalValue = model.HashData.Value;
                // VersionNumber gets the same Value/OriginalValue pairing, so the version read
                // from the contract is part of the unchanged baseline.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                #endregion

                #endregion
            }

            #endregion

            return model;
        }
        /// <summary>
        /// Transform collection of RFC3161TSAUpdateDataContract to RFC3161TSAModel models
        /// </summary>
        /// <param name="list">Models to fill</param>
        /// <param name="dcs">DataContracts to transform</param>
        /// <returns>Filled model collection RFC3161TSAModel</returns>
        public static NodeBase<RFC3161TSAModelValueNode> Transform(NodeBase<RFC3161TSAModelValueNode> list, CustomListDataContract<RFC3161TSAUpdateDataContract> dcs)
        {
            #region Transform

            // Null or empty contracts return the list as given; otherwise the paging flag is
            // overwritten and contracts merge by InternalUID.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<RFC3161TSAModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, RFC3161TSAModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RFC3161TSAModel model;
                foreach (RFC3161TSAUpdateDataContract dc in dcs.Items)
                {
                    // Unseen InternalUIDs get a new model and node, and are registered in the
                    // dictionary so a later duplicate in this batch refreshes that node.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RFC3161TSAModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is refreshed in place, and its node position in the
                        // list does not change.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;

            #endregion
        }

        #endregion
    }
}
