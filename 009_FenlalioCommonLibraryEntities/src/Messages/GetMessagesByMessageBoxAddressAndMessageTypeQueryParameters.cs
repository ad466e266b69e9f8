/*
 * Pairs a message box address string with a message type, both set by property after the empty
 * constructor.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesByMessageBoxAddressAndMessageTypeQueryParameters
    public class GetMessagesByMessageBoxAddressAndMessageTypeQueryParameters : BaseEntity4Search
    {
        public string MessageBoxAddress { get; set; }

        /// <summary>
        /// A plain int here, unlike the MessageTypeEnum on the result rows, which is cast from an
        /// Int32 column.
        /// </summary>
        public int MessageType { get; set; }

        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParameters()
        {
        }
    }
#endregion
}
