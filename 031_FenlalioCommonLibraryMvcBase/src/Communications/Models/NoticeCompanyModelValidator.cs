/*
 * Declares the serializable validator for notice company models; it adds no rules, so validation
 * is defined entirely by the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class NoticeCompanyModelValidator : NoticeCompanyModelValidatorGenerated
        {
        }
    }
