/*
 * Turns editable collections of language, sentence group, sentence and sentence value nodes into
 * create/update/delete lists for the service contracts, and builds node collections from such
 * lists. Each TransformToCUDList walks the node collection, sends each node without a positive Id
 * to a create contract and each other node to an update contract, then copies the collection's
 * removed ids into a delete list. The result object and each of its three lists are created only
 * when an entry needs them, so an empty bucket stays null and a model that yields nothing gives
 * null. Each Transform takes a CUD contract and a node list and returns the collection that
 * ModelsAdapterHelper.TransformLists builds, passing it a fresh empty node and the per-item create
 * and update conversions.
 */
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null, has no value and no removed ids, or has an empty
        /// value and no removed ids, so callers must treat null as "no changes".
        /// </summary>
        public static LanguageCUDListDataContract TransformToCUDList(LanguageModelValueNodeCollectionValueNode model)
        {
            // Left null until the first entry needs a home, which is what makes an empty result
            // come back as null rather than as an empty contract.
            LanguageCUDListDataContract dc = null;
            if (model != null)
            {
                // Removed ids are read below even when HasValue is false, so a model holding only
                // deletions still produces a contract.
                if (model.HasValue)
                {
                    foreach (var n in model.Value)
                    {
                        // A missing Id or one at or below zero means the entity has not been
                        // stored yet: Id null or -3 goes to NewEntities, Id 7 goes to
                        // ExistingEntities.
                        if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new LanguageCUDListDataContract();
                            // The wrapper and its Items list are made together on first use, so a
                            // wrapper is never left without a backing list and an unused bucket
                            // stays null.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<LanguageCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<LanguageCreateDataContract>();
                            }

                            // The create contract is built by the TransformToCreate overload that
                            // takes this node's value type, and the node keeps its place in the
                            // collection's order.
                            dc.NewEntities.Add(TransformToCreate(n.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new LanguageCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<LanguageUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<LanguageUpdateDataContract>();
                            }

                            // Existing entities keep their Id, which is how the update contract
                            // can target the stored record.
                            dc.ExistingEntities.Add(TransformToUpdate(n.Value));
                        }
                    }
                }

                // The Count check keeps an empty removed-id collection from creating an empty
                // DeletedEntities list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new LanguageCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are added in the order the model holds them, with no filtering against
                    // the new or existing entries above.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // Can be null, or can hold any mix of the three lists, each either null or non-empty.
            return dc;
        }
        /// <summary>
        /// The two lambdas look the same but bind to different Transform overloads, because C#
        /// picks each by the delegate parameter types that TransformLists expects for create and
        /// for update items.
        /// </summary>
        public static NodeBase<LanguageModelValueNode> Transform(NodeBase<LanguageModelValueNode> list, LanguageCUDListDataContract dc)
        {
            // A new empty NodeBase is passed in as the target, so the node list given by the
            // caller is not used as the output collection.
            return ModelsAdapterHelper.TransformLists<
                LanguageCUDListDataContract,
                LanguageCreateDataContract,
                LanguageUpdateDataContract,
                LanguageModelValueNode,
                LanguageModel>(dc, list, new NodeBase<LanguageModelValueNode>(),
            (a, b) => Transform(a, b),
            (a, b) => Transform(a, b));
        }

        /// <summary>
        /// Sentence group version of the language split: a null model, or one that has nothing to
        /// add, update or remove, gives null.
        /// </summary>
        public static SentenceGroupCUDListDataContract TransformToCUDList(SentenceGroupModelValueNodeCollectionValueNode model)
        {
            SentenceGroupCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var n in model.Value)
                    {
                        // Same rule as for languages: an Id of null or zero or below is a create,
                        // and any positive Id is an update.
                        if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new SentenceGroupCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<SentenceGroupCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<SentenceGroupCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(n.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new SentenceGroupCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<SentenceGroupUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<SentenceGroupUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(n.Value));
                        }
                    }
                }

                // Deletions are gathered even when the model has no value, so a group list holding
                // only removals still yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new SentenceGroupCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // Callers get null rather than an empty contract when nothing changed.
            return dc;
        }
        /// <summary>
        /// Builds a sentence group node collection from the contract, with the per-item conversion
        /// picked by overload resolution on the create and update contract types.
        /// </summary>
        public static NodeBase<SentenceGroupModelValueNode> Transform(NodeBase<SentenceGroupModelValueNode> list, SentenceGroupCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                SentenceGroupCUDListDataContract,
                SentenceGroupCreateDataContract,
                SentenceGroupUpdateDataContract,
                SentenceGroupModelValueNode,
                SentenceGroupModel>(dc, list, new NodeBase<SentenceGroupModelValueNode>(),
            (a, b) => Transform(a, b),
            (a, b) => Transform(a, b));
        }

        /// <summary>
        /// Sentence version of the same split into new, existing and deleted entities, using the
        /// sentence create and update conversions.
        /// </summary>
        public static SentenceCUDListDataContract TransformToCUDList(SentenceModelValueNodeCollectionValueNode model)
        {
            SentenceCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var n in model.Value)
                    {
                        // An unsaved sentence, with no Id or with Id at or below zero, becomes a
                        // create item. A stored one becomes an update item.
                        if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new SentenceCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<SentenceCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<SentenceCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(n.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new SentenceCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<SentenceUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<SentenceUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(n.Value));
                        }
                    }
                }

                // Only a non-null, non-empty set of removed ids creates DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new SentenceCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // Null when no bucket was filled. Otherwise only the filled buckets are set.
            return dc;
        }
        /// <summary>
        /// Returns a fresh sentence node collection filled by TransformLists from the contract and
        /// the list passed in.
        /// </summary>
        public static NodeBase<SentenceModelValueNode> Transform(NodeBase<SentenceModelValueNode> list, SentenceCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                SentenceCUDListDataContract,
                SentenceCreateDataContract,
                SentenceUpdateDataContract,
                SentenceModelValueNode,
                SentenceModel>(dc, list, new NodeBase<SentenceModelValueNode>(),
            (a, b) => Transform(a, b),
            (a, b) => Transform(a, b));
        }

        /// <summary>
        /// Sentence value version of the split. It follows the same null-when-empty rule and the
        /// same Id test as the other three.
        /// </summary>
        public static SentenceValueCUDListDataContract TransformToCUDList(SentenceValueModelValueNodeCollectionValueNode model)
        {
            SentenceValueCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var n in model.Value)
                    {
                        // Id null, 0 or -1 sends the value to NewEntities. Id 12 sends it to
                        // ExistingEntities.
                        if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new SentenceValueCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<SentenceValueCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<SentenceValueCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(n.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new SentenceValueCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<SentenceValueUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<SentenceValueUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(n.Value));
                        }
                    }
                }

                // Removed sentence value ids are copied one by one into DeletedEntities after the
                // create and update buckets are filled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new SentenceValueCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // Null when the model was null or held no new, existing or removed entries.
            return dc;
        }
    }
}
