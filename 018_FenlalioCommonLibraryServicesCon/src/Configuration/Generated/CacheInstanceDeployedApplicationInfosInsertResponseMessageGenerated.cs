/*
 * Response message contract with no body members of its own, only the IExtensibleDataObject field;
 * it relies on the implicit public parameterless constructor, which
 * CacheInstanceDeployedApplicationInfosInsertResponseMessage calls.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	[MessageContract]
	public class CacheInstanceDeployedApplicationInfosInsertResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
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
