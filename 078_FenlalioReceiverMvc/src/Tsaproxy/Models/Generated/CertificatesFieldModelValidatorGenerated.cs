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
    public abstract class CertificatesFieldModelValidatorGenerated : NodeValidator<CertificatesFieldModel>
    {
        /// <summary>
        /// Validates the specified node. 
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        protected override bool OnValidate(CertificatesFieldModel node)
        {
            // No generated rules exist for this model, so every node passes unless the user-code
            // validator adds checks.
            bool result = true;

            return result;
        }
    }
}
