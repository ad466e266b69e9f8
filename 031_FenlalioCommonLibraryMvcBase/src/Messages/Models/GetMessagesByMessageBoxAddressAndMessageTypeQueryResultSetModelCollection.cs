using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The model collection GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelCollection that groups a list of model nodes of class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel
    /// </summary>
    [Serializable]
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelCollection : GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelCollectionGenerated
    {
    }
}
