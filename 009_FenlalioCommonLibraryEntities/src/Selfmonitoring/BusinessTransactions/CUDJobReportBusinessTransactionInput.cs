using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
}
