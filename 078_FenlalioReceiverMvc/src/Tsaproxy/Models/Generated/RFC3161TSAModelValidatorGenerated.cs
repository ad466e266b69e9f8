namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// This is a generated class. Add your custom code in the user file that this class derives from.
    /// </summary>
    [Serializable]
    public abstract class RFC3161TSAModelValidatorGenerated : NodeValidator<RFC3161TSAModel>
    {
        /// <summary>
        /// Validates the specified node. 
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        protected override bool OnValidate(RFC3161TSAModel node)
        {
            // Always true here; any real validation belongs in the user-code validator.
            bool result = true;

            return result;
        }
    }
}
