/*
 * Declares the concrete, serializable document-management model and its companion types: a value
 * node over one model, a collection, a collection value node and a validator. The constructors add
 * nothing and forward to the generated bases, where the child nodes, defaults and validation live.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[global::System.Serializable]
	public class DocumentManagementModel : DocumentManagementModelGenerated
	{
		/// <summary>
		/// Either argument may be null: a missing init action reads back as Index, and a missing
		/// perspective reads back as Default.
		/// </summary>
		public DocumentManagementModel(global::System.Nullable<DocumentManagementInitActionEnum> initAction, global::System.Nullable<DocumentManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
	}

	[global::System.Serializable]
	public class DocumentManagementModelValueNode : DocumentManagementModelValueNodeGenerated
	{
		public DocumentManagementModelValueNode() : base()
		{
		}

		public DocumentManagementModelValueNode(DocumentManagementModel value) : base(value)
		{
		}
	}

	[global::System.Serializable]
	public class DocumentManagementModelCollection : DocumentManagementModelCollectionGenerated
	{
		public DocumentManagementModelCollection() : base()
		{
		}
	}

	[global::System.Serializable]
	public class DocumentManagementModelValueNodeCollectionValueNode : DocumentManagementModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentManagementModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[global::System.Serializable]
	public class DocumentManagementModelValidator : DocumentManagementModelValidatorGenerated
	{
		public DocumentManagementModelValidator() : base()
		{
		}
	}
}
