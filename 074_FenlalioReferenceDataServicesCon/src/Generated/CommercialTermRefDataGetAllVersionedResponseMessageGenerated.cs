/*
 * Returns the commercial term records that match a version and norm as a WCF message contract. Its
 * body is the same CustomListDataContract of full records as the get-all response, and the empty
 * derived class is the type callers use.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class CommercialTermRefDataGetAllVersionedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private CustomListDataContract<CommercialTermRefDataDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Holds whatever list reference is assigned, including null; no copy is made and nothing
		/// is checked on set.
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
	public class CommercialTermRefDataGetAllVersionedResponseMessage : CommercialTermRefDataGetAllVersionedResponseMessageGenerated
	{
	}
}
