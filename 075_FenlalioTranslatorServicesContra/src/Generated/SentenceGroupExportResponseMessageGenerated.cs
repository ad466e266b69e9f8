namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Class that defines a Message Contract for response from operation SentenceGroupExport
	/// </summary>
	[MessageContract]
    public class SentenceGroupExportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Reported to the caller as a message body member, next to DocId and InfoMessage.
		/// </summary>
		private bool _success;
		
		/// <summary>
		/// A value type, so this is 0 when the service never assigns it.
		/// </summary>
		private long _docId;
		
		private string _infoMessage;
		
		/// <summary>
		/// Excluded from [Serializable] field serialization. It only holds unknown members for a
		/// data contract round trip.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets Success
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			get
			{
				return this._success;
			}
			set
			{
				this._success = value;
			}
		}
		
		/// <summary>
		/// Gets or sets DocId
		/// </summary>
		[MessageBodyMember]
		public long DocId
		{
			get
			{
				return this._docId;
			}
			set
			{
				this._docId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets InfoMessage
		/// </summary>
		[MessageBodyMember]
		public string InfoMessage
		{
			get
			{
				return this._infoMessage;
			}
			set
			{
				this._infoMessage = value;
			}
		}
		
		/// <summary>
		/// Gets or sets additional data for serialization and deserialization
		/// </summary>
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
