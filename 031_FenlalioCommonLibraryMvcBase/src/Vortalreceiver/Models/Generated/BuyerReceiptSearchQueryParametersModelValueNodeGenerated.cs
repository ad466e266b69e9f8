/*
 * Declares an abstract value node over a BuyerReceiptSearchQueryParametersModel on
 * MVCModelValueNodeBase. The parameterless constructor leaves the contents to the base default,
 * and the other passes the given model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class BuyerReceiptSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<BuyerReceiptSearchQueryParametersModel>
    {
        public BuyerReceiptSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public BuyerReceiptSearchQueryParametersModelValueNodeGenerated(BuyerReceiptSearchQueryParametersModel value) : base(value)
        {
        }
    }
}
