/*
 * Concrete value node that holds one PublishListDataModel; both constructors forward to the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// This is the generated class for PublishListDataModelValueNode. 
	/// </summary>
    [Serializable()]
    public class PublishListDataModelValueNode : PublishListDataModelValueNodeGenerated
	{
		/// <summary>
		/// Declared explicitly because declaring any constructor removes the implicit parameterless
		/// one.
		/// </summary>
		public PublishListDataModelValueNode() : base(){}

        public PublishListDataModelValueNode(PublishListDataModel value) : base(value){}
        
	}
}
