/*
 * Declares an abstract value node over a BuyerReceiptSearchQueryResultSetModel on
 * MVCModelValueNodeBase. One constructor starts empty, and the other hands the given model to the
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class BuyerReceiptSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<BuyerReceiptSearchQueryResultSetModel>
    {
        public BuyerReceiptSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public BuyerReceiptSearchQueryResultSetModelValueNodeGenerated(BuyerReceiptSearchQueryResultSetModel value) : base(value)
        {
        }
    }
}
