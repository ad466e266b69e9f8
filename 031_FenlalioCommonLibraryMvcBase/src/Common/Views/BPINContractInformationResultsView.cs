using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Views
{
    /// <summary>
    /// Concrete class for BPINContractInformationResultsView.
    /// </summary>
    public class BPINContractInformationResultsView : Generated.BPINContractInformationResultsViewGenerated
    {
    }
}
