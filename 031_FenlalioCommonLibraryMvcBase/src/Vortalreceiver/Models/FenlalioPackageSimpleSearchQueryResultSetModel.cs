namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

	/// <summary>
	/// FenlalioPackageSimpleSearchQueryResultSetModel
	/// </summary>
	[Serializable]
	public partial class FenlalioPackageSimpleSearchQueryResultSetModel : FenlalioPackageSimpleSearchQueryResultSetModelGenerated
	{
	}

	/// <summary>
	/// Wrapper for FenlalioPackageSimpleSearchQueryResultSetModel instances into nodes.
	/// </summary>
	[Serializable]
	public partial class FenlalioPackageSimpleSearchQueryResultSetModelValueNode : FenlalioPackageSimpleSearchQueryResultSetModelValueNodeGenerated
	{
		#region Base constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSimpleSearchQueryResultSetModelValueNode" /> class.
        /// </summary>
        public FenlalioPackageSimpleSearchQueryResultSetModelValueNode() {}
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSimpleSearchQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public FenlalioPackageSimpleSearchQueryResultSetModelValueNode(FenlalioPackageSimpleSearchQueryResultSetModel value) : base(value){}
		#endregion Base constructors
	}

	/// <summary>
	/// Collection of FenlalioPackageSimpleSearchQueryResultSetModel instances as a node.
	/// </summary>
	[Serializable]
	public partial class FenlalioPackageSimpleSearchQueryResultSetModelCollection : FenlalioPackageSimpleSearchQueryResultSetModelCollectionGenerated
	{
	}

	/// <summary>
	/// Collection of FenlalioPackageSimpleSearchQueryResultSetModelValueNode instances as a node.
	/// </summary>
	[Serializable]
	public partial class FenlalioPackageSimpleSearchQueryResultSetModelValueNodeCollectionValueNode : FenlalioPackageSimpleSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// Node FenlalioPackageSimpleSearchQueryResultSetModel validator
	/// </summary>
	[Serializable]
	public partial class FenlalioPackageSimpleSearchQueryResultSetModelValidator: FenlalioPackageSimpleSearchQueryResultSetModelValidatorGenerated
	{
	}
}
