/*
 * Publishes JobReportSearchQueryQueryParametersDataContractGenerated under the contract name
 * JobReportSearchQueryQueryParameters in the Selfmonitoring namespace, inheriting every member and
 * adding none.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    [Serializable()]
    [DataContract(Name="JobReportSearchQueryQueryParameters", 
					Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportSearchQueryQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated.JobReportSearchQueryQueryParametersDataContractGenerated
    {
    }
}
