using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel class extends the GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelGenerated class
    /// </summary>
    [Serializable]    
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel : GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelGenerated
    {
    }
}
