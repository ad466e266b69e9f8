/*
 * Response for ExistsFileById whose single body member is an
 * ExistsFileByIdQueryResultSetDataContract. That contract in turn holds a long Id, and this class
 * adds extension data storage.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	/// <summary>
	/// Response message for Documents.ExistsFileById
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class ExistsFileByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
	
	    #region Variables 

		/// <summary>
		/// Null until it is assigned; the class has no constructor that fills it.
		/// </summary>
		private ExistsFileByIdQueryResultSetDataContract _queryResult;

		#endregion
	
	    #region Properties 

		[MessageBodyMember]
		public ExistsFileByIdQueryResultSetDataContract QueryResult
		{
			get { return this._queryResult; }
			set { this._queryResult = value; }
		}

		#endregion
		#region IExtensibleDataObject Members 

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
