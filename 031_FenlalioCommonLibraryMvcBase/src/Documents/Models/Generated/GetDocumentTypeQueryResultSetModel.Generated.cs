using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	/// <summary>
	/// GetDocumentTypeQueryResultSetModelGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentTypeQueryResultSetModel.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentTypeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields
		/// <summary>
		/// The only field; created in the constructor, so never null afterward.
		/// </summary>
		private StringValueNode _type;
        #endregion

        #region Properties
        /// <summary>
		/// Gets or sets the type.
		/// </summary>
		public virtual StringValueNode
			Type
		{
			get
			{
				return _type;
			}

			// Protected so the node registered as a child cannot be replaced from outside.
			protected set
			{
				_type = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Dirty if the base reports a change or the type node was edited.
				return base.IsDirty
			 || _type.IsDirty;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentTypeQueryResultSetModel"/> class.
		/// </summary>
		public GetDocumentTypeQueryResultSetModelGenerated()
		{
			// The node is assigned before AddChildNode so a node, not null, is registered.
			Type = new StringValueNode();
			this.AddChildNode(Type);
			// Assigned last, once the child node is in place.
			Validator = new GetDocumentTypeQueryResultSetModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// GetDocumentTypeQueryResultSetModelValidatorGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentTypeQueryResultSetModelValidator.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentTypeQueryResultSetModelValidatorGenerated : NodeValidator<GetDocumentTypeQueryResultSetModel>
	{
		/// <summary>
		/// Called when the node has to be validated at the end of a (re)validation operation.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <returns>
		/// Returns true to validate all child nodes of the node, otherwise false to stop the validation process for child nodes.
		/// </returns>
		protected override bool OnValidate(GetDocumentTypeQueryResultSetModel node)
		{
			// No rule at model level; returning true sends validation on to the type node.
			bool validate = true;
			return validate;
		}
	}

	/// <summary>
	/// GetDocumentTypeQueryResultSetModelValueNodeGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentTypeQueryResultSetModelValueNode.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentTypeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetDocumentTypeQueryResultSetModel>
	{
		/// <summary>
			/// Initializes a new instance of the <see cref="GetDocumentTypeQueryResultSetModelValueNode"/> class.
			/// </summary>
		public GetDocumentTypeQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentTypeQueryResultSetModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public GetDocumentTypeQueryResultSetModelValueNodeGenerated(GetDocumentTypeQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// GetDocumentTypeQueryResultSetModelCollectionGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentTypeQueryResultSetModelCollection.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentTypeQueryResultSetModelCollectionGenerated : NodeBase<GetDocumentTypeQueryResultSetModel>
	{
	}

	/// <summary>
	/// GetDocumentTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentTypeQueryResultSetModelValueNodeCollectionValueNode.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetDocumentTypeQueryResultSetModelValueNode, GetDocumentTypeQueryResultSetModel>
	{
	}
}
