namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Class that defines a Message Contract for response from operation SentenceGroupImport
	/// </summary>
	[MessageContract]
    public class SentenceGroupImportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Both message strings may be null when the service leaves them unset.
		/// </summary>
		private string _errorMessage;
		
		private string _infoMessage;
		
		/// <summary>
		/// A value type, so it reads 0 when never assigned.
		/// </summary>
		private long _docId;
		
		/// <summary>
		/// Stores unknown members for a round trip. Skipped by [Serializable] field serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets ErrorMessage
		/// </summary>
		[MessageBodyMember]
		public string ErrorMessage
		{
			get
			{
				return this._errorMessage;
			}
			set
			{
				this._errorMessage = value;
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
