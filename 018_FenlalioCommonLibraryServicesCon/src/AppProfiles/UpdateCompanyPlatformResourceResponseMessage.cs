/*
 * Exposes the generated update response message, whose QueryResult body member is inherited,
 * without change.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract()]
    public class UpdateCompanyPlatformResourceResponseMessage : UpdateCompanyPlatformResourceResponseMessageGenerated {
    }
}
