namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// A generated class for the CustomQueryModelValidator. Edits to this will be overwritten.
    /// </summary>
    [Serializable]
    public abstract class CustomQueryModelValidatorGenerated : NodeValidator<CustomQueryModel>
    {

        /// <summary>
        /// No custom rules yet, so every query passes validation; add checks in the non-generated
        /// subclass.
        /// </summary>
        protected override bool OnValidate(CustomQueryModel node)
        {
            bool result = true;
            return result;
        }
    }
}
