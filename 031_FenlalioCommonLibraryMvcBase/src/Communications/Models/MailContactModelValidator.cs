using System;






using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models

{
   /// <summary>

   /// MailContactModel Validator

   /// </summary>

    [Serializable()]
    public class MailContactModelValidator : MailContactModelValidatorGenerated
    {
    }

}
