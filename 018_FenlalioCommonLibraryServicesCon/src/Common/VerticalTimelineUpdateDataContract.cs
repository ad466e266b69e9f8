/*
 * Publishes the generated timeline update contract as VerticalTimelineUpdate with no added
 * members, so the wire name stays fixed even if the class is renamed.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="VerticalTimelineUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class VerticalTimelineUpdateDataContract : VerticalTimelineUpdateDataContractGenerated {
	}
}
