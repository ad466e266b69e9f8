/*
 * Defines the reply for the file extension display model, whose only body member is one
 * FileExtensionDataContract; a memberless subclass in the parent namespace derives from it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	#region Contracts


	[MessageContract]
	public class InitFileExtensionDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until the service sets it, so a reader must check it before use.
		/// </summary>
		private FileExtensionDataContract _fileExtensionToDisplay;


		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public FileExtensionDataContract FileExtensionToDisplay
		{
			get { return this._fileExtensionToDisplay; }
			set { this._fileExtensionToDisplay = (FileExtensionDataContract)value; }
		}



		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not sent as a body part of its own.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
	#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

    [MessageContract]
    public class InitFileExtensionDisplayModelResponseMessage : InitFileExtensionDisplayModelResponseMessageGenerated
    { }
}
