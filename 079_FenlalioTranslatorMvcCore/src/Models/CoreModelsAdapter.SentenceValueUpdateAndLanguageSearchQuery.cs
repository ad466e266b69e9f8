namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// A adapter for transforming  Mvc models into data contracts and backwards.
    /// It is actually a collection of static methods forming a logical unit per model/datacontract.
    /// This partial expands the adapter with the models/data contracts for the Core BLC.
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Transforms a list of Sentence Value data contracts in its respective models, puts them into the Node list structure also setting the childindex property.
        /// </summary>
        /// <param name="list">The linked list of SentenceValue models.</param>
        /// <param name="dcs">The sentence value data contract list.</param>
        /// <returns>The model linked list with all the elements from the data contract already transformed.</returns>
        public static NodeBase<SentenceValueModelValueNode> Transform(NodeBase<SentenceValueModelValueNode> list, CustomListDataContract<Translator.Services.Contracts.Core.SentenceValueCreateDataContract> dcs)
        {
            // Nothing is touched for a null or empty contract list. HasMoreChildNodes keeps its
            // old value, and a null list is returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                // if the model list is null, we need to create it
                if (list == null)
                {
                    list = new NodeBase<SentenceValueModelValueNode>();
                }

                // set the flag that inform if more entities are available from the data source
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // create a dictionary that fix the problem of perfomance during the search
                var dicList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Each contract item either updates the model that already has its InternalUID or
                // becomes a new node. Given list {A} and contract items A, B, A, the first A
                // updates the existing model, B adds a node, and the second A updates that same
                // model again. The list ends with two nodes.
                foreach (var dc in dcs.Items)
                {
                    // check if is not on the list, so it should be created
                    if (!dicList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SentenceValueModelValueNode(model));
                        // Registering the new model here means a later item in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        dicList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // there is an item, update the values
                        Transform(dicList[dc.InternalUID], dc);
                    }
                }
            }

            // This is the caller's list, or a new one when the caller passed null and there were
            // items to merge.
            return list;
        }

        #region SentenceValue

        /// <summary>
        /// Transforms a sentence value update data contract in a valid model.
        /// </summary>
        /// <param name="model">The sentence value model that needs to get the transformation.</param>
        /// <param name="dc">The sentence value update data contract that will be used for the transformation.</param>
        /// <returns>The sentence value update data contract already transformed in a model.
        /// In the case of a null data contract, returns the model itself.</returns>
        public static SentenceValueModel Transform(SentenceValueModel model, Translator.Services.Contracts.Core.SentenceValueUpdateDataContract dc)
        {
            // If the data contract is not null, then there is something to be resolved, else, just give the model back
            if (dc != null)
            {
               // if model is null, create it
                if (model == null)
                {
                    // A new model is created here, and the method returns it rather than the
                    // caller's null.
                    model = new SentenceValueModel();
                }

                model.InternalUID = dc.InternalUID;

                            
                model.Id.Value = dc.Id;
                // Value and OriginalValue are set together, so after the transform both hold the
                // contract's value.
                model.Id.OriginalValue = model.Id.Value;

                            
                // A null text in the contract keeps the model's current text. Id,
                // CreatedFromImport and VersionNumber are always overwritten.
                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }

                            
                model.CreatedFromImport.Value = dc.CreatedFromImport;
                model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;

                            
                // This is only copied when the contract carries a language, so an update without
                // one keeps the model's previous LanguageId.
                if (dc.LanguageId.HasValue)
                {
                    model.LanguageId.Value = dc.LanguageId;
                    model.LanguageId.OriginalValue = model.LanguageId.Value;
                }

                            
                // This is only copied when present. A missing SentenceId leaves the model's
                // earlier value in place.
                if (dc.SentenceId.HasValue)
                {
                    model.SentenceId.Value = dc.SentenceId;
                    model.SentenceId.OriginalValue = model.SentenceId.Value;
                }

                            
                // This is overwritten on every call, including when the model is an existing one
                // being updated.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                            
            }

            // With a null contract, the model passed in comes back unchanged, which may be null.
            return model;
        }

        /// <summary>
        /// Transforms a list of sentence value data contracts in its respective models, puts them into the Node list structure also setting the childindex property.
        /// </summary>
        /// <param name="list">The linked list of sentence value models.</param>
        /// <param name="dcs">The sentence value data contract list.</param>
        /// <returns>The model linked list with all the elements from the data contract already transformed.</returns>
        public static NodeBase<SentenceValueModelValueNode> Transform(NodeBase<SentenceValueModelValueNode> list, CustomListDataContract<Translator.Services.Contracts.Core.SentenceValueUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the node list and its HasMoreChildNodes flag as
            // they were. A null list stays null.
            if (dcs != null && dcs.Count > 0)
            {
                // if the model list is null, we need to create it
                if (list == null)
                {
                    list = new NodeBase<SentenceValueModelValueNode>();
                }

                // set the flag that inform if more entities are available from the data source
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // create a dictionary that fix the problem of perfomance during the search
                var dicList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // This follows the same merge rule as the other list overloads. A model found by
                // InternalUID is updated in place and an unknown one is appended. With list {A}
                // and items A, B, A, the result holds two nodes, and the last A's values win.
                foreach (var dc in dcs.Items)
                {
                    // check if is not on the list, so it should be created
                    if (!dicList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SentenceValueModelValueNode(model));
                        // Keeps the dictionary in step with the node list so a repeated
                        // InternalUID in the batch does not add a duplicate node.
                        dicList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // there is an item, update the values
                        Transform(dicList[dc.InternalUID], dc);
                    }
                }
            }

            // This is the same node list instance the caller passed, unless it was null and items
            // arrived.
            return list;
        }

        #endregion

        #region LanguageSearch

        /// <summary>
        /// Transforms a query result set model in a valid data contract.
        /// </summary>
        /// <param name="model">The query result set model.</param>
        /// <returns>The data contract generated from the given model or null in the case of a null model.</returns>
        public static Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract Transform(LanguageSearchQueryQueryResultSetModel model)
        {
            Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract dc = null;
            // A null model gives a null contract rather than an empty one.
            if (model != null)
            {
                dc = new Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and holds a value. Otherwise the
                // contract keeps its default for that member.
                if (model.LanguageId != null && model.LanguageId.HasValue)
                {
                    // The model's value is itself nullable, so it is unwrapped a second time.
                    // HasValue guards the unwrapping.
                    dc.LanguageId = model.LanguageId.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of query result set models in its respective data contracts list.
        /// </summary>
        /// <param name="models">The linked list of query result set models.</param>
        /// <returns>The data contract list with all the elements from the model already transformed.
        /// In the case of a null linked list or a linked list without any item, returns a null list of data contracts.</returns>
        public static CustomListDataContract<Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract> Transform(NodeBase<LanguageSearchQueryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract> dcs = null;
            // Both a null list and a list without child nodes give null rather than an empty
            // contract list, so callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each node's model is converted one by one, and a node holding a null model
                    // adds a null entry.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms a query result set data contract in a valid model.
        /// </summary>
        /// <param name="model">The query result set model that needs to get the transformation.</param>
        /// <param name="dc">The query result set data contract that will be used for the transformation.</param>
        /// <returns>The query result set data contract already transformed in a model.
        /// In the case of a null data contract, returns the model itself.</returns>
        public static LanguageSearchQueryQueryResultSetModel Transform(LanguageSearchQueryQueryResultSetModel model, Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract dc)
        {
            // If the data contract is not null, then there is something to be resolved, else, just give the model back
            if (dc != null)
            {
               // if model is null, create it
                if (model == null)
                {
                    model = new LanguageSearchQueryQueryResultSetModel();
                }

                // Unlike the reverse direction, these assignments are unconditional, so null or
                // default contract values overwrite whatever the model held.
                model.InternalUID = dc.InternalUID;

                            
                model.LanguageId.Value = dc.LanguageId;
                model.LanguageId.OriginalValue = model.LanguageId.Value;

                            
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                            
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                            
            }

            // This returns the given model untouched when the contract is null.
            return model;
        }

        /// <summary>
        /// Transforms a list of query result set data contracts in its respective models, puts them into the Node list structure also setting the childindex property.
        /// </summary>
        /// <param name="list">The linked list of query result set models.</param>
        /// <param name="dcs">The query result set data contract list.</param>
        /// <returns>The model linked list with all the elements from the data contract already transformed.</returns>
        public static NodeBase<LanguageSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<LanguageSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<Translator.Services.Contracts.Core.LanguageSearchQueryQueryResultSetDataContract> dcs)
        {
            // An empty or null result set changes nothing, and a null list is returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                // if the model list is null, we need to create it
                if (list == null)
                {
                    list = new NodeBase<LanguageSearchQueryQueryResultSetModelValueNode>();
                }

                // set the flag that inform if more entities are available from the data source
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // create a dictionary that fix the problem of perfomance during the search
                var dicList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // This merges by InternalUID. Existing result models are refreshed in place and
                // only unseen identifiers add nodes, so node order follows first appearance.
                foreach (var dc in dcs.Items)
                {
                    // check if is not on the list, so it should be created
                    if (!dicList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new LanguageSearchQueryQueryResultSetModelValueNode(model));
                        // Added to the lookup so a repeated InternalUID later in the same batch
                        // lands on this model.
                        dicList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // there is an item, update the values
                        Transform(dicList[dc.InternalUID], dc);
                    }
                }
            }

            // This is the caller's list, or a new one when it was null and results arrived.
            return list;
        }

        #endregion

        #region SentenceGroupSearch

        /// <summary>
        /// Transforms a sentence group search query parameters model in a valid data contract.
        /// </summary>
        /// <param name="model">The sentence group search query parameters model.</param>
        /// <returns>The data contract generated from the given model or null in the case of a null model.</returns>
        public static Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract Transform(SentenceGroupSearchQueryParametersModel model)
        {
            Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract dc = null;
            // A null parameters model yields a null contract.
            if (model != null)
            {
                dc = new Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each search criterion is copied only when set. Unset criteria stay at the
                // contract's defaults, so an empty model produces a contract carrying only
                // InternalUID.
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.GroupType != null && model.GroupType.HasValue)
                {
                    // GroupType holds a nullable value and needs a second unwrap after the
                    // HasValue check.
                    dc.GroupType = model.GroupType.Value.Value;
                }

                // StartIdx and EndIdx are copied independently, so one can be sent without the
                // other.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }

                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam is unwrapped twice in the same way as GroupType.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of sentence group search query parameters models in its respective data contracts list.
        /// </summary>
        /// <param name="models">The linked list of sentence group search query parameters models.</param>
        /// <returns>The data contract list with all the elements from the model already transformed.
        /// In the case of a null linked list or a linked list without any item, returns a null list of data contracts.</returns>
        public static CustomListDataContract<Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract> Transform(NodeBase<SentenceGroupSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract> dcs = null;
            // A null or childless node list returns null, not an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // A node whose model is null contributes a null entry to Items.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        #endregion
    }
}
