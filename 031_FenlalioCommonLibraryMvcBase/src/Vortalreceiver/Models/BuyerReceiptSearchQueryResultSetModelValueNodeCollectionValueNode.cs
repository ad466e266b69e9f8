/*
 * Gives the concrete type for a value node that holds a collection of buyer receipt search result
 * value nodes. All of its behaviour comes from the Generated base it extends.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
    }
}
