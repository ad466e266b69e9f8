using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// This is the generated class for ReceiptEventValueNodeCollection. 
    /// </summary>
    [Serializable()]
    public class ReceiptEventValueNodeCollection : PrimitiveValueNodeCollectionBase<ReceiptEventValueNode, ReceiptEventDataContract?>
    {
    }
}
