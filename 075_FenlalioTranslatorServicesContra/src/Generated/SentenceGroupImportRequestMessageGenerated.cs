namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Common;

	/// <summary>
	/// Class that defines a Message Contract for operation SentenceGroupImport
	/// </summary>
	[MessageContract()]
	public class SentenceGroupImportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Carried as a plain string. Nothing here checks that it is a well-formed address.
		/// </summary>
		private string _uRI;
		
		/// <summary>
		/// Free-form string. No set of allowed formats is enforced in this contract.
		/// </summary>
		private string _format;
		
		/// <summary>
		/// Unknown members are kept here for a round trip. Excluded from [Serializable] field
		/// serialization.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so callers must build the message with caller or request information.
		/// </summary>
		protected SentenceGroupImportRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
		public SentenceGroupImportRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupImportRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// Gets or sets URI
		/// </summary>
		[MessageBodyMember()]
		public string URI
		{
			get
			{
				return this._uRI;
			}
			set
			{
				this._uRI = value;
			}
		}
		
		/// <summary>
		/// Gets or sets Format
		/// </summary>
		[MessageBodyMember()]
		public string Format
		{
			get
			{
				return this._format;
			}
			set
			{
				this._format = value;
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
