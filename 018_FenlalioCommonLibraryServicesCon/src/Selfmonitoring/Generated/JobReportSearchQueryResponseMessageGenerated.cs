/*
 * Returns the result of the job report search query as a WCF message contract. Its body is a
 * CustomListDataContract of JobReportManagementConsoleDataContract rows, so this search returns
 * the console row shape rather than the result set shape of the MVCMAN search.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[MessageContract()]
	public class JobReportSearchQueryResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		#region Data Members
		/// <summary>
		/// Null until it is assigned, since there is no initializer.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportManagementConsoleDataContract> _queryResult;
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportManagementConsoleDataContract> QueryResult
		{ get { return _queryResult; } set { _queryResult=value; } }
		#endregion
		public ExtensionDataObject ExtensionData
		{
			get 
			{ 
				return _extensionDataField; 
			}
			set 
			{ 
				_extensionDataField = value; 
			}
		}
	}
}
