using Fenlalio.BidLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ContractLibrary.Data;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.ContractLibrary.Data.DataContracts;
using Fenlalio.BidLibrary.Common;
using Fenlalio.BidLibrary.Common.Data.DataContracts;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Declared with no members; adding members here needs no change elsewhere, since nothing can
    /// yet depend on it.
    /// </summary>
    public static class SpecificEnumConversionAttributeHelper
    {

    }
}
