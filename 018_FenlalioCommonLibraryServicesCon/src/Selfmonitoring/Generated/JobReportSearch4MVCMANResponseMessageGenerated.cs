/*
 * Carries the MVCMAN job report search result as a WCF message contract. Its body is QueryResult,
 * a CustomListDataContract of JobReportSearch4MVCMANQueryResultSetDataContract rows, added to what
 * ResponseMessageDataContract supplies.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[MessageContract()]
	public class JobReportSearch4MVCMANResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		#region Data Members
		/// <summary>
		/// Has no initializer and nothing here creates the list, so QueryResult stays null until it
		/// is assigned.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract> _queryResult;
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobReportSearch4MVCMANQueryResultSetDataContract> QueryResult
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
