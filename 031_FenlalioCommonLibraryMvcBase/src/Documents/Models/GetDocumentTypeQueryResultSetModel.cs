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
	/// GetDocumentTypeQueryResultSetModel itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetDocumentTypeQueryResultSetModel : Generated.GetDocumentTypeQueryResultSetModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentTypeQueryResultSetModel"/> class.
		/// </summary>
		public GetDocumentTypeQueryResultSetModel()
		{ }
		#endregion
	}

	/// <summary>
	/// GetDocumentTypeQueryResultSetModelValueNode itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetDocumentTypeQueryResultSetModelValueNode : Generated.GetDocumentTypeQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentTypeQueryResultSetModelValueNode"/> class.
		/// </summary>
		public GetDocumentTypeQueryResultSetModelValueNode()
			: base()
		{ }
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentTypeQueryResultSetModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public GetDocumentTypeQueryResultSetModelValueNode(GetDocumentTypeQueryResultSetModel value)
			: base(value)
		{ }
		#endregion
	}

	/// <summary>
	/// GetDocumentTypeQueryResultSetModelCollection itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetDocumentTypeQueryResultSetModelCollection : Generated.GetDocumentTypeQueryResultSetModelCollectionGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetDocumentTypeQueryResultSetModelCollection"/> class.
		/// </summary>
		public GetDocumentTypeQueryResultSetModelCollection()
		{ }
		#endregion
	}
}
