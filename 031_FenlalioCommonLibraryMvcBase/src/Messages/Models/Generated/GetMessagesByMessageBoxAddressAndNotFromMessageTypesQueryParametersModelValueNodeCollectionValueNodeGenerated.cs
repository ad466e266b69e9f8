using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	/// <summary>
	///  NOTE: The class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeCollectionValueNodeGenerated is for internal use only. Derived classes should be used instead (GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeCollectionValueNode).
	/// </summary>
    [Serializable]
    public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValueNode, GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel>
    {		
	}
}
