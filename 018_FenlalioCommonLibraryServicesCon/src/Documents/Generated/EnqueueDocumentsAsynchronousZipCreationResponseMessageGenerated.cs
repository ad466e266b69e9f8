/*
 * Response for EnqueueDocumentsAsynchronousZipCreation whose body is a single Boolean flag. It
 * adds IExtensibleDataObject storage to ResponseMessageDataContract.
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
	/// Response message for Documents.EnqueueDocumentsAsynchronousZipCreation
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EnqueueDocumentsAsynchronousZipCreationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
	
	    #region Variables 

		/// <summary>
		/// A plain bool that starts as false, so a response built without setting it reads as
		/// false.
		/// </summary>
		private Boolean _success;

		#endregion
	
	    #region Properties 

		[MessageBodyMember]
		public Boolean Success
		{
			get { return this._success; }
			set { this._success = value; }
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
