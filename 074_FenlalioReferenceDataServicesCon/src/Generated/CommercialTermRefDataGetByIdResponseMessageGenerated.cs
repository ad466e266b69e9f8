/*
 * Returns one commercial term record from a get-by-id call as a WCF message contract, with the
 * full record contract as its only body member. The empty derived class is the type callers use.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class CommercialTermRefDataGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private CommercialTermRefDataDataContract _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// A null QueryResult is a valid value for this property, and nothing here tells a missing
		/// record apart from an unset one.
		/// </summary>
		[MessageBodyMember]
		public CommercialTermRefDataDataContract QueryResult 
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
	public class CommercialTermRefDataGetByIdResponseMessage : CommercialTermRefDataGetByIdResponseMessageGenerated
	{
	}
}
