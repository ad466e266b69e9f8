/*
 * Returns the commercial term records from a get-all call as a WCF message contract. Its single
 * body member is a CustomListDataContract of the full record contract, and the empty derived class
 * is the type callers use.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class CommercialTermRefDataGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private CustomListDataContract<CommercialTermRefDataDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Null and an empty list are different values here, and the property passes on whichever
		/// it is given without checking.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<CommercialTermRefDataDataContract> QueryResult 
		{
		    get 
			{
                return this._queryResult;
			}
		 
			set 
			{
				this._queryResult = value;
			}
		}
		
		public ExtensionDataObject ExtensionData 
		{
		    get 
			{
                return this._extensionDataField;
			}
		 
			set 
			{
				this._extensionDataField = value;
			}
		}
		
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	[MessageContract]
	public class CommercialTermRefDataGetAllResponseMessage : CommercialTermRefDataGetAllResponseMessageGenerated
	{
	}
}
