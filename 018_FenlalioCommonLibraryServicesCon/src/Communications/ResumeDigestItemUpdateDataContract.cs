/*
 * Exposes the resume digest item update members under the data contract name
 * ResumeDigestItemUpdate; it adds no members or logic, and its constructor only chains to the
 * base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	[DataContract(Name="ResumeDigestItemUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	[Serializable]
	public class ResumeDigestItemUpdateDataContract : ResumeDigestItemUpdateDataContractGenerated
	{
		#region [ Constructors ]
		
		public ResumeDigestItemUpdateDataContract() : base()
		{
		}	
		
		#endregion
	}
}
