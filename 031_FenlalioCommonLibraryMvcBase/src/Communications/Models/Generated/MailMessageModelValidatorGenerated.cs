/*
 * Validation hook for messages that adds no rule of its own and accepts every message.
 */
using System;






using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated

{
   /// <summary>

   /// MailMessageModel Abstract Validator

   /// </summary>

    [Serializable()]
    public abstract class MailMessageModelValidatorGenerated : MvcLib.TreeModel.NodeValidator<MailMessageModel>

    {

       /// <summary>

        /// Called on validate.

        /// </summary>

        /// <param name="node">The node.</param>

        protected override bool OnValidate(MailMessageModel node)

        {

            // Always true, so only checks made by the base NodeValidator or by an override in a
            // subclass can reject a message.
            bool result = true;
            return result;
        }

   }

}
