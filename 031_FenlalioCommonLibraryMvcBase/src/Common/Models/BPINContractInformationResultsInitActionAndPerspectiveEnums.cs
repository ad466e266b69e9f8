/*
 * Contract information results start from GetBPINInformation instead of Index; each enum holds one
 * member valued zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum BPINContractInformationResultsInitActionEnum
    {
        GetBPINInformation
    }

    public enum BPINContractInformationResultsPerspectiveEnum
    {
        Default,
    }
}
