/*
 * Converts between the MVC layer's tree-model node lists and the service layer's
 * CustomListDataContract lists. It handles horizontal-language and sentence search-order
 * parameters and sentence types. Each Transform(node) overload walks a NodeBase's child value
 * nodes and copies each child that holds a value into a new contract list, carrying
 * HasMoreChildNodes across as HasMoreEntities. Each Transform(list, contract) overload goes the
 * other way, wrapping every contract item in a new value node under a fresh NodeBase. The
 * overloads share no state; each call builds and returns new objects.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {

        /// <summary>
        /// Builds a contract list from a node's children. Only children whose HasValue is true and
        /// whose Value is non-null are copied, in child order, so a node with four children of
        /// which one holds no value yields three Items.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> Transform(NodeBase<HorizontalLanguageSearchOrderParamValueNode> node)
        {
            // Result for a null node or one with no children; this method never assigns its Items,
            // so callers get whatever the contract's constructor leaves there, with
            // HasMoreEntities at its default.
            CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract> enumDcList = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract>();
            if ((node != null) && node.ChildNodesCount > 0)
            {
                // A second instance replaces the default so Items can start as a new empty
                // CustomList before filling.
                enumDcList = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract>();
                // The paging flag is copied even if every child is later skipped, so an empty
                // Items list can still report more entities.
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (HorizontalLanguageSearchOrderParamValueNode hLanguageValueNode in node.ChildNodes)
                {
                    // Both HasValue and the null check on the nullable copy must pass; the item
                    // added is read again from Value and unwrapped with .Value, not taken from the
                    // local copy.
                    if (hLanguageValueNode.HasValue)
                    {
                        HorizontalLanguageSearchOrderParamDataContract? hLanguageDC = hLanguageValueNode.Value;
                        if (hLanguageDC != null)
                        {
                            enumDcList.Items.Add(hLanguageValueNode.Value.Value);
                        }
                    }

                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Builds a node tree from a contract list. When enumDcList is null or has Count 0, the
        /// list argument is returned as it is, and a null list becomes a new empty node. Otherwise
        /// a new node replaces it, so the passed-in list's children are neither kept nor changed.
        /// For a list holding two children and a contract with three items, the result is a new
        /// node with three children, and the caller's list still has two.
        /// </summary>
        public static NodeBase<SentenceTypeValueNode> Transform(NodeBase<SentenceTypeValueNode> list, CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SentenceTypeValueNode>();
            }
            if ((enumDcList != null) && enumDcList.Count > 0)
            {
                list = new NodeBase<SentenceTypeValueNode>();
                // HasMoreChildNodes is set from the contract before any child is added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (SentenceTypeDataContract element in enumDcList.Items)
                {
                    // One new value node is made per item, in Items order; duplicate items become
                    // duplicate children and nothing is filtered.
                    list.AddChildNode(new SentenceTypeValueNode(element));
                }
            }
            return list;

        }
        /// <summary>
        /// Same filtering as the horizontal-language overload: SentenceTypeValueNode children
        /// without a value are dropped, and HasMoreChildNodes becomes HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract> Transform(NodeBase<SentenceTypeValueNode> node)
        {
            CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract> enumDcList = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract>();
            if ((node != null) && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract>();
                enumDcList.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SentenceTypeValueNode authTypeValueNode in node.ChildNodes)
                {
					if (authTypeValueNode.HasValue)
                    {
                        SentenceTypeDataContract? sentenceTypeDC = authTypeValueNode.Value;
                        if (sentenceTypeDC != null)
                        {
                            enumDcList.Items.Add(authTypeValueNode.Value.Value);
                        }
                    }

                }
            }
            return enumDcList;
        }

		/// <summary>
		/// Counterpart of the sentence-type list-to-node overload for indexed search-order
		/// parameters. A non-empty contract produces a new node, and the list argument is passed
		/// back when enumDcList is null or has Count 0.
		/// </summary>
		public static NodeBase<SentenceIndexedSearchOrderParamValueNode> Transform(NodeBase<SentenceIndexedSearchOrderParamValueNode> list, CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SentenceIndexedSearchOrderParamValueNode>();
            }
            if ((enumDcList != null) && enumDcList.Count > 0)
            {
                list = new NodeBase<SentenceIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (SentenceIndexedSearchOrderParamDataContract element in enumDcList.Items)
                {
                    list.AddChildNode(new SentenceIndexedSearchOrderParamValueNode(element));
                }
            }
            return list;

        }
        /// <summary>
        /// Inverse of the overload above; together they round-trip the items and the more-entities
        /// flag, though children without a value are lost on the way to the contract.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract> Transform(NodeBase<SentenceIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract> enumDcList = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract>();
            if ((node != null) && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SentenceIndexedSearchOrderParamValueNode hLanguageValueNode in node.ChildNodes)
                {
					if (hLanguageValueNode.HasValue)
                    {
                        SentenceIndexedSearchOrderParamDataContract? hLanguageDC = hLanguageValueNode.Value;
                        if (hLanguageDC != null)
                        {
                            enumDcList.Items.Add(hLanguageValueNode.Value.Value);
                        }
                    }

                }
            }
            return enumDcList;
        }

		/// <summary>
		/// Same list-to-node rules for horizontal-language indexed search-order parameters: a
		/// non-empty contract always yields a freshly built node.
		/// </summary>
		public static NodeBase<HorizontalLanguageIndexedSearchOrderParamValueNode> Transform(NodeBase<HorizontalLanguageIndexedSearchOrderParamValueNode> list, CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<HorizontalLanguageIndexedSearchOrderParamValueNode>();
            }
            if ((enumDcList != null) && enumDcList.Count > 0)
            {
                list = new NodeBase<HorizontalLanguageIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (HorizontalLanguageIndexedSearchOrderParamDataContract element in enumDcList.Items)
                {
                    list.AddChildNode(new HorizontalLanguageIndexedSearchOrderParamValueNode(element));
                }
            }
            return list;

        }
        /// <summary>
        /// Node-to-contract direction for horizontal-language indexed parameters, with the same
        /// HasValue and null checks per child.
        /// </summary>
        public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> Transform(NodeBase<HorizontalLanguageIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> enumDcList = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>();
            if ((node != null) && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (HorizontalLanguageIndexedSearchOrderParamValueNode hLanguageValueNode in node.ChildNodes)
                {
					if (hLanguageValueNode.HasValue)
                    {
                        HorizontalLanguageIndexedSearchOrderParamDataContract? hLanguageDC = hLanguageValueNode.Value;
                        if (hLanguageDC != null)
                        {
                            enumDcList.Items.Add(hLanguageValueNode.Value.Value);
                        }
                    }

                }
            }
            return enumDcList;
        }
    }
}
