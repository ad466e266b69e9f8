using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public partial class GlobalViewListSearchQueryParametersModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryParametersModelGenerated
    {
        #region Methods

		/// <summary>
		/// Default Constructor for NodeModel
		/// </summary>
        public GlobalViewListSearchQueryParametersModel()
		{
		}

        #endregion
    }

	[Serializable]
	public partial class GlobalViewListSearchQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance with default/unitialized value
		/// </summary>
		public GlobalViewListSearchQueryParametersModelValueNode() : base()
		{

		}

		/// <summary>
		/// Creates and instance with the given value
		/// </summary>
		/// <param name="value">The value to assign to the node</param>
		public GlobalViewListSearchQueryParametersModelValueNode(GlobalViewListSearchQueryParametersModel value) : base(value)
		{

		}
	}

	[Serializable]
	public partial class GlobalViewListSearchQueryParametersModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Default (empty) constructor for collection model construction
		/// </summary>
		public GlobalViewListSearchQueryParametersModelCollection() : base()
		{

		}
	}

	[Serializable]
	public partial class GlobalViewListSearchQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new Item Value Node Collection instance
		/// </summary>
		public GlobalViewListSearchQueryParametersModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable]
	public partial class GlobalViewListSearchQueryParametersModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryParametersModelValidatorGenerated
	{
		/// <summary>
		/// Default node model validator
		/// </summary>
		public GlobalViewListSearchQueryParametersModelValidator() : base()
		{

		}
	}
}
