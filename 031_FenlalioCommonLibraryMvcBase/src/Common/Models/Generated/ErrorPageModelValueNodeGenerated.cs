/// <summary>
/// Generated model code for model 'ErrorPageModel'
/// </summary>
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated value node for this model
    /// </summary>
    [Serializable]
    public abstract class ErrorPageModelValueNodeGenerated : MVCModelValueNodeBase<ErrorPageModel>
    {
        /// <summary>
        /// Creates the node without a model value.
        /// </summary>
        public ErrorPageModelValueNodeGenerated() : base()
        {
            
        }
        
        public ErrorPageModelValueNodeGenerated(ErrorPageModel value) : base (value)
        {
        }
        
    }
}
