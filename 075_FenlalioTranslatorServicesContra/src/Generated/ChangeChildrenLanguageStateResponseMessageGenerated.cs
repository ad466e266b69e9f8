/*
 * Generated response contract whose single body member, Success, reports the outcome to the
 * caller. It derives from the shared response base and keeps unrecognized data through
 * IExtensibleDataObject.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;

	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class ChangeChildrenLanguageStateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		// BEGIN DataContract Properties
		#region Properties
		private bool _success;
		#endregion
		// END DataContract Properties
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		// BEGIN RESPONSE MESSAGE PARAMETERS
		#region Response Message Parameters
		[MessageBodyMember()]
		public bool Success {
			// Defaults to false until set, so a response made with the parameterless constructor
			// reads as unsuccessful.
			get { return _success; }
			set { _success = value; }
		}
		#endregion
		// END RESPONSE MESSAGE PARAMETERS
		#region IExtensibleDataObject Members
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			// Backed by a NonSerialized field, and the serializer stores here any members it
			// cannot map to this type.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
		// BEGIN CONSTRUCTORS
		#region Constructors
		public ChangeChildrenLanguageStateResponseMessageGenerated() : base() { }
		#endregion
		// END CONSTRUCTORS
	}
}
