/*
 * Declares the serializable validator for mail message models; it adds no members, so all its
 * behaviour comes from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class MailMessageModelValidator : MailMessageModelValidatorGenerated
        {
        }
    }
