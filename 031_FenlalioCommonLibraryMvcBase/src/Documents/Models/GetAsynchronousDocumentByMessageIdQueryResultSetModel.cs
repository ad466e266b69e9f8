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
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModel itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetAsynchronousDocumentByMessageIdQueryResultSetModel : Generated.GetAsynchronousDocumentByMessageIdQueryResultSetModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAsynchronousDocumentByMessageIdQueryResultSetModel"/> class.
		/// </summary>
		public GetAsynchronousDocumentByMessageIdQueryResultSetModel()
		{ }
		#endregion
	}

	/// <summary>
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode : Generated.GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode"/> class.
		/// </summary>
		public GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode()
			: base()
		{ }
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode(GetAsynchronousDocumentByMessageIdQueryResultSetModel value)
			: base(value)
		{ }
		#endregion
	}

	/// <summary>
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelCollection itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetAsynchronousDocumentByMessageIdQueryResultSetModelCollection : Generated.GetAsynchronousDocumentByMessageIdQueryResultSetModelCollectionGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAsynchronousDocumentByMessageIdQueryResultSetModelCollection"/> class.
		/// </summary>
		public GetAsynchronousDocumentByMessageIdQueryResultSetModelCollection()
		{ }
		#endregion
	}

	/// <summary>
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeCollectionValueNode itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeCollectionValueNode : Generated.GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNodeCollectionValueNode()
		{ }
		#endregion
	}

	/// <summary>
	/// GetAsynchronousDocumentByMessageIdQueryResultSetModelValidator itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetAsynchronousDocumentByMessageIdQueryResultSetModelValidator : Generated.GetAsynchronousDocumentByMessageIdQueryResultSetModelValidatorGenerated
	{
	}
}
