/*
 * Validation hook for contacts that adds no rule of its own and accepts every contact.
 */
using System;






using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated

{
   /// <summary>

   /// MailContactModel Abstract Validator

   /// </summary>

    [Serializable()]
    public abstract class MailContactModelValidatorGenerated : MvcLib.TreeModel.NodeValidator<MailContactModel>

    {

       /// <summary>

        /// Called on validate.

        /// </summary>

        /// <param name="node">The node.</param>

        protected override bool OnValidate(MailContactModel node)

        {

            // Always true, so only checks made by the base NodeValidator or by an override in a
            // subclass can reject a contact.
            bool result = true;
            return result;
        }

   }

}
