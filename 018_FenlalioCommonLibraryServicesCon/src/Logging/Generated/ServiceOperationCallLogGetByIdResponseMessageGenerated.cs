/*
 * Response message for the GetById call. Its body is a single ServiceOperationCallLogDataContract
 * rather than a list.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	[MessageContract()]
	public class ServiceOperationCallLogGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
		#region Private Fields
		/// <summary>
		/// Null until the service assigns an entry.
		/// </summary>
		private ServiceOperationCallLogDataContract _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties
		/// <summary>
		/// The only body member. A reader should check it for null before using its properties.
		/// </summary>
		[MessageBodyMember()]
		public ServiceOperationCallLogDataContract QueryResult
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
		#endregion
	}

}
