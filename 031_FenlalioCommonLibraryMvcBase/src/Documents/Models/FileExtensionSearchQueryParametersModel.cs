using System;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public partial class FileExtensionSearchQueryParametersModel : FileExtensionSearchQueryParametersModelGenerated
	{
		#region Constructors

		#endregion Constructors
	}  // FileExtensionSearchQueryParametersModel

	[Serializable]
	public partial class FileExtensionSearchQueryParametersModelValueNode : FileExtensionSearchQueryParametersModelValueNodeGenerated
	{
		#region Contructors

		/// <summary>
		/// Default value class constructor
		/// </summary>
		public FileExtensionSearchQueryParametersModelValueNode() : base() { }

		/// <summary>
		/// Value class constructor
		/// </summary>
		/// <param name="value"></param>
		public FileExtensionSearchQueryParametersModelValueNode(FileExtensionSearchQueryParametersModel value) : base(value) { }

		#endregion Constructors
	}  // FileExtensionSearchQueryParametersModelValueNode

	[Serializable]
	public partial class FileExtensionSearchQueryParametersModelCollection : FileExtensionSearchQueryParametersModelCollectionGenerated
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public FileExtensionSearchQueryParametersModelCollection() : base() { }

		#endregion Constructors
	}  // FileExtensionSearchQueryParametersModelCollection

	[Serializable]
	public partial class FileExtensionSearchQueryParametersModelValueNodeCollectionValueNode : FileExtensionSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public FileExtensionSearchQueryParametersModelValueNodeCollectionValueNode() : base() { }

		#endregion Constructors
	}  // FileExtensionSearchQueryParametersModelValueNodeCollection

	[Serializable]
	public partial class FileExtensionSearchQueryParametersModelValidator : FileExtensionSearchQueryParametersModelValidatorGenerated
	{

	}  // FileExtensionSearchQueryParametersModelValidator
}  // namespace
