/*
 * Exposes the generated item update contract under the name VerticalTimelineItemUpdate, adding no
 * members; the attributes are repeated because neither DataContract nor Serializable is inherited.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="VerticalTimelineItemUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class VerticalTimelineItemUpdateDataContract : VerticalTimelineItemUpdateDataContractGenerated {
	}
}
