/*
 * Holds a message result-set model, one row with eleven attribute nodes such as Id, Subject and
 * IsReply, as a value node; both constructors add no logic and forward through the generated class
 * to MVCModelValueNodeBase.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode class extends the GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeGenerated class
    /// </summary>
    [Serializable]    
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode : GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Starts the node without a model of its own.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode() : base() {}
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode(GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel value) : base(value) {}
    }
}
