/*
 * Holds search parameters as a tree of value nodes: four text criteria, string lists for markets
 * and scope, company and user codes, and a start and end index. The constructor creates each node,
 * registers it as a child and then attaches the validator. IsDirty and Clone both read those nodes
 * afterwards, so they rely on the constructor having run. Clone builds a fresh
 * GlobalSearchParametersModel and copies the values node by node. It can optionally give the copy
 * new-entity status and a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
	[Serializable()]
	public abstract class GlobalSearchParametersModelGenerated : MVCEntityModelBase
	{
	#region Members
		private StringValueNode _allWords2Search;
		private StringValueNode _exactPhrase2Search;
		private StringValueNode _oneOrMoreWords2Search;
		private StringValueNode _wordsToExclude2Search;
		private StringValueNodeCollection _marketsList;
		private StringValueNodeCollection _scopeList;
		private StringValueNode _companyCode;
		private StringValueNode _userCode;
		private Int32ValueNode _startIdx;
		private Int32ValueNode _endIdx;

		public virtual StringValueNode AllWords2Search { get { return _allWords2Search; } protected set { _allWords2Search = value; } }
		public virtual StringValueNode ExactPhrase2Search { get { return _exactPhrase2Search; } protected set { _exactPhrase2Search = value; } }
		public virtual StringValueNode OneOrMoreWords2Search { get { return _oneOrMoreWords2Search; } protected set { _oneOrMoreWords2Search = value; } }
		public virtual StringValueNode WordsToExclude2Search { get { return _wordsToExclude2Search; } protected set { _wordsToExclude2Search = value; } }
		public virtual StringValueNodeCollection MarketsList { get { return _marketsList; } protected set { _marketsList = value; } }
		public virtual StringValueNodeCollection ScopeList { get { return _scopeList; } protected set { _scopeList = value; } }
		public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode = value; } }
		public virtual StringValueNode UserCode { get { return _userCode; } protected set { _userCode = value; } }
		public virtual Int32ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }
		public virtual Int32ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }
		#endregion

		/// <summary>
		/// Reports a change if the base reports one or if any child node does. The || chain stops
		/// at the first dirty node, and it relies on every field being non-null, as the constructor
		/// leaves them.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				|| _allWords2Search.IsDirty
				 || _exactPhrase2Search.IsDirty
				 || _oneOrMoreWords2Search.IsDirty
				 || _wordsToExclude2Search.IsDirty
				 || _marketsList.IsDirty
				 || _scopeList.IsDirty
				 || _companyCode.IsDirty
				 || _userCode.IsDirty
				 || _startIdx.IsDirty
				 || _endIdx.IsDirty
					;
			}
		}

		/// <summary>
		/// Each node is passed to AddChildNode right after it is created, so the parent tree holds
		/// it as a child. A node assigned later through a protected setter without that call is not
		/// added this way.
		/// </summary>
		public GlobalSearchParametersModelGenerated()
			: base()
		{
			AllWords2Search = new StringValueNode();
			AddChildNode(AllWords2Search);
			ExactPhrase2Search = new StringValueNode();
			AddChildNode(ExactPhrase2Search);
			OneOrMoreWords2Search = new StringValueNode();
			AddChildNode(OneOrMoreWords2Search);
			WordsToExclude2Search = new StringValueNode();
			AddChildNode(WordsToExclude2Search);
			MarketsList = new StringValueNodeCollection();
			AddChildNode(MarketsList);
			ScopeList = new StringValueNodeCollection();
			AddChildNode(ScopeList);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			StartIdx = new Int32ValueNode();
			AddChildNode(StartIdx);
			EndIdx = new Int32ValueNode();
			AddChildNode(EndIdx);
		// The attached validator's OnValidate returns true, so it rejects no parameter values.
		Validator = new GlobalSearchParametersModelValidator();
		}

		/// <summary>
		/// Keeps the source Id, because it passes markAsNew as false.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		public virtual GlobalSearchParametersModel Clone(bool markAsNew)
		{
			GlobalSearchParametersModel cloned = new GlobalSearchParametersModel();
			cloned.AllWords2Search.Value = AllWords2Search.Value;
			cloned.ExactPhrase2Search.Value = ExactPhrase2Search.Value;
			cloned.OneOrMoreWords2Search.Value = OneOrMoreWords2Search.Value;
			cloned.WordsToExclude2Search.Value = WordsToExclude2Search.Value;
			// A list is copied only when it has a value with at least one item. Otherwise the
			// clone keeps the collection node that its own constructor created.
			if(MarketsList.HasValue && MarketsList.Value.ChildNodesCount > 0)
			{
				cloned.MarketsList.Value = new NodeBase<StringValueNode>();
				foreach (StringValueNode item in MarketsList.Value)
				{
					// Each item is copied into a new StringValueNode, so the clone's
					// list does not share its items with the source.
					cloned.MarketsList.Value.AddChildNode(new StringValueNode(item.Value));
				}
			}
			if(ScopeList.HasValue && ScopeList.Value.ChildNodesCount > 0)
			{
				cloned.ScopeList.Value = new NodeBase<StringValueNode>();
				foreach (StringValueNode item in ScopeList.Value)
				{
					cloned.ScopeList.Value.AddChildNode(new StringValueNode(item.Value));
				}
			}
			cloned.CompanyCode.Value = CompanyCode.Value;
			cloned.UserCode.Value = UserCode.Value;
			cloned.StartIdx.Value = StartIdx.Value;
			cloned.EndIdx.Value = EndIdx.Value;
			// The Id value is copied first. When markAsNew is set, the next block replaces the
			// whole Id node, so this copied value is then discarded.
			cloned.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				cloned.MarkNew();
				// Assigns a new node from GenerateRandomId after MarkNew, instead of setting
				// Id.Value, so the clone no longer carries the source Id.
				cloned.Id = GenerateRandomId();
			}
			return cloned;
		}
	}
}
