/*
 * Concrete search parameters classes over the generated bases. Child nodes, dirty tracking and the
 * validator come entirely from the generated model. These classes add only public constructors
 * that forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]	
	public partial class InboxItemSearchQueryParametersModel : InboxItemSearchQueryParametersModelGenerated
	{
	}
	
	[Serializable]
	public partial class InboxItemSearchQueryParametersModelValueNode : InboxItemSearchQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// The implicit base call runs the generated constructor, which builds and registers all
		/// five child nodes.
		/// </summary>
		public InboxItemSearchQueryParametersModelValueNode() { }
		public InboxItemSearchQueryParametersModelValueNode(InboxItemSearchQueryParametersModel value) : base(value) { }
	}
	
	[Serializable]
	public partial class InboxItemSearchQueryParametersModelCollection : InboxItemSearchQueryParametersModelCollectionGenerated
	{
		public InboxItemSearchQueryParametersModelCollection() : base () { }
	}
	
	[Serializable]
	public partial class InboxItemSearchQueryParametersModelValueNodeCollectionValueNode : InboxItemSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public InboxItemSearchQueryParametersModelValueNodeCollectionValueNode() : base() { }
	}
        
        [Serializable]
        public partial class InboxItemSearchQueryParametersModelValidator : InboxItemSearchQueryParametersModelValidatorGenerated
        {
            /// <summary>
            /// The generated parameters model constructor creates this validator for each new
            /// instance.
            /// </summary>
            public InboxItemSearchQueryParametersModelValidator() : base() { }
        }
}
