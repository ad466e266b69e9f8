using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.Receiver.Mvc.Certificatekb.Models;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated
{
	/// <summary>
	/// RecognizedCertificateIssuersModelValidatorGenerated acts as a centralized validator of the RecognizedCertificateIssuersModel class 
	/// </summary>
    [Serializable]
    public abstract class RecognizedCertificateIssuersModelValidatorGenerated : NodeValidator<RecognizedCertificateIssuersModel>
    {
        /// <summary>
        /// Validate method for all model fields
        /// </summary>
        /// <param name="node">RecognizedCertificateIssuersModel reference to be validated</param>
        /// <returns>Flag to which extend the RecognizedCertificateIssuersModel is valid (true), or partially valid (false)</returns>
        protected override bool OnValidate(RecognizedCertificateIssuersModel node)
        {
            // No field rules are checked here, so every model passes unless a subclass overrides
            // this.
            var valid = true;
            return valid;
        }
    }
}
