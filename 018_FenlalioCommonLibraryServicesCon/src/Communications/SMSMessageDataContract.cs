/*
 * Publishes the SMS message members under the data contract name SMSMessage in the Communications
 * namespace; the class adds no members, and its constructor only chains to the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	[DataContract(Name="SMSMessage", Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class SMSMessageDataContract : SMSMessageDataContractGenerated
	{
		#region [ Constructors ]
		
		public SMSMessageDataContract() : base()
		{
		}	
		
		#endregion
	}
}
