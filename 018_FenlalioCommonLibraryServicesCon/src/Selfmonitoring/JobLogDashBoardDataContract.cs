using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
	/// <summary>
	/// JobLogDashBoard data transfer object
	/// </summary>
	[Serializable, DataContract(Name="JobLogDashBoard", Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobLogDashBoardDataContract : JobLogDashBoardDataContractGenerated {




	}
}
