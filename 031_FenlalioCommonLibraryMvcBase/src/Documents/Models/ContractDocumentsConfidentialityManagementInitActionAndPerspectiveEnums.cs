/*
 * Contract documents confidentiality management has a single init action, Index, and a single
 * perspective, Default, both zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum ContractDocumentsConfidentialityManagementInitActionEnum
    {
        Index,
    }

    public enum ContractDocumentsConfidentialityManagementPerspectiveEnum
    {
        Default,
    }
}
