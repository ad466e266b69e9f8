using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <remarks>To be extended by the developers to implement the adapting and transformations necessary</remarks>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
    }
}
