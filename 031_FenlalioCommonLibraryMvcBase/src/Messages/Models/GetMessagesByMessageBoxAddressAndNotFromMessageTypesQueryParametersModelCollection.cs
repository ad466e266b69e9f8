using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The model collection GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelCollection that groups a list of model nodes of class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel
    /// </summary>
    [Serializable]
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelCollection : GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelCollectionGenerated
    {
    }
}
