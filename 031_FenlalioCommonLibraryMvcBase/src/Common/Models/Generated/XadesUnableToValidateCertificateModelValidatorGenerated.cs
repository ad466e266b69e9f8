/*
 * Supplies the generated validation rule for XadesUnableToValidateCertificateModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    /// <summary>
    /// Generated class for XadesUnableToValidateCertificateModelValidator.
    /// </summary>
    public abstract class XadesUnableToValidateCertificateModelValidatorGenerated : NodeValidator<XadesUnableToValidateCertificateModel>
    {
        protected override bool OnValidate(XadesUnableToValidateCertificateModel node)
        {
            // ret starts true and nothing changes it, so OnValidate returns true for every node,
            // even null, because the node is never read.
            bool ret = true;
            return ret;
        }

    }
}
