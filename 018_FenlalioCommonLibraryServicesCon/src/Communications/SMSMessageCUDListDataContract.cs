/*
 * Closes CUDListDataContract over SMSMessageCreateDataContract and SMSMessageUpdateDataContract as
 * a data contract, adding no members; its constructor just calls the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class SMSMessageCUDListDataContract : CUDListDataContract<SMSMessageCreateDataContract, SMSMessageUpdateDataContract>
	{
		#region [ Constructors ]
		
		public SMSMessageCUDListDataContract() : base()
		{
		}
		
		#endregion
	}
}
