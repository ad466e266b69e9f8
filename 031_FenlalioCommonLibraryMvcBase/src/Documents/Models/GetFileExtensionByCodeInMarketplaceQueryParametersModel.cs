/*
 * A concrete query-parameters model. Construction runs the generated base, which creates the Codes
 * string collection node, registers it as a child and attaches a
 * GetFileExtensionByCodeInMarketplaceQueryParametersModelValidator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetFileExtensionByCodeInMarketplaceQueryParametersModel : GetFileExtensionByCodeInMarketplaceQueryParametersModelGenerated
    {
        #region Constructors

        public GetFileExtensionByCodeInMarketplaceQueryParametersModel() : base()
        {
        }


        #endregion
    }
}
