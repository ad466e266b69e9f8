/// <summary>
/// Generated model code for model 'ErrorsImportModel'
/// </summary>
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated collection of model 'ErrorsImportModel'
    /// </summary>    
    [Serializable]
    public abstract class ErrorsImportModelCollectionGenerated : NodeBase<ErrorsImportModel>
    {
        
    }
}
