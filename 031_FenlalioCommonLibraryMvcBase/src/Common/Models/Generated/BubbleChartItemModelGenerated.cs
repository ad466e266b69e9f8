/*
 * Generated bases for a bubble chart item entity. The constructor builds five child value nodes:
 * text, position, CSS class, a private-procedure flag and an integer item value. Each is
 * registered as a child and checked by IsDirty. Clone copies each node's value and the Id into a
 * fresh BubbleChartItemModel, optionally marking it new with a random Id. The validator accepts
 * everything.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class BubbleChartItemModelGenerated : MVCEntityModelBase
	{

		private StringValueNode _text;

		private BubblePositionValueNode _position;

		private StringValueNode _cssClass;

		private BooleanValueNode _isPrivateProcedure;

		private Int32ValueNode _itemValue;

		public virtual StringValueNode Text 
		{ 
			get
			{ 
				return _text;
			}
			protected set
			{
				_text = value;
			}
		}

		public virtual BubblePositionValueNode Position 
		{ 
			get
			{ 
				return _position;
			}
			protected set
			{
				_position = value;
			}
		}

		public virtual StringValueNode CssClass 
		{ 
			get
			{ 
				return _cssClass;
			}
			protected set
			{
				_cssClass = value;
			}
		}

		public virtual BooleanValueNode IsPrivateProcedure 
		{ 
			get
			{ 
				return _isPrivateProcedure;
			}
			protected set
			{
				_isPrivateProcedure = value;
			}
		}

		public virtual Int32ValueNode ItemValue 
		{ 
			get
			{ 
				return _itemValue;
			}
			protected set
			{
				_itemValue = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// True when the base or any of the five nodes reports a change. These nodes must
				// be non-null, which the constructor guarantees.
				return base.IsDirty || _text.IsDirty || _position.IsDirty || _cssClass.IsDirty || _isPrivateProcedure.IsDirty || _itemValue.IsDirty ;
			}
		}

		/// <summary>
		/// Nodes are created and registered in field order, and the validator is attached last.
		/// </summary>
		public BubbleChartItemModelGenerated()
		{
			Text = new StringValueNode();
			this.AddChildNode(Text);
			Position = new BubblePositionValueNode();
			this.AddChildNode(Position);
			CssClass = new StringValueNode();
			this.AddChildNode(CssClass);
			IsPrivateProcedure = new BooleanValueNode();
			this.AddChildNode(IsPrivateProcedure);
			ItemValue = new Int32ValueNode();
			this.AddChildNode(ItemValue);

			Validator = new BubbleChartItemModelValidator();
		}

		public override object Clone()
		{
			// Keeps the copied Id and does not mark the copy as new.
			return Clone(false);
		}
		
		/// <summary>
		/// The copy owns its own node objects, made by its constructor. Only each node's Value is
		/// assigned across, so replacing a value on the copy does not touch this instance's nodes.
		/// </summary>
		public virtual BubbleChartItemModel Clone(bool markAsNew)
		{
			var newNode = new BubbleChartItemModel();
			newNode.Text.Value = this.Text.Value;
			newNode.Position.Value = this.Position.Value;
			newNode.CssClass.Value = this.CssClass.Value;
			newNode.IsPrivateProcedure.Value = this.IsPrivateProcedure.Value;
			newNode.ItemValue.Value = this.ItemValue.Value;
			// Copying the Id means that with markAsNew false the clone carries the same identity
			// as the source.
			newNode.Id.Value = this.Id.Value;
			// With markAsNew true, MarkNew runs and the whole Id node is then replaced by one from
			// GenerateRandomId, discarding the copied Id.
			if (markAsNew)
			{
				newNode.MarkNew();
				newNode.Id = GenerateRandomId();
			}
			return newNode;
		}
	}


	[Serializable]
	public abstract class BubbleChartItemModelValidatorGenerated : NodeValidator<BubbleChartItemModel>
	{
		/// <summary>
		/// retVal is never changed, so every bubble chart item passes validation here.
		/// </summary>
		protected override bool OnValidate(BubbleChartItemModel node)
		{
			bool retVal = true;	

			return retVal;
		}
	}



	/// <summary>
	/// Wraps an entity as a single value node, with the parameterless and value constructors
	/// forwarding to the library base.
	/// </summary>
	[Serializable]
	public abstract class BubbleChartItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<BubbleChartItemModel>
	{
		public BubbleChartItemModelValueNodeGenerated()
		{
		}

		public BubbleChartItemModelValueNodeGenerated(BubbleChartItemModel value): base(value)
		{
		}
	}


	[Serializable]
	public abstract class BubbleChartItemModelCollectionGenerated : NodeBase<BubbleChartItemModel>
	{
	}

	/// <summary>
	/// Collection of wrapped-entity value nodes, typed by both the node wrapper and the entity it
	/// holds.
	/// </summary>
	[Serializable]
	public abstract class BubbleChartItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BubbleChartItemModelValueNode, BubbleChartItemModel>
	{
	}

}
