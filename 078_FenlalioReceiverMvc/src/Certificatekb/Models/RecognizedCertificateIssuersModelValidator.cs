/*
 * Concrete validator that the generated model constructor assigns to each model. It adds no rules,
 * so checks come only from the generated OnValidate, which returns true without testing any field.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;

using Fenlalio.Receiver.Services.Contracts.Certificatekb;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    [Serializable]
    public class RecognizedCertificateIssuersModelValidator : RecognizedCertificateIssuersModelValidatorGenerated
	{

	}
}
