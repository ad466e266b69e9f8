namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models;

    /// <summary>
    /// Object representing rules for InterestNotice
    /// </summary>
    [Serializable]
    public abstract class InterestNoticeModelValidatorGenerated : NodeValidator<InterestNoticeModel>
    {
        /// <summary>
        /// A method to be overriden by the object validator for additional custom rules
        /// </summary>
        /// <param name="node">Node to process</param>
        /// <returns>
        /// True if valid, otherwise false
        /// </returns>
        protected override Boolean OnValidate(InterestNoticeModel node)
        {
            // No extra rules are applied, so this always reports valid; custom rules go in an
            // override in InterestNoticeModelValidator.
            Boolean result = true;
            return result;
        }
    }
}
