/*
 * Response message for the GetAll call. Its body is a CustomListDataContract of
 * ServiceOperationCallLogDataContract entries.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	[MessageContract()]
	public class ServiceOperationCallLogGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
		#region Private Fields
		/// <summary>
		/// No default is set, so the field is null until the service assigns a list.
		/// </summary>
		private CustomListDataContract<ServiceOperationCallLogDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties
		/// <summary>
		/// The single body member. A reader should test for null before iterating it.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<ServiceOperationCallLogDataContract> QueryResult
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
