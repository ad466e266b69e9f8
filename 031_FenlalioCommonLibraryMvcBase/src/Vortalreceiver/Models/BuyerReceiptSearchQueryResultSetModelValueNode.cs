/*
 * Wraps one buyer receipt search result model in a serializable value node. The node can start
 * empty or around a given model, and both constructors only forward to the Generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class BuyerReceiptSearchQueryResultSetModelValueNode : Generated.BuyerReceiptSearchQueryResultSetModelValueNodeGenerated
    {
        public BuyerReceiptSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        public BuyerReceiptSearchQueryResultSetModelValueNode(BuyerReceiptSearchQueryResultSetModel value) : base(value)
        {
        }
    }
}
