/*
 * Binds MVCModelValueNodeCollectionBase to result value nodes and their model type, adding no
 * members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerReceiptSearchQueryResultSetModelValueNode, BuyerReceiptSearchQueryResultSetModel>
    {      
    }
}
