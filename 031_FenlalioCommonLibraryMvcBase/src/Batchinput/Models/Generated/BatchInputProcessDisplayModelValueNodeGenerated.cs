/*
 * Wraps a batch input process display model in a value node; one constructor leaves it empty, and
 * the other passes the given model to the base value node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    public abstract partial class BatchInputProcessDisplayModelValueNodeGenerated :  MVCModelValueNodeBase<BatchInputProcessDisplayModel>
    {
        #region Constructors
        public BatchInputProcessDisplayModelValueNodeGenerated(): base()
        {
        }
        
        public BatchInputProcessDisplayModelValueNodeGenerated(BatchInputProcessDisplayModel value):base(value)
        {
        }
        #endregion Constructors
    }
}
