/*
 * Publishes the SMS update members, VersionNumber included, under the contract name
 * SMSMessageUpdate; it is the update type of SMSMessageCUDListDataContract and adds no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	[DataContract(Name="SMSMessageUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class SMSMessageUpdateDataContract : SMSMessageUpdateDataContractGenerated
	{
		#region [ Constructors ]
		
		public SMSMessageUpdateDataContract() : base()
		{
		}	
		
		#endregion
	}
}
