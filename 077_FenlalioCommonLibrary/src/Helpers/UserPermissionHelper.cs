using System.ComponentModel.Extension;
using log4net;
using Fenlalio.BidLibrary.Common.Data.DataContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ContractLibrary.Data;
using Fenlalio.ContractLibrary.Data.DataContracts;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Holds no members; the imported namespaces are not used by anything in this class.
    /// </summary>
    public static class UserPermissionHelper
    {

    }
}
