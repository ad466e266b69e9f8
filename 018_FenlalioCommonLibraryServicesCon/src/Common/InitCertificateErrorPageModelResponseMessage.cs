/*
 * Declares the generated certificate error page model response as a WCF message contract and adds
 * no members of its own.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class InitCertificateErrorPageModelResponseMessage : InitCertificateErrorPageModelResponseMessageGenerated
    {
    }
}
