/*
 * Concrete validator that the generated digest model constructor attaches to each new instance. It
 * inherits an OnValidate that always returns true.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Validator for OpportunitiesDigestModel
    /// </summary>  
    [Serializable]
    public class OpportunitiesDigestModelValidator : OpportunitiesDigestModelValidatorGenerated
    {
        public OpportunitiesDigestModelValidator() : base()
        {
        }
    }
}
