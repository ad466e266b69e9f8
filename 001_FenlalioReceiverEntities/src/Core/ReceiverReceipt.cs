using System;

namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// Contains ReceiverReceipt domain entity definition.
    /// </summary>
    [Serializable()]
    public class ReceiverReceipt : ReceiverReceiptGenerated
    {
        /// <summary>
        /// Creates a new instance of <see cref="ReceiverReceipt"/>.
        /// </summary>
        public ReceiverReceipt() : base()
        {
        }
    }
}
