using System; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.MvcLib; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	#region GlobalViewSearchQueryParametersModelCollectionGenerated

    [Serializable]
    public abstract partial class GlobalViewSearchQueryParametersModelCollectionGenerated 
		: NodeBase<GlobalViewSearchQueryParametersModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected GlobalViewSearchQueryParametersModelCollectionGenerated()
        { 
        }
        #endregion 
    }
	#endregion
	#region GlobalViewSearchQueryParametersModelValueNodeCollectionValueNodeGenerated

    [Serializable]
    public abstract partial class GlobalViewSearchQueryParametersModelValueNodeCollectionValueNodeGenerated 
		: MVCModelValueNodeCollectionBase<GlobalViewSearchQueryParametersModelValueNode, GlobalViewSearchQueryParametersModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected GlobalViewSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
        { 
        }
        #endregion 
    }
	#endregion 
}
