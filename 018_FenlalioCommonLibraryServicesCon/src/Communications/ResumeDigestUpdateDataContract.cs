/*
 * Exposes the resume digest update counts under the data contract name ResumeDigestUpdate; it adds
 * no members, and its constructor only calls the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	[DataContract(Name="ResumeDigestUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class ResumeDigestUpdateDataContract : ResumeDigestUpdateDataContractGenerated
	{
		#region [ Constructors ]
		
		public ResumeDigestUpdateDataContract() : base()
		{
		}	
		
		#endregion
	}
}
