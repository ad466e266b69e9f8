/*
 * Generated validation for ApplicationUserProfileModel with a single rule: Description is
 * required.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Net.Http;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


    [Serializable]
    public abstract class ApplicationUserProfileModelValidatorGenerated : NodeValidator<ApplicationUserProfileModel>
    {
        /// <summary>
        /// Runs the Description check only when the validation context selects both the node and
        /// its "Description" rule. For example, if both are selected and Description has no value,
        /// one required-rule error is recorded on that node and the result is false. If the context
        /// skips it, the result is true without the value being read.
        /// </summary>
        protected override bool OnValidate(ApplicationUserProfileModel node)
        {
            var isValid = true;

            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "Description"))
            {
                if (!node.Description.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this node.Description");
                }
            }

            return isValid;
        }
    }

}
