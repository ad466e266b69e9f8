/*
 * Response message contract returning a CustomListDataContract of CacheInstanceDataContract in
 * QueryResult; CacheInstanceGetAllResponseMessage subclasses it, and only the implicit public
 * parameterless constructor exists.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	[MessageContract]
	public class CacheInstanceGetAllResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region [ Properties ]
		/// <summary>
		/// Starts null; nothing in the class creates an empty list, so a response whose QueryResult
		/// is never assigned carries null.
		/// </summary>
		private CustomListDataContract<CacheInstanceDataContract> _queryResult;
		[MessageBodyMember]
		public CustomListDataContract<CacheInstanceDataContract> QueryResult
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
		#endregion
		
		#region [ IExtensibleObjectData ]
		[NonSerialized]
		System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion
	}
}
