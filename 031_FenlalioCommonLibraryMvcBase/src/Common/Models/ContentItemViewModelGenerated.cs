/*
 * Concrete, serializable types for the content item view model: the model itself, a value node
 * that wraps one model, a collection, a collection value node and a validator. Each class adds
 * nothing to its abstract base except public constructors. The model constructor passes the
 * optional init action and perspective through, so the base decides what a missing value means.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [global::System.Serializable]
    public class ContentItemViewModel : ContentItemViewModelGenerated
    {
	/// <summary>
	/// Either argument may be null. The base then reads InitAction as View and CurrentPerspective
	/// as Default.
	/// </summary>
	public ContentItemViewModel(global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemViewInitActionEnum> initAction, global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemViewPerspectiveEnum> initPerspective)
	:base(initAction, initPerspective)
	{
	}

    }

	[global::System.Serializable]
	public class ContentItemViewModelValueNode : ContentItemViewModelValueNodeGenerated
	{
        public ContentItemViewModelValueNode() : base()
        {
        }

        public ContentItemViewModelValueNode(ContentItemViewModel value) : base(value)
        {
        }
	}


	[global::System.Serializable]
	public class ContentItemViewModelCollection : ContentItemViewModelCollectionGenerated	{}

	[global::System.Serializable]
	public class ContentItemViewModelValueNodeCollectionValueNode : ContentItemViewModelValueNodeCollectionValueNodeGenerated	{}

	[global::System.Serializable]
	public class ContentItemViewModelValidator : ContentItemViewModelValidatorGenerated
	{}

}
