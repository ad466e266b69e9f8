using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	/// This is the generated base class for PublishListDataModelValueNode. 
	/// </summary>
    [Serializable()]
    public abstract class PublishListDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<PublishListDataModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PublishListDataModelValueNodeGenerated"/> class.
		/// </summary>
		public PublishListDataModelValueNodeGenerated() : base(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="PublishListDataModelValueNodeGenerated"/> class.
		/// </summary>
        public PublishListDataModelValueNodeGenerated(PublishListDataModel value) : base(value){}
        
	}
}
