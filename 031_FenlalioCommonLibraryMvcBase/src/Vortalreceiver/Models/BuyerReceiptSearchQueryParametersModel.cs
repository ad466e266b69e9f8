using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// MVCModel for Buyer Receipt search parametrs
    /// </summary>
    [Serializable]
    public class BuyerReceiptSearchQueryParametersModel : Generated.BuyerReceiptSearchQueryParametersModelGenerated
    {

    }
}
