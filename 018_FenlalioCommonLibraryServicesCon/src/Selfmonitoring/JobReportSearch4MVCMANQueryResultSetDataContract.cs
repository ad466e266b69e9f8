/*
 * Publishes JobReportSearch4MVCMANQueryResultSetDataContractGenerated under the contract name
 * JobReportSearch4MVCMANQueryResultSet in the Selfmonitoring namespace, inheriting every member
 * and adding none.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    [Serializable()]
    [DataContract(Name="JobReportSearch4MVCMANQueryResultSet", 
					Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportSearch4MVCMANQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated.JobReportSearch4MVCMANQueryResultSetDataContractGenerated
    {
    }
}
