using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.ContractLibrary.Data.DataContracts;
using Fenlalio.ContractLibrary.Data.Model;


namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Holds no members, so nothing here depends on the imported namespaces.
    /// </summary>
    public static class UserHelper
    {

    }
}
