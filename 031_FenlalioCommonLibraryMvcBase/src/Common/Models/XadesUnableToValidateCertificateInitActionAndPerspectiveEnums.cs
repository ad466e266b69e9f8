/*
 * XadesUnableToValidateCertificate declares a lone Index init action and a lone Default
 * perspective, both with value zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum XadesUnableToValidateCertificateInitActionEnum
    {
        Index,
    }

    public enum XadesUnableToValidateCertificatePerspectiveEnum
    {
        Default,
    }
}
