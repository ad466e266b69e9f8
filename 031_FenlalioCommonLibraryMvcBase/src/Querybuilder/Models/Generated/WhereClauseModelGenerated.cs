/*
 * Represents one where-clause entry as a group of typed value nodes. The constructor creates each
 * node, stores it behind a virtual property with a protected setter, and registers it as a child,
 * then assigns the model's validator. Clone builds a fresh WhereClauseModel and copies every
 * node's value into it. The BomComp descriptor and each LovItems entry are deep-cloned. When
 * markAsNew is set, the copy is marked new and given a random Id. IsDirty reports a change when
 * the base model or any one of the child nodes is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	#region WhereClauseModelGenerated

	[Serializable]
	public abstract class WhereClauseModelGenerated : MVCEntityModelBase
	{
		#region Constructors

		public WhereClauseModelGenerated() : base()
		{
			// Each node is both kept in its property and passed to AddChildNode, so it sits in
			// this model's node tree as well as being reachable by name.
			this.BomAttributePath = new StringValueNode();
			this.AddChildNode(this.BomAttributePath);
			this.BomAlias = new StringValueNode();
			this.AddChildNode(this.BomAlias);
			this.FilterInput = new StringValueNode();
			this.AddChildNode(this.FilterInput);
			this.FilterInputBool = new Int64ValueNode();
			this.AddChildNode(this.FilterInputBool);
			this.FilterInputDate = new DateTimeValueNode();
			this.AddChildNode(this.FilterInputDate);
			this.FilterInputEnum = new Int64ValueNode();
			this.AddChildNode(this.FilterInputEnum);
			this.AttributeName = new StringValueNode();
			this.AddChildNode(this.AttributeName);
			this.FilterAttributeName = new StringValueNode();
			this.AddChildNode(this.FilterAttributeName);
			this.BomName = new StringValueNode();
			this.AddChildNode(this.BomName);
			this.BomId = new Int64ValueNode();
			this.AddChildNode(this.BomId);
			this.BomComp = new BomDescriptorModelValueNode();
			this.AddChildNode(this.BomComp);
			this.LovItems = new NieLovItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.LovItems);
			this.AttributeId = new Int64ValueNode();
			this.AddChildNode(this.AttributeId);
			this.FilterFieldId = new Int64ValueNode();
			this.AddChildNode(this.FilterFieldId);
			this.FilterOperator = new FilterOperatorValueNode();
			this.AddChildNode(this.FilterOperator);
			this.FilterType = new FilterTypeValueNode();
			this.AddChildNode(this.FilterType);
			this.FilterControlType = new FilterControlTypeValueNode();
			this.AddChildNode(this.FilterControlType);
			this.CustomQueryRulesId = new Int64ValueNode();
			this.AddChildNode(this.CustomQueryRulesId);

			//setup model validator
			Validator = new WhereClauseModelValidator();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The backing fields are set once in the constructor; IsDirty reads these fields directly,
		/// so a derived class overriding a property getter does not change what the dirty check
		/// inspects.
		/// </summary>
		private StringValueNode _bomAttributePath;

		/// <summary>
		/// Setters are protected, so outside code changes a value through the node's Value rather
		/// than swapping the node itself.
		/// </summary>
		public virtual StringValueNode BomAttributePath
		{
			get { return this._bomAttributePath; }
			protected set { this._bomAttributePath = value; }
		}

		private StringValueNode _bomAlias;

		public virtual StringValueNode BomAlias
		{
			get { return this._bomAlias; }
			protected set { this._bomAlias = value; }
		}

		private StringValueNode _filterInput;

		public virtual StringValueNode FilterInput
		{
			get { return this._filterInput; }
			protected set { this._filterInput = value; }
		}

		private Int64ValueNode _filterInputBool;

		public virtual Int64ValueNode FilterInputBool
		{
			get { return this._filterInputBool; }
			protected set { this._filterInputBool = value; }
		}

		private DateTimeValueNode _filterInputDate;

		public virtual DateTimeValueNode FilterInputDate
		{
			get { return this._filterInputDate; }
			protected set { this._filterInputDate = value; }
		}

		private Int64ValueNode _filterInputEnum;

		public virtual Int64ValueNode FilterInputEnum
		{
			get { return this._filterInputEnum; }
			protected set { this._filterInputEnum = value; }
		}

		private StringValueNode _attributeName;

		public virtual StringValueNode AttributeName
		{
			get { return this._attributeName; }
			protected set { this._attributeName = value; }
		}

		private StringValueNode _filterAttributeName;

		public virtual StringValueNode FilterAttributeName
		{
			get { return this._filterAttributeName; }
			protected set { this._filterAttributeName = value; }
		}

		private StringValueNode _bomName;

		public virtual StringValueNode BomName
		{
			get { return this._bomName; }
			protected set { this._bomName = value; }
		}

		private Int64ValueNode _bomId;

		public virtual Int64ValueNode BomId
		{
			get { return this._bomId; }
			protected set { this._bomId = value; }
		}

		private BomDescriptorModelValueNode _bomComp;

		public virtual BomDescriptorModelValueNode BomComp
		{
			get { return this._bomComp; }
			// Assignment happens only when a different instance is given; passing the current node
			// again leaves the field untouched.
			protected set { if (this._bomComp != value) { this._bomComp = value; } }
		}

		private NieLovItemModelValueNodeCollectionValueNode _lovItems;

		public virtual NieLovItemModelValueNodeCollectionValueNode LovItems
		{
			get { return this._lovItems; }
			protected set { if (this._lovItems != value) { this._lovItems = value; } }
		}


		private Int64ValueNode _attributeId;

		public virtual Int64ValueNode AttributeId
		{
			get { return this._attributeId; }
			protected set { this._attributeId = value; }
		}

		private Int64ValueNode _filterFieldId;

		public virtual Int64ValueNode FilterFieldId
		{
			get { return this._filterFieldId; }
			protected set { this._filterFieldId = value; }
		}

		private FilterOperatorValueNode _filterOperator;

		public virtual FilterOperatorValueNode FilterOperator
		{
			get { return this._filterOperator; }
			protected set { this._filterOperator = value; }
		}

		private FilterTypeValueNode _filterType;

		public virtual FilterTypeValueNode FilterType
		{
			get { return this._filterType; }
			protected set { this._filterType = value; }
		}

		private FilterControlTypeValueNode _filterControlType;

		public virtual FilterControlTypeValueNode FilterControlType
		{
			get { return this._filterControlType; }
			protected set { this._filterControlType = value; }
		}

		private Int64ValueNode _customQueryRulesId;

		public virtual Int64ValueNode CustomQueryRulesId
		{
			get { return this._customQueryRulesId; }
			protected set { this._customQueryRulesId = value; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// The parameterless clone passes false, so the copy keeps the source's Id and is not
		/// marked new.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Creates and returns a deep clone of this object.
		/// </summary>
		public virtual WhereClauseModel Clone(bool markAsNew)
		{
			// The new instance runs this constructor, so the clone gets its own node objects and
			// only their values are copied across.
			WhereClauseModel clone = new WhereClauseModel();


			clone.BomAttributePath.Value = this.BomAttributePath.Value;
			clone.BomAlias.Value = this.BomAlias.Value;
			clone.FilterInput.Value = this.FilterInput.Value;
			clone.FilterInputBool.Value = this.FilterInputBool.Value;
			clone.FilterInputDate.Value = this.FilterInputDate.Value;
			clone.FilterInputEnum.Value = this.FilterInputEnum.Value;
			clone.AttributeName.Value = this.AttributeName.Value;
			clone.FilterAttributeName.Value = this.FilterAttributeName.Value;
			clone.BomName.Value = this.BomName.Value;
			clone.BomId.Value = this.BomId.Value;
			// A missing descriptor becomes null in the clone; a present one is cloned with the
			// same markAsNew flag, so nested models follow the same new-or-kept rule.
			clone.BomComp.Value = this.BomComp.HasValue ? this.BomComp.Value.Clone(markAsNew) : null;

			// Items are copied only when the source has a collection with at least one entry; for
			// a missing or empty collection the clone keeps the LovItems node its constructor
			// made. For example, three source items yield a new NodeBase holding three wrapped
			// clones in the same order.
			if (this.LovItems.HasValue && this.LovItems.Value.ChildNodesCount > 0)
			{
				clone.LovItems.Value = new NodeBase<NieLovItemModelValueNode>();
				foreach (NieLovItemModelValueNode node in this.LovItems.Value)
				{
					clone.LovItems.Value.AddChildNode(new NieLovItemModelValueNode(node.Value.Clone(markAsNew)));
				}
			}

			clone.AttributeId.Value = this.AttributeId.Value;
			clone.FilterFieldId.Value = this.FilterFieldId.Value;
			clone.FilterOperator.Value = this.FilterOperator.Value;
			clone.FilterType.Value = this.FilterType.Value;
			clone.FilterControlType.Value = this.FilterControlType.Value;
			// The Id is copied unconditionally here; with markAsNew it is replaced a few lines
			// below, so only a non-new clone shares the source's Id.
			clone.Id.Value = this.Id.Value;
			clone.CustomQueryRulesId.Value = this.CustomQueryRulesId.Value;

			if (markAsNew)
			{
				// MarkNew runs before the Id is replaced, so the clone is flagged new and also
				// stops carrying the source's Id.
				clone.MarkNew();
				clone.Id = MVCEntityModelBase.GenerateRandomId(); //override any existing Id
			}

			return clone;
		}

		#endregion

		#region Properties (Dirty Check)

		/// <summary>
		/// Flag indicating if this instance is 'dirty' and should be saved.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Evaluation short-circuits, returning true at the first dirty part, starting with
				// the base model and then the nodes in declaration order.
				return
				base.IsDirty ||
				this._bomAttributePath.IsDirty ||
				this._bomAlias.IsDirty ||
				this._filterInput.IsDirty ||
				this._filterInputBool.IsDirty ||
				this._filterInputDate.IsDirty ||
				this._filterInputEnum.IsDirty ||
				this._attributeName.IsDirty ||
				this._filterAttributeName.IsDirty ||
				this._bomName.IsDirty ||
				this._bomId.IsDirty ||
				this._bomComp.IsDirty ||
				this._lovItems.IsDirty ||
				this._attributeId.IsDirty ||
				this._filterFieldId.IsDirty ||
				this._filterOperator.IsDirty ||
				this._filterType.IsDirty ||
				this._filterControlType.IsDirty ||
				this._customQueryRulesId.IsDirty;
			}
		}

		#endregion
	}

	#endregion
}
