/*
 * Commercial-term response message that declares nothing itself; its body members come from the
 * generated base.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContract]
    public class CUDCommercialTermRefDataResponseMessage : CUDCommercialTermRefDataResponseMessageGenerated
    {
    } // end of class

} // end of namespace
