using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Gets the information of a Company Counter .
    /// </summary>
    [MessageContract]
    public class CompanyCounterGetByIdResponseMessage : Generated.CompanyCounterGetByIdResponseMessageGenerated
    {
    }
}
