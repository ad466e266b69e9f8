/*
 * Specializes CUDListDataContract with HorizontalTimelineCreateDataContract and
 * HorizontalTimelineUpdateDataContract as type arguments. With no Name set, the contract takes
 * this class's name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
	
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	[global::System.SerializableAttribute()]
	public class HorizontalTimelineCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<HorizontalTimelineCreateDataContract, HorizontalTimelineUpdateDataContract>  {
		public HorizontalTimelineCUDListDataContract() {
		}
	}
}
