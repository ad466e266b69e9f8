/*
 * Validates the batch input process display model; OnValidate performs no checks and reports every
 * node as valid.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    public abstract partial class BatchInputProcessDisplayModelValidatorGenerated : NodeValidator<BatchInputProcessDisplayModel>
    {
        protected override bool OnValidate(BatchInputProcessDisplayModel node)
        {
            bool isValid = true; 
            return isValid;
        }
    }
}
