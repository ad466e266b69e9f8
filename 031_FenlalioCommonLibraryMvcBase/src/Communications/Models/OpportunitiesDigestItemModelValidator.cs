/*
 * Concrete validator that the generated model constructor attaches to each new digest item. It
 * inherits an OnValidate that accepts every item and adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Validator for OpportunitiesDigestItemModel
    /// </summary>  
    [Serializable]
    public class OpportunitiesDigestItemModelValidator : OpportunitiesDigestItemModelValidatorGenerated
    {
        public OpportunitiesDigestItemModelValidator() : base()
        {
        }
    }
}
