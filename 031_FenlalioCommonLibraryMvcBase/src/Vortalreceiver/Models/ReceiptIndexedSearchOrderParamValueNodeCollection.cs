using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// This is the generated class for ReceiptIndexedSearchOrderParamValueNodeCollection. 
    /// </summary>
    [Serializable()]
    public class ReceiptIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ReceiptIndexedSearchOrderParamValueNode, ReceiptIndexedSearchOrderParamDataContract?>
    {
    }
}
