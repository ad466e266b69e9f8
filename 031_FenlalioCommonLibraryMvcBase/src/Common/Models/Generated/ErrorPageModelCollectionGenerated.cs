/// <summary>
/// Generated model code for model 'ErrorPageModel'
/// </summary>
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated collection of model 'ErrorPageModel'
    /// </summary>    
    [Serializable]
    public abstract class ErrorPageModelCollectionGenerated : NodeBase<ErrorPageModel>
    {
        
    }
}
