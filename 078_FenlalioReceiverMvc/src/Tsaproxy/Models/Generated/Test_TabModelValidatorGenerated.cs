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
    public abstract class Test_TabModelValidatorGenerated : NodeValidator<Test_TabModel>
    {
        /// <summary>
        /// Validates the specified node. 
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        protected override bool OnValidate(Test_TabModel node)
        {
            // No generated rules; every tab model passes unless custom checks are added.
            bool result = true;

            return result;
        }
    }
}
