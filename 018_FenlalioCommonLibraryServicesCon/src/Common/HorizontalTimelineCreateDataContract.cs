/*
 * Names the timeline-creation contract HorizontalTimelineCreate. It is the first type argument of
 * HorizontalTimelineCUDListDataContract and adds no members to its base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	[System.Runtime.Serialization.DataContractAttribute(Name="HorizontalTimelineCreate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
	public class HorizontalTimelineCreateDataContract : HorizontalTimelineCreateDataContractGenerated {
		
		public HorizontalTimelineCreateDataContract() {
		}
    }
}
