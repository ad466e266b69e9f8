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
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel : Generated.GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel"/> class.
		/// </summary>
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel()
		{ }
		#endregion
	}

	/// <summary>
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode : Generated.GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode"/> class.
		/// </summary>
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode()
			: base()
		{ }
		/// <summary>
		/// Initializes a new instance of the <see cref="GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode(GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel value)
			: base(value)
		{ }
		#endregion
	}

	/// <summary>
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelCollection itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelCollection : Generated.GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelCollectionGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelCollection"/> class.
		/// </summary>
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelCollection()
		{ }
		#endregion
	}

	/// <summary>
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeCollectionValueNode itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNodeCollectionValueNode()
		{ }
		#endregion
	}

	/// <summary>
	/// GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValidator itself.
	/// Safe to modify.
	/// </summary>
	[Serializable]
	public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValidator : Generated.GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValidatorGenerated
	{
	}
}
