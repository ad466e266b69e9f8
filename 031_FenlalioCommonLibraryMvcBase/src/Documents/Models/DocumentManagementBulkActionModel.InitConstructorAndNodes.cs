/*
 * Declares the concrete, serializable types for the bulk-action document model: the model itself,
 * a value node wrapping one model, a collection, a collection value node and a validator. Each
 * constructor only forwards to its abstract generated base, which holds all of the state and
 * behaviour.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[global::System.Serializable]
	public partial class DocumentManagementBulkActionModel : DocumentManagementBulkActionModelGenerated
	{
		/// <summary>
		/// Both arguments may be null; they are stored as given, and InitAction falls back to Index
		/// on its first read when none was passed.
		/// </summary>
		public DocumentManagementBulkActionModel(global::System.Nullable<DocumentManagementBulkActionInitActionEnum> initAction, global::System.Nullable<DocumentManagementBulkActionPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
	}

	[global::System.Serializable]
	public class DocumentManagementBulkActionModelValueNode : DocumentManagementBulkActionModelValueNodeGenerated
	{
		public DocumentManagementBulkActionModelValueNode() : base()
		{
		}

		/// <summary>
		/// Passes the given model to the generic value-node base unchanged.
		/// </summary>
		public DocumentManagementBulkActionModelValueNode(DocumentManagementBulkActionModel value) : base(value)
		{
		}
	}

	[global::System.Serializable]
	public class DocumentManagementBulkActionModelCollection : DocumentManagementBulkActionModelCollectionGenerated
	{
		public DocumentManagementBulkActionModelCollection() : base()
		{
		}
	}

	[global::System.Serializable]
	public class DocumentManagementBulkActionModelValueNodeCollectionValueNode : DocumentManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentManagementBulkActionModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[global::System.Serializable]
	public class DocumentManagementBulkActionModelValidator : DocumentManagementBulkActionModelValidatorGenerated
	{
		public DocumentManagementBulkActionModelValidator() : base()
		{
		}
	}
}
