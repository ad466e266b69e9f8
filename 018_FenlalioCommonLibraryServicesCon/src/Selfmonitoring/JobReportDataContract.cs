using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring {
	/// <summary>
	/// JobReport data transfer object
	/// </summary>
	[Serializable, DataContract(Name="JobReport", Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportDataContract : JobReportDataContractGenerated {




	}
}
