using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    /// <summary>
    /// Entity Namespace Service Adapter.
    /// Generated logic for transforming Entities Business Objects into Data Contracts which are used for data transport within service operations.
    /// </summary>
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        
    }
}
