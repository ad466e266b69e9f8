/*
 * Generated body of the garbage-removal response. Four SOAP body members carry error text, info
 * text, a success flag and a count held as a long, next to an ExtensionData slot for
 * IExtensibleDataObject. Each property reads or writes its field directly with no checks, so null
 * strings and zero or negative counts pass through unchanged.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class GarbageRemovalFromImportedFileResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private string _errorMessage;
		private string _infoMessage;
		private bool _success;
		private long _numberSentecesToDelete;
		/// <summary>
		/// Formatter-based serialization skips this field, and the ExtensionData property still
		/// exposes it.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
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
		/// Nothing here ties this count to Success, so a reader must check both.
		/// </summary>
		[MessageBodyMember]
		public long NumberSentecesToDelete
		{
			get
			{
				return this._numberSentecesToDelete;
			}
			set
			{
				this._numberSentecesToDelete = value;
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
