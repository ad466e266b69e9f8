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
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields
		/// <summary>
		/// Every field here is created and registered as a child in the constructor; none is null
		/// after construction.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _name;
		private StringValueNode _description;
		private DateTimeValueNode _uploadedDateTime;
		private Int64ValueNode _fieldDocId;
		private StringValueNode _templateId;
        #endregion

        #region Properties
        /// <summary>
		/// Gets or sets the id.
		/// </summary>
		public virtual Int64ValueNode
			Id
		{
			get
			{
				return _id;
			}

			// Protected so the node instance registered as a child is never swapped out by
			// callers.
			protected set
			{
				_id = value;
			}
		}
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public virtual StringValueNode
			Name
		{
			get
			{
				return _name;
			}

			protected set
			{
				_name = value;
			}
		}
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		public virtual StringValueNode
			Description
		{
			get
			{
				return _description;
			}

			protected set
			{
				_description = value;
			}
		}
		/// <summary>
		/// Gets or sets the uploadedDateTime.
		/// </summary>
		public virtual DateTimeValueNode
			UploadedDateTime
		{
			get
			{
				return _uploadedDateTime;
			}

			protected set
			{
				_uploadedDateTime = value;
			}
		}
		/// <summary>
		/// Gets or sets the fieldDocId.
		/// </summary>
		public virtual Int64ValueNode
			FieldDocId
		{
			get
			{
				return _fieldDocId;
			}

			protected set
			{
				_fieldDocId = value;
			}
		}
		/// <summary>
		/// Gets or sets the templateId.
		/// </summary>
		public virtual StringValueNode
			TemplateId
		{
			get
			{
				return _templateId;
			}

			protected set
			{
				_templateId = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Combines the base flag with all six field nodes; each field added later must
				// also be listed here or its changes are missed.
				return base.IsDirty
			 || _id.IsDirty || _name.IsDirty || _description.IsDirty || _uploadedDateTime.IsDirty || _fieldDocId.IsDirty || _templateId.IsDirty;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel"/> class.
		/// </summary>
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelGenerated()
		{
			// Create and register in pairs; AddChildNode gets the node just assigned, so the
			// assignment must come first.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			UploadedDateTime = new DateTimeValueNode();
			this.AddChildNode(UploadedDateTime);
			FieldDocId = new Int64ValueNode();
			this.AddChildNode(FieldDocId);
			TemplateId = new StringValueNode();
			this.AddChildNode(TemplateId);
			// Assigned after the child nodes so validation can find every field.
			Validator = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValidatorGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValidator.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel>
	{
		/// <summary>
		/// Called when the node has to be validated at the end of a (re)validation operation.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <returns>
		/// Returns true to validate all child nodes of the node, otherwise false to stop the validation process for child nodes.
		/// </returns>
		protected override bool OnValidate(GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel node)
		{
			// Returning true means no model-level check and validation carries on into the child
			// nodes.
			bool validate = true;
			return validate;
		}
	}

	/// <summary>
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel>
	{
		/// <summary>
			/// Initializes a new instance of the <see cref="GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode"/> class.
			/// </summary>
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeGenerated(GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelCollectionGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelCollection.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel>
	{
	}

	/// <summary>
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeCollectionValueNodeGenerated itself.
	/// Generated file - modifying not recommended!
	/// In case customization is needed, use the derived GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeCollectionValueNode.
	/// Protected members will not be regenerated.
	/// </summary>
	[Serializable]
	public abstract class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode, GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel>
	{
	}
}
