/*
 * Wraps one document receiver model in a serializable value node. The node can start empty or
 * around a given model, and both constructors pass straight through to
 * DocumentReceiverModelValueNodeGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class DocumentReceiverModelValueNode : Generated.DocumentReceiverModelValueNodeGenerated
    {
        public DocumentReceiverModelValueNode()
            : base()
        {
        }

        public DocumentReceiverModelValueNode(DocumentReceiverModel value) : base(value)
        {
        }
    }
}
