/// <summary>
/// Generated model code for model 'ErrorsImportModel'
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
    public abstract class ErrorsImportModelValueNodeGenerated : MVCEntityModelValueNodeBase<ErrorsImportModel>
    {
        /// <summary>
        /// Creates the node without an entity value.
        /// </summary>
        public ErrorsImportModelValueNodeGenerated() : base()
        {
            
        }
        
        public ErrorsImportModelValueNodeGenerated(ErrorsImportModel value) : base (value)
        {
        }
        
    }
}
