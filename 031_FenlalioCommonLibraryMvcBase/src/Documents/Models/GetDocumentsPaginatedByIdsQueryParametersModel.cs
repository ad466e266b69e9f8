using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModel itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetDocumentsPaginatedByIdsQueryParametersModel : Generated.GetDocumentsPaginatedByIdsQueryParametersModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentsPaginatedByIdsQueryParametersModel"/> class.
		/// </summary>
		public GetDocumentsPaginatedByIdsQueryParametersModel()
		{ }
		#endregion
	}

	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModelValueNode itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetDocumentsPaginatedByIdsQueryParametersModelValueNode : Generated.GetDocumentsPaginatedByIdsQueryParametersModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentsPaginatedByIdsQueryParametersModelValueNode"/> class.
		/// </summary>
		public GetDocumentsPaginatedByIdsQueryParametersModelValueNode()
			: base()
		{ }
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentsPaginatedByIdsQueryParametersModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public GetDocumentsPaginatedByIdsQueryParametersModelValueNode(GetDocumentsPaginatedByIdsQueryParametersModel value)
			: base(value)
		{ }
		#endregion
	}

	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModelCollection itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetDocumentsPaginatedByIdsQueryParametersModelCollection : Generated.GetDocumentsPaginatedByIdsQueryParametersModelCollectionGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentsPaginatedByIdsQueryParametersModelCollection"/> class.
		/// </summary>
		public GetDocumentsPaginatedByIdsQueryParametersModelCollection()
		{ }
		#endregion
	}

	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModelValueNodeCollectionValueNode itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetDocumentsPaginatedByIdsQueryParametersModelValueNodeCollectionValueNode : Generated.GetDocumentsPaginatedByIdsQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentsPaginatedByIdsQueryParametersModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public GetDocumentsPaginatedByIdsQueryParametersModelValueNodeCollectionValueNode()
		{ }
		#endregion
	}

	/// <summary>
	/// GetDocumentsPaginatedByIdsQueryParametersModelValidator itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetDocumentsPaginatedByIdsQueryParametersModelValidator : Generated.GetDocumentsPaginatedByIdsQueryParametersModelValidatorGenerated
	{
	}
}
