/*
 * Publishes JobReportManagementConsoleDataContractGenerated under the contract name
 * JobReportManagementConsole in the Selfmonitoring XML namespace, inheriting all its members and
 * adding none.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    [Serializable()]
    [DataContract(Name="JobReportManagementConsole", 
					Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportManagementConsoleDataContract : Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated.JobReportManagementConsoleDataContractGenerated
    {
    }
}
