using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeCollectionValueNode class extends the GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated class
    /// </summary>
    [Serializable]    
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeCollectionValueNode : GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
