/*
 * Provides the concrete validator for buyer receipt search result models. It inherits OnValidate
 * from its Generated base, which accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;



namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class BuyerReceiptSearchQueryResultSetModelValidator : Generated.BuyerReceiptSearchQueryResultSetModelValidatorGenerated
    {

    }
}
