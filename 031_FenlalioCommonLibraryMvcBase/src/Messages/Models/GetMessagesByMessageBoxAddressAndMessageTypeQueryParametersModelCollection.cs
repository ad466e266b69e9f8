using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The model collection GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelCollection that groups a list of model nodes of class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel
    /// </summary>
    [Serializable]
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelCollection : GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelCollectionGenerated
    {
    }
}
