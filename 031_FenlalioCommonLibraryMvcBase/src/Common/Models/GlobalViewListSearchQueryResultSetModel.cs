using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public partial class GlobalViewListSearchQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryResultSetModelGenerated
    {
        #region Methods

		/// <summary>
		/// Default Constructor for NodeModel
		/// </summary>
        public GlobalViewListSearchQueryResultSetModel()
		{
		}

        #endregion
    }

	[Serializable]
	public partial class GlobalViewListSearchQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance with default/unitialized value
		/// </summary>
		public GlobalViewListSearchQueryResultSetModelValueNode() : base()
		{

		}

		/// <summary>
		/// Creates and instance with the given value
		/// </summary>
		/// <param name="value">The value to assign to the node</param>
		public GlobalViewListSearchQueryResultSetModelValueNode(GlobalViewListSearchQueryResultSetModel value) : base(value)
		{

		}
	}

	[Serializable]
	public partial class GlobalViewListSearchQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Default (empty) constructor for collection model construction
		/// </summary>
		public GlobalViewListSearchQueryResultSetModelCollection() : base()
		{

		}
	}

	[Serializable]
	public partial class GlobalViewListSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new Item Value Node Collection instance
		/// </summary>
		public GlobalViewListSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable]
	public partial class GlobalViewListSearchQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewListSearchQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Default node model validator
		/// </summary>
		public GlobalViewListSearchQueryResultSetModelValidator() : base()
		{

		}
	}
}
