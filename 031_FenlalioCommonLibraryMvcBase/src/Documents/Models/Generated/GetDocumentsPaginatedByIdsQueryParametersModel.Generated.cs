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
	/// GetDocumentsPaginatedByIdsQueryParametersModelGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentsPaginatedByIdsQueryParametersModel.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentsPaginatedByIdsQueryParametersModelGenerated : MVCModelBase
	{
		#region Fields
		/// <summary>
		/// IdList is a collection node; it starts empty, not null, because the constructor always
		/// creates it.
		/// </summary>
		private Int64ValueNodeCollection _idList;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private BooleanValueNode _getAuditFields;
        #endregion

        #region Properties
        /// <summary>
		/// Gets or sets the idList.
		/// </summary>
		public virtual Int64ValueNodeCollection
			IdList
		{
			get
			{
				return _idList;
			}

			// Protected so callers fill the registered collection instead of replacing it, which
			// would bypass the child registration.
			protected set
			{
				_idList = value;
			}
		}
		/// <summary>
		/// Gets or sets the startIdx.
		/// </summary>
		public virtual Int64ValueNode
			StartIdx
		{
			get
			{
				return _startIdx;
			}

			protected set
			{
				_startIdx = value;
			}
		}
		/// <summary>
		/// Gets or sets the endIdx.
		/// </summary>
		public virtual Int64ValueNode
			EndIdx
		{
			get
			{
				return _endIdx;
			}

			protected set
			{
				_endIdx = value;
			}
		}
		/// <summary>
		/// Gets or sets the getAuditFields.
		/// </summary>
		public virtual BooleanValueNode
			GetAuditFields
		{
			get
			{
				return _getAuditFields;
			}

			protected set
			{
				_getAuditFields = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Edits to the id list, the index range or the audit flag each make the whole
				// query model dirty.
				return base.IsDirty
			 || _idList.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _getAuditFields.IsDirty;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentsPaginatedByIdsQueryParametersModel"/> class.
		/// </summary>
		public GetDocumentsPaginatedByIdsQueryParametersModelGenerated()
		{
			// The collection is registered as a child like the scalar nodes, so changes to its
			// items count toward IsDirty.
			IdList = new Int64ValueNodeCollection();
			this.AddChildNode(IdList);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			GetAuditFields = new BooleanValueNode();
			this.AddChildNode(GetAuditFields);
			// Set after all child nodes exist; there is no check here that StartIdx is not greater
			// than EndIdx.
			Validator = new GetDocumentsPaginatedByIdsQueryParametersModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModelValidatorGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentsPaginatedByIdsQueryParametersModelValidator.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentsPaginatedByIdsQueryParametersModelValidatorGenerated : NodeValidator<GetDocumentsPaginatedByIdsQueryParametersModel>
	{
		/// <summary>
		/// Called when the node has to be validated at the end of a (re)validation operation.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <returns>
		/// Returns true to validate all child nodes of the node, otherwise false to stop the validation process for child nodes.
		/// </returns>
		protected override bool OnValidate(GetDocumentsPaginatedByIdsQueryParametersModel node)
		{
			// No model-level rule; true lets validation run on the child nodes.
			bool validate = true;
			return validate;
		}
	}

	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModelValueNodeGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentsPaginatedByIdsQueryParametersModelValueNode.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentsPaginatedByIdsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetDocumentsPaginatedByIdsQueryParametersModel>
	{
		/// <summary>
			/// Initializes a new instance of the <see cref="GetDocumentsPaginatedByIdsQueryParametersModelValueNode"/> class.
			/// </summary>
		public GetDocumentsPaginatedByIdsQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentsPaginatedByIdsQueryParametersModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public GetDocumentsPaginatedByIdsQueryParametersModelValueNodeGenerated(GetDocumentsPaginatedByIdsQueryParametersModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModelCollectionGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentsPaginatedByIdsQueryParametersModelCollection.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentsPaginatedByIdsQueryParametersModelCollectionGenerated : NodeBase<GetDocumentsPaginatedByIdsQueryParametersModel>
	{
	}

	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModelValueNodeCollectionValueNodeGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetDocumentsPaginatedByIdsQueryParametersModelValueNodeCollectionValueNode.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetDocumentsPaginatedByIdsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetDocumentsPaginatedByIdsQueryParametersModelValueNode, GetDocumentsPaginatedByIdsQueryParametersModel>
	{
	}
}
