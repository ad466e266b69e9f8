/*
 * Holds a query-parameters model, with a MessageBoxAddress string, a MessageTypes string
 * collection and Int64 StartIdx and EndIdx nodes, as a value node; neither constructor adds logic
 * beyond forwarding to the generated base.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode class extends the GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeGenerated class
    /// </summary>
    [Serializable]    
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode : GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeGenerated
    {
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode() : base() {}
        /// <summary>
        /// The given model, whose four child nodes its own constructor already built, is handed on
        /// as the node's value.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel value) : base(value) {}
    }
}
