/*
 * Signature detail starts at Index or FullReport. With perspectives Default, Resume and
 * FullReport, FullReport is 2 here but 1 as an action.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models
{
    public enum SignatureDetailInitActionEnum
    {
        Index,
        FullReport,
    }

    public enum SignatureDetailPerspectiveEnum
    {
        Default,
        Resume,
        FullReport,
    }
}
