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
	/// Container for MessageQueueItem objects
	///</summary>
	
	[Serializable]
	[DataContract( Name = "MessageQueueItem", Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageQueueItemDataContract : Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.MessageQueueItemDataContractGenerated
	{
	}
}
