using System;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public partial class FileExtensionSearchQueryResultSetModel : FileExtensionSearchQueryResultSetModelGenerated
	{
		#region Constructors

		#endregion Constructors
	}  // FileExtensionSearchQueryResultSetModel

	[Serializable]
	public partial class FileExtensionSearchQueryResultSetModelValueNode : FileExtensionSearchQueryResultSetModelValueNodeGenerated
	{
		#region Contructors

		/// <summary>
		/// Default value class constructor
		/// </summary>
		public FileExtensionSearchQueryResultSetModelValueNode() : base() { }

		/// <summary>
		/// Value class constructor
		/// </summary>
		/// <param name="value"></param>
		public FileExtensionSearchQueryResultSetModelValueNode(FileExtensionSearchQueryResultSetModel value) : base(value) { }

		#endregion Constructors
	}  // FileExtensionSearchQueryResultSetModelValueNode

	[Serializable]
	public partial class FileExtensionSearchQueryResultSetModelCollection : FileExtensionSearchQueryResultSetModelCollectionGenerated
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public FileExtensionSearchQueryResultSetModelCollection() : base() { }

		#endregion Constructors
	}  // FileExtensionSearchQueryResultSetModelCollection

	[Serializable]
	public partial class FileExtensionSearchQueryResultSetModelValueNodeCollectionValueNode : FileExtensionSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public FileExtensionSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }

		#endregion Constructors
	}  // FileExtensionSearchQueryResultSetModelValueNodeCollection

	[Serializable]
	public partial class FileExtensionSearchQueryResultSetModelValidator : FileExtensionSearchQueryResultSetModelValidatorGenerated
	{

	}  // FileExtensionSearchQueryResultSetModelValidator
}  // namespace
