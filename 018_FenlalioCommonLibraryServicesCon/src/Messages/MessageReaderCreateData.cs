using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Web;
using System.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{ 
	///<summary>
	/// Container for MessageReaderCreate objects
	///</summary>
	
	[Serializable]
	[DataContract( Name = "MessageReaderCreate", Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageReaderCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageReaderCreateDataContractGenerated
	{
	}
	
	#region MessageReaderCUDListDataContract
    ///<summary>
    /// CUD list of messageReader
    ///</summary>
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageReaderCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Messages.MessageReaderCreateDataContract, Messages.MessageReaderUpdateDataContract>
	{
	}
    #endregion
}
