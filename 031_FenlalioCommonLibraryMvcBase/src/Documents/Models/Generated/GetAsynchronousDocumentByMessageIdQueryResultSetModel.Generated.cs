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
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetAsynchronousDocumentByMessageIdQueryResultSetModel.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetAsynchronousDocumentByMessageIdQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields
		/// <summary>
		/// Each field is a child node created in the constructor, so IsDirty and validation can
		/// read them without null checks.
		/// </summary>
		private Int64ValueNode _documentId;
		private BooleanValueNode _processingFinished;
        #endregion

        #region Properties
        /// <summary>
		/// Gets or sets the documentId.
		/// </summary>
		public virtual Int64ValueNode
			DocumentId
		{
			get
			{
				return _documentId;
			}

			// The setter is protected so callers change the value inside the node, not the node
			// itself, which would detach it from the child list.
			protected set
			{
				_documentId = value;
			}
		}
		/// <summary>
		/// Gets or sets the processingFinished.
		/// </summary>
		public virtual BooleanValueNode
			ProcessingFinished
		{
			get
			{
				return _processingFinished;
			}

			protected set
			{
				_processingFinished = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Dirty if the base or any field node changed; a new field must be added here or
				// its edits go unnoticed.
				return base.IsDirty
			 || _documentId.IsDirty || _processingFinished.IsDirty;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAsynchronousDocumentByMessageIdQueryResultSetModel"/> class.
		/// </summary>
		public GetAsynchronousDocumentByMessageIdQueryResultSetModelGenerated()
		{
			// Each node is registered right after creation, and registering a node before
			// assigning it would leave the property null.
			DocumentId = new Int64ValueNode();
			this.AddChildNode(DocumentId);
			ProcessingFinished = new BooleanValueNode();
			this.AddChildNode(ProcessingFinished);
			// The validator is set last, once all child nodes exist for it to visit.
			Validator = new GetAsynchronousDocumentByMessageIdQueryResultSetModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelValidatorGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetAsynchronousDocumentByMessageIdQueryResultSetModelValidator.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetAsynchronousDocumentByMessageIdQueryResultSetModelValidatorGenerated : NodeValidator<GetAsynchronousDocumentByMessageIdQueryResultSetModel>
	{
		/// <summary>
		/// Called when the node has to be validated at the end of a (re)validation operation.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <returns>
		/// Returns true to validate all child nodes of the node, otherwise false to stop the validation process for child nodes.
		/// </returns>
		protected override bool OnValidate(GetAsynchronousDocumentByMessageIdQueryResultSetModel node)
		{
			// No model-level rules: returning true lets validation continue into the child nodes.
			bool validate = true;
			return validate;
		}
	}

	/// <summary>
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAsynchronousDocumentByMessageIdQueryResultSetModel>
	{
		/// <summary>
			/// Initializes a new instance of the <see cref="GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode"/> class.
			/// </summary>
		public GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeGenerated(GetAsynchronousDocumentByMessageIdQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelCollectionGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetAsynchronousDocumentByMessageIdQueryResultSetModelCollection.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetAsynchronousDocumentByMessageIdQueryResultSetModelCollectionGenerated : NodeBase<GetAsynchronousDocumentByMessageIdQueryResultSetModel>
	{
	}

	/// <summary>
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeCollectionValueNodeGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeCollectionValueNode.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode, GetAsynchronousDocumentByMessageIdQueryResultSetModel>
	{
	}
}
