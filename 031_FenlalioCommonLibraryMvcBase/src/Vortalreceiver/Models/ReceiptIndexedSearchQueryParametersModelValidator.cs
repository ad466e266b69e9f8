using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// ReceiptIndexedSearchQueryParametersModelValidator is used for validation of the ReceiptIndexedSearchQueryParametersModel.
    /// </summary>
    [Serializable()]
    public class ReceiptIndexedSearchQueryParametersModelValidator : ReceiptIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
