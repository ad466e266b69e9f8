using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CreditsCountModelGenerated class

	/// <summary>
	/// Generated abstract class for CreditsCountModel 
	/// </summary>
	[Serializable]
	public abstract class CreditsCountModelGenerated : MVCEntityModelBase
	{
		#region fields

		/// <summary>
		/// Each field is one child node; IsDirty, the constructor and Clone all list these fields,
		/// so a new field has to be added in all three places.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _actionType;/// <summary>
		/// Child node holding the values for the field 'ActionType'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _numberOfCredits;/// <summary>
		/// Child node holding the values for the field 'NumberOfCredits'
		/// </summary>

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _numberOfCreditsByMonth;/// <summary>
		/// Child node holding the values for the field 'NumberOfCreditsByMonth'
		/// </summary>

		#endregion

		#region public nodes

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ActionType
		{
			get { return _actionType; }
			protected set { _actionType = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfCredits
		{
			get { return _numberOfCredits; }
			protected set { _numberOfCredits = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfCreditsByMonth
		{
			get { return _numberOfCreditsByMonth; }
			protected set { _numberOfCreditsByMonth = value; }
		}
		#endregion

		#region Dirty state

		/// <summary>
		/// A dirty node is one that has been either newly instantiated or has had its value or a child node modified.
		/// A node with IsDirty true represents a signal for features that act such as commit, copy to,
		/// rollback, undo, redo, etc. should work with this node.
		/// </summary>
		public override bool IsDirty { get { return  base.IsDirty ||  _actionType.IsDirty || _numberOfCredits.IsDirty || _numberOfCreditsByMonth.IsDirty; } }
		#endregion
		#region ctors

		/// <summary>
		/// Creates every child node and registers it with AddChildNode before setting the
		/// validator, so IsDirty never meets a null field.
		/// </summary>
		public CreditsCountModelGenerated()
		{
			ActionType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ActionType);
			NumberOfCredits = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(NumberOfCredits);
			NumberOfCreditsByMonth = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(NumberOfCreditsByMonth);
			// Every new instance gets its own validator, and a clone gets a fresh one from its own
			// constructor.
			Validator = new CreditsCountModelValidator();
		}

		#endregion

		#region Clone

		/// <summary>
		/// The parameterless Clone keeps the source Id and state, so the copy stands for the same
		/// record.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Returns a deep clone of this instance
		/// All child nodes are cloned recursively and set within the cloned instance.
		/// </summary>
		/// <param name="markAsNew">
		/// Mark the resulting object as a new one (set state to New)
		/// </param>
		/// <returns>Cloned instance of this node</returns>
		public virtual CreditsCountModel Clone(bool markAsNew)
		{
			// The copy is built through the constructor, so its child nodes are new instances and
			// only the values are carried over.
			var clone = new CreditsCountModel();

			//clone data
			clone.ActionType.Value = ActionType.Value;
			// Int32 node values are copied across directly, so changing the clone leaves the
			// source unchanged.
			clone.NumberOfCredits.Value = NumberOfCredits.Value;
			clone.NumberOfCreditsByMonth.Value = NumberOfCreditsByMonth.Value;

			//clone inherited properties


			clone.Id.Value = this.Id.Value;

			// With markAsNew, the copy gets the New state and a generated Id in place of the
			// copied one, so it can be saved as a separate record.
			if (markAsNew)
			{
				clone.MarkNew();
				// The Id node is replaced rather than given a new value, so the copied Id set just
				// above is discarded.
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion
	}

	#endregion

	#region CreditsCountModelValidatorGenerated class

	/// <summary>
	/// Generated abstract validator for CreditsCountModel
	/// </summary>
	[Serializable]
	public abstract class CreditsCountModelValidatorGenerated : NodeValidator<CreditsCountModel>
	{
		protected override bool OnValidate(CreditsCountModel node)
		{

			// No field rules are applied, so any node passes; rules belong in the derived
			// CreditsCountModelValidator.
			bool valid = true;


			return valid;
		}
	}

	#endregion

	#region CreditsCountModelValueNodeGenerated class

	/// <summary>
	/// Generated abstract ValueNode for CreditsCountModel instances
	/// </summary>
	[Serializable]
	public abstract class CreditsCountModelValueNodeGenerated : MVCEntityModelValueNodeBase<CreditsCountModel>
	{
		#region ctors

		public CreditsCountModelValueNodeGenerated() : base()
		{
		}

		public CreditsCountModelValueNodeGenerated(CreditsCountModel value)
		:base (value)
		{
		}
		#endregion
	}

	#endregion

	#region CreditsCountModelCollectionGenerated class

	/// <summary>
	/// Generated abstract NodeCollection class for CreditsCountModel
	/// </summary>
	[Serializable]
	public abstract class CreditsCountModelCollectionGenerated : NodeBase<CreditsCountModel>
	{
		#region ctors

		#endregion

	}

	#endregion

	#region CreditsCountModelValueNodeCollectionValueNodeGenerated class

	/// <summary>
	/// Generated ValueNodeCollection class for CreditsCountModelValueNode
	/// </summary>
	[Serializable]
	public abstract class CreditsCountModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CreditsCountModelValueNode, CreditsCountModel>
	{
		#region ctors

		#endregion
	}

	#endregion


}
