/*
 * Response message whose single body member is one
 * PointActivityDetailSearchCurrentMonthQueryResultSetDataContract, not a list, unlike the
 * company-code response that returns a CustomListDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[MessageContract]
    public partial class PointActivityDetailSearchCurrentMonthResponseMessageGenerated : ResponseMessageDataContract , IExtensibleDataObject
    {
    	/// <summary>
    	/// Null until the service assigns a totals record.
    	/// </summary>
    	private PointActivityDetailSearchCurrentMonthQueryResultSetDataContract _queryResult;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
		[MessageBodyMember]
		public PointActivityDetailSearchCurrentMonthQueryResultSetDataContract QueryResult
		{ 
			get { return _queryResult; }
			set {_queryResult = value; } 
		}

		public ExtensionDataObject ExtensionData
        {
			get { return _extensionDataField; }
            set {_extensionDataField = value;}
        }        
	}
}
