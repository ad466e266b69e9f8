/*
 * Exposes the generated vertical timeline item under the contract name VerticalTimelineItem;
 * DataContract is not inherited, so the subclass has to declare it itself.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="VerticalTimelineItem", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class VerticalTimelineItemDataContract : VerticalTimelineItemDataContractGenerated {
	}
}
