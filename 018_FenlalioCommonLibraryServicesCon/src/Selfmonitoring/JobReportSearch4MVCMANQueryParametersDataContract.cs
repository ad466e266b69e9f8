/*
 * Publishes JobReportSearch4MVCMANQueryParametersDataContractGenerated under the contract name
 * JobReportSearch4MVCMANQueryParameters in the Selfmonitoring namespace, inheriting every member
 * and adding none.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    [Serializable()]
    [DataContract(Name="JobReportSearch4MVCMANQueryParameters", 
					Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportSearch4MVCMANQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated.JobReportSearch4MVCMANQueryParametersDataContractGenerated
    {

    }
}
