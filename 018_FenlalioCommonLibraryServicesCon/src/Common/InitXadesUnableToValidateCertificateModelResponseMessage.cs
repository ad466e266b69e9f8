/*
 * Message contract that reuses its generated base response as is and adds no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class InitXadesUnableToValidateCertificateModelResponseMessage : InitXadesUnableToValidateCertificateModelResponseMessageGenerated
    {
    }
}
