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
	/// Container for MessageRecipientCreate objects
	///</summary>
	
	[Serializable]
	[DataContract( Name = "MessageRecipientCreate", Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageRecipientCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageRecipientCreateDataContractGenerated
	{
	}
	
	#region MessageRecipientCUDListDataContract
    ///<summary>
    /// CUD list of messageRecipient
    ///</summary>
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageRecipientCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Messages.MessageRecipientCreateDataContract, Messages.MessageRecipientUpdateDataContract>
	{
	}
    #endregion
}
