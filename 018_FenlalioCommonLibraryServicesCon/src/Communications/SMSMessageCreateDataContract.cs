/*
 * Gives the SMS create members the data contract name SMSMessageCreate; it adds nothing else and
 * is the create type used by SMSMessageCUDListDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	[DataContract(Name="SMSMessageCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class SMSMessageCreateDataContract : SMSMessageCreateDataContractGenerated
	{
		#region [ Constructors ]
		
		public SMSMessageCreateDataContract() : base()
		{
		}	
		
		#endregion
	}
}
