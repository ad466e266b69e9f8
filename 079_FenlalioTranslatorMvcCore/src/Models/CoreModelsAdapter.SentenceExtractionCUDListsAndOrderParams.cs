/*
 * Converts between the tree-model nodes used on the MVC side and the service data contracts for
 * sentence values, sentence extractions, horizontal languages and several order-parameter lists.
 * For the CUD lists, TransformToCUDList sorts a collection node's items into new and existing
 * entities by their Id and adds the removed ids as deletions. The matching Transform overloads
 * hand the reverse direction to ModelsAdapterHelper.TransformLists and pass it other Transform
 * overloads as callbacks. For order parameters, one overload wraps each contract in a value node
 * and the other unwraps child nodes back into a contract list. Both carry the "has more" paging
 * flag across.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// Contain logic for transforming and adapting of core models.
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Transforms CUD entity to ValueNodeBase.
        /// </summary>
        /// <param name="list">list <see cref="SentenceValueModelValueNode"/></param>
        /// <param name="dc">entity <see cref="SentenceValueCUDListDataContract"/></param>
        /// <returns>Tree model list of <see cref="SentenceValueModelValueNode"/></returns>
        public static NodeBase<SentenceValueModelValueNode> Transform(NodeBase<SentenceValueModelValueNode> list, SentenceValueCUDListDataContract dc)
        {
            // The incoming contract, the caller's list and a fresh empty node go to the shared
            // helper. The compiler binds the two Transform method groups to whichever overloads in
            // this partial class match the helper's delegate parameter types.
            return ModelsAdapterHelper.TransformLists<SentenceValueCUDListDataContract, SentenceValueCreateDataContract, SentenceValueUpdateDataContract, SentenceValueModelValueNode, SentenceValueModel>(dc, list, new NodeBase<SentenceValueModelValueNode>(), Transform, Transform);
        }

                /// <summary>
        /// Transforms ValueNodeBase in CUD entity.
        /// It checks if there is a value, then if value should be created or updated.
        /// </summary>
        /// <param name="model">List of values for transforming.</param>
        /// <returns>Entity of <see cref="SentenceExtractionCUDListDataContract"/>.</returns>
        public static SentenceExtractionCUDListDataContract TransformToCUDList(SentenceExtractionModelValueNodeCollectionValueNode model)
        {
            // Stays null unless at least one item or one removed id is found. A null model, a
            // model without a value and no removals, or an empty one all give null rather than an
            // empty contract.
            SentenceExtractionCUDListDataContract cuddlc = null;

            if (model is not null)
            {
                // Items are read only when the node reports a value. Removed ids below are handled
                // either way, so a model holding only deletions still produces a contract.
                if (model.HasValue)
                {
                    foreach (SentenceExtractionModelValueNode item in model.Value)
                    {
                        // An item counts as new when its Id is missing or not positive. For
                        // example, Id null, 0 or -3 go through TransformToCreate, while Id 7 goes
                        // through TransformToUpdate into ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // Lazy creation on the first item keeps the result null until
                            // something actually has to be sent.
                            cuddlc ??= new SentenceExtractionCUDListDataContract();
                            // The create list and its Items are built only once. Every later new
                            // item is appended to that same list, keeping the order of
                            // model.Value.
                            cuddlc.NewEntities ??= new CustomListDataContract<SentenceExtractionCreateDataContract>
                            {
                                Items = new Fenlalio.CommonLibrary.Collections.CustomList<SentenceExtractionCreateDataContract>(),
                            };
                            cuddlc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            // Same lazy creation as the create branch, since the first item may
                            // just as well be an existing one.
                            cuddlc ??= new SentenceExtractionCUDListDataContract();
                            // ExistingEntities gets its own list the first time an item with a
                            // positive Id appears. NewEntities stays null if no item is new.
                            cuddlc.ExistingEntities ??= new CustomListDataContract<SentenceExtractionUpdateDataContract>
                            {
                                Items = new Fenlalio.CommonLibrary.Collections.CustomList<SentenceExtractionUpdateDataContract>(),
                            };
                            // Each existing item becomes an update contract. Its positive Id is
                            // what tells the two branches apart.
                            cuddlc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A null or empty RemovedIds leaves DeletedEntities unset. The result can
                // therefore hold only creates and updates, with no delete list at all.
                if (model.RemovedIds is not null && model.RemovedIds.Count > 0)
                {
                    cuddlc ??= new SentenceExtractionCUDListDataContract();
                    cuddlc.DeletedEntities ??= new CustomListDataContract<long>
                    {
                        Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(),
                    };
                    // Ids are copied in their stored order without filtering, so duplicates or ids
                    // that also appear among the updated items pass through unchanged.
                    foreach (long id in model.RemovedIds)
                    {
                        cuddlc.DeletedEntities.Add(id);
                    }
                }
            }

            return cuddlc;
        }

        /// <summary>
        /// Transforms CUD entity to ValueNodeBase.
        /// </summary>
        /// <param name="list">List of values for transforming.</param>
        /// <param name="dc">CUD entity.</param>
        /// <returns>Enumerable list of <see cref="SentenceExtractionModelValueNode"/>.</returns>
        public static NodeBase<SentenceExtractionModelValueNode> Transform(NodeBase<SentenceExtractionModelValueNode> list, SentenceExtractionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SentenceExtractionCUDListDataContract, SentenceExtractionCreateDataContract, SentenceExtractionUpdateDataContract, SentenceExtractionModelValueNode, SentenceExtractionModel>(dc, list, new NodeBase<SentenceExtractionModelValueNode>(), Transform, Transform);
        }

                /// <summary>
        /// Transforms ValueNodeBase in CUD entity.
        /// It checks if there is a value, then if value should be created or updated.
        /// </summary>
        /// <param name="model">List of values for transforming.</param>
        /// <returns>Entity of <see cref="HorizontalLanguageCUDListDataContract"/>.</returns>
        public static HorizontalLanguageCUDListDataContract TransformToCUDList(HorizontalLanguageModelValueNodeCollectionValueNode model)
        {
            // Follows the same rule as the sentence-extraction version: null is returned when
            // there is nothing to create, update or delete.
            HorizontalLanguageCUDListDataContract cuddlc = null;

            if (model is not null)
            {
                if (model.HasValue)
                {
                    foreach (HorizontalLanguageModelValueNode item in model.Value)
                    {
                        // Here too, a missing or non-positive Id such as 0 selects the create
                        // path, and a positive Id such as 12 selects the update path.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            cuddlc ??= new HorizontalLanguageCUDListDataContract();
                            cuddlc.NewEntities ??= new CustomListDataContract<HorizontalLanguageCreateDataContract>
                            {
                                Items = new Fenlalio.CommonLibrary.Collections.CustomList<HorizontalLanguageCreateDataContract>(),
                            };
                            // TransformToCreate for the horizontal-language model shapes the
                            // new-entity contract, appended in item order.
                            cuddlc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            cuddlc ??= new HorizontalLanguageCUDListDataContract();
                            cuddlc.ExistingEntities ??= new CustomListDataContract<HorizontalLanguageUpdateDataContract>
                            {
                                Items = new Fenlalio.CommonLibrary.Collections.CustomList<HorizontalLanguageUpdateDataContract>(),
                            };
                            // The update contract keeps the item's existing positive Id for the
                            // service to match against.
                            cuddlc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions are gathered even when model.HasValue is false, so a removal-only edit
                // is still sent.
                if (model.RemovedIds is not null && model.RemovedIds.Count > 0)
                {
                    cuddlc ??= new HorizontalLanguageCUDListDataContract();
                    cuddlc.DeletedEntities ??= new CustomListDataContract<long>
                    {
                        Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(),
                    };
                    foreach (long id in model.RemovedIds)
                    {
                        cuddlc.DeletedEntities.Add(id);
                    }
                }
            }

            return cuddlc;
        }

        /// <summary>
        /// Transforms CUD entity to ValueNodeBase.
        /// </summary>
        /// <param name="list">List of values for transforming.</param>
        /// <param name="dc">CUD entity.</param>
        /// <returns>Enumerable list of <see cref="HorizontalLanguageModelValueNode"/>.</returns>
        public static NodeBase<HorizontalLanguageModelValueNode> Transform(NodeBase<HorizontalLanguageModelValueNode> list, HorizontalLanguageCUDListDataContract dc)
        {
            // Same helper call as the other CUD overloads, typed for horizontal languages. The
            // Transform callbacks are resolved by the compiler against the helper's delegate
            // parameters.
            return ModelsAdapterHelper.TransformLists<HorizontalLanguageCUDListDataContract, HorizontalLanguageCreateDataContract, HorizontalLanguageUpdateDataContract, HorizontalLanguageModelValueNode, HorizontalLanguageModel>(dc, list, new NodeBase<HorizontalLanguageModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Transforms TreeModel in TreeModel
        /// </summary>
        /// <param name="list">list <see cref="SentenceGetAllByLanguageAndGroupOrderParamValueNode"/></param>
        /// <param name="enumDcList">enum entity <see cref="SentenceGetAllByLanguageAndGroupOrderParamDataContract"/></param>
        /// <returns>Tree model list of <see cref="SentenceGetAllByLanguageAndGroupOrderParamValueNode"/></returns>
        public static NodeBase<SentenceGetAllByLanguageAndGroupOrderParamValueNode> Transform(NodeBase<SentenceGetAllByLanguageAndGroupOrderParamValueNode> list, CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract> enumDcList)
        {
            // A null list is swapped for an empty node, so this method never returns null.
            if (list is null)
            {
                list = new NodeBase<SentenceGetAllByLanguageAndGroupOrderParamValueNode>();
            }

            // With a null or empty contract list the caller's list, or the empty node above, is
            // returned as is.
            if (enumDcList is not null && enumDcList.Count > 0)
            {
                // A non-empty contract list replaces the caller's node entirely. Any children it
                // already had are not kept.
                list = new NodeBase<SentenceGetAllByLanguageAndGroupOrderParamValueNode>();
                // The paging flag moves with the data, so a view can tell that the service held
                // back further entries.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (SentenceGetAllByLanguageAndGroupOrderParamDataContract item in enumDcList.Items)
                {
                    // One child node per contract, in the contract list's order. For example,
                    // three contracts give three children.
                    list.AddChildNode(new SentenceGetAllByLanguageAndGroupOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms TreeModel back to <see cref="CustomListDataContract{SentenceGetAllByLanguageAndGroupOrderParamDataContract}"/>
        /// </summary>
        /// <param name="node">Tree model <see cref="SentenceGetAllByLanguageAndGroupOrderParamValueNode"/></param>
        /// <returns>Return enum datacontract list of <see cref="CustomListDataContract{SentenceGetAllByLanguageAndGroupOrderParamDataContract}"/></returns>
        public static CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract> Transform(NodeBase<SentenceGetAllByLanguageAndGroupOrderParamValueNode> node)
        {
            // For a null node or a node without children this new, empty contract is the result.
            // This method assigns no Items to it in that case.
            CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract> clDc = new CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract>();
            if (node is not null && node.ChildNodesCount > 0)
            {
                clDc = new CustomListDataContract<SentenceGetAllByLanguageAndGroupOrderParamDataContract>();
                // Items is set explicitly before the loop so that the Add calls below have a list
                // to append to.
                clDc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SentenceGetAllByLanguageAndGroupOrderParamDataContract>();
                // The tree's "more children" flag is carried back as HasMoreEntities, mirroring
                // the forward overload.
                clDc.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SentenceGetAllByLanguageAndGroupOrderParamValueNode value in node.ChildNodes)
                {
                    // Children without a value, or with a null Value, are skipped. With three
                    // children of which one is empty, Items ends up with two entries while
                    // HasMoreEntities is still copied.
                    if (value.HasValue && value.Value is not null)
                    {
                        // The inner Value of the node's value is the data contract itself, which
                        // goes into the list unchanged.
                        clDc.Items.Add(value.Value.Value);
                    }
                }
            }

            return clDc;
        }
        
        /// <summary>
        /// Transforms TreeModel in TreeModel
        /// </summary>
        /// <param name="list">list <see cref="LanguageIndexedSearchOrderParamValueNode"/></param>
        /// <param name="enumDcList">enum entity <see cref="LanguageIndexedSearchOrderParamDataContract"/></param>
        /// <returns>Tree model list of <see cref="LanguageIndexedSearchOrderParamValueNode"/></returns>
        public static NodeBase<LanguageIndexedSearchOrderParamValueNode> Transform(NodeBase<LanguageIndexedSearchOrderParamValueNode> list, CustomListDataContract<LanguageIndexedSearchOrderParamDataContract> enumDcList)
        {
            // Replacing null with an empty node means the caller always gets a usable tree back.
            if (list is null)
            {
                list = new NodeBase<LanguageIndexedSearchOrderParamValueNode>();
            }

            // Both a null and a zero-count contract list leave the current list untouched.
            if (enumDcList is not null && enumDcList.Count > 0)
            {
                // A fresh node is built from the contracts, so earlier children of the passed-in
                // list are dropped.
                list = new NodeBase<LanguageIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (LanguageIndexedSearchOrderParamDataContract item in enumDcList.Items)
                {
                    // Each order-parameter contract is wrapped in its own value node and added in
                    // list order.
                    list.AddChildNode(new LanguageIndexedSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms TreeModel back to <see cref="CustomListDataContract{LanguageIndexedSearchOrderParamDataContract}"/>
        /// </summary>
        /// <param name="node">Tree model <see cref="LanguageIndexedSearchOrderParamValueNode"/></param>
        /// <returns>Return enum datacontract list of <see cref="CustomListDataContract{LanguageIndexedSearchOrderParamDataContract}"/></returns>
        public static CustomListDataContract<LanguageIndexedSearchOrderParamDataContract> Transform(NodeBase<LanguageIndexedSearchOrderParamValueNode> node)
        {
            // An empty contract is returned when the node is null or has no children.
            CustomListDataContract<LanguageIndexedSearchOrderParamDataContract> clDc = new CustomListDataContract<LanguageIndexedSearchOrderParamDataContract>();
            if (node is not null && node.ChildNodesCount > 0)
            {
                clDc = new CustomListDataContract<LanguageIndexedSearchOrderParamDataContract>();
                clDc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LanguageIndexedSearchOrderParamDataContract>();
                // The paging flag is copied even if every child is later skipped for having no
                // value.
                clDc.HasMoreEntities = node.HasMoreChildNodes;
                foreach (LanguageIndexedSearchOrderParamValueNode value in node.ChildNodes)
                {
                    // Only children that carry a non-null value contribute an entry, so Items can
                    // be shorter than ChildNodesCount.
                    if (value.HasValue && value.Value is not null)
                    {
                        // The unwrapped contract is added as it is.
                        clDc.Items.Add(value.Value.Value);
                    }
                }
            }

            return clDc;
        }
        
        /// <summary>
        /// Transforms TreeModel in TreeModel
        /// </summary>
        /// <param name="list">list <see cref="GetSentenceValueDataForCacheOrderParamValueNode"/></param>
        /// <param name="enumDcList">enum entity <see cref="GetSentenceValueDataForCacheOrderParamDataContract"/></param>
        /// <returns>Tree model list of <see cref="GetSentenceValueDataForCacheOrderParamValueNode"/></returns>
        public static NodeBase<GetSentenceValueDataForCacheOrderParamValueNode> Transform(NodeBase<GetSentenceValueDataForCacheOrderParamValueNode> list, CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> enumDcList)
        {
            // Same null guard as the other order-parameter overloads, so the result is never null.
            if (list is null)
            {
                list = new NodeBase<GetSentenceValueDataForCacheOrderParamValueNode>();
            }

            // The node is rebuilt only when the cache order-parameter list has entries. Otherwise
            // the incoming list comes back unchanged.
            if (enumDcList is not null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetSentenceValueDataForCacheOrderParamValueNode>();
                // HasMoreEntities from the service becomes HasMoreChildNodes on the tree.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (GetSentenceValueDataForCacheOrderParamDataContract item in enumDcList.Items)
                {
                    // One value node per cache order-parameter contract, added in the order the
                    // contracts arrive.
                    list.AddChildNode(new GetSentenceValueDataForCacheOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms TreeModel back to <see cref="CustomListDataContract{GetSentenceValueDataForCacheOrderParamDataContract}"/>
        /// </summary>
        /// <param name="node">Tree model <see cref="GetSentenceValueDataForCacheOrderParamValueNode"/></param>
        /// <returns>Return enum datacontract list of <see cref="CustomListDataContract{GetSentenceValueDataForCacheOrderParamDataContract}"/></returns>
        public static CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> Transform(NodeBase<GetSentenceValueDataForCacheOrderParamValueNode> node)
        {
            // Without children this empty contract is returned, and no Items list is assigned to
            // it here.
            CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> clDc = new CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract>();
            if (node is not null && node.ChildNodesCount > 0)
            {
                clDc = new CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract>();
                clDc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetSentenceValueDataForCacheOrderParamDataContract>();
                // The tree's paging flag is copied back before the children are read.
                clDc.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetSentenceValueDataForCacheOrderParamValueNode value in node.ChildNodes)
                {
                    // Empty children are left out, so only nodes with a value reach the contract
                    // list.
                    if (value.HasValue && value.Value is not null)
                    {
                        clDc.Items.Add(value.Value.Value);
                    }
                }
            }

            return clDc;
        }
        
        /// <summary>
        /// Transforms TreeModel in TreeModel
        /// </summary>
        /// <param name="list">list <see cref="LanguageSearchQueryOrderParamValueNode"/></param>
        /// <param name="enumDcList">enum entity <see cref="LanguageSearchQueryOrderParamDataContract"/></param>
        /// <returns>Tree model list of <see cref="LanguageSearchQueryOrderParamValueNode"/></returns>
        public static NodeBase<LanguageSearchQueryOrderParamValueNode> Transform(NodeBase<LanguageSearchQueryOrderParamValueNode> list, CustomListDataContract<LanguageSearchQueryOrderParamDataContract> enumDcList)
        {
            // Guards against a null list so that callers can pass nothing and still get an empty
            // tree back.
            if (list is null)
            {
                list = new NodeBase<LanguageSearchQueryOrderParamValueNode>();
            }

            // Only a non-empty search-query order-parameter list triggers a rebuild of the node.
            if (enumDcList is not null && enumDcList.Count > 0)
            {
                // The rebuilt node replaces the passed-in one, taking its paging flag and children
                // from enumDcList alone.
                list = new NodeBase<LanguageSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (LanguageSearchQueryOrderParamDataContract item in enumDcList.Items)
                {
                    // Each search-query order-parameter contract becomes a child node, keeping the
                    // contract list's order.
                    list.AddChildNode(new LanguageSearchQueryOrderParamValueNode(item));
                }
            }

            return list;
        }
    }
}
