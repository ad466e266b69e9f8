/*
 * Carries the result of fetching one category type reference record back to the caller as a WCF
 * message contract. The base class holds that record as its single body member and keeps unknown
 * elements in ExtensionData. The empty derived class in the outer namespace is the type callers
 * use.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class CategoryTypeRefDataGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private CategoryTypeRefDataDataContract _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Nothing here checks the record, so a null QueryResult is carried exactly as it is.
		/// </summary>
		[MessageBodyMember]
		public CategoryTypeRefDataDataContract QueryResult 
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
	public class CategoryTypeRefDataGetByIdResponseMessage : CategoryTypeRefDataGetByIdResponseMessageGenerated
	{
	}
}
