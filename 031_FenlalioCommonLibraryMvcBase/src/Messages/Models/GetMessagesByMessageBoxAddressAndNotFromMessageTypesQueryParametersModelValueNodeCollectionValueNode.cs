using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeCollectionValueNode class extends the GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeCollectionValueNodeGenerated class
    /// </summary>
    [Serializable]    
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeCollectionValueNode : GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
