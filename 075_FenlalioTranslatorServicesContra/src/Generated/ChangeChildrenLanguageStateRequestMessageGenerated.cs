/*
 * Generated request contract: the long-valued list and the state string travel as message body
 * members, and the request base receives the caller or request info. Through IExtensibleDataObject
 * it keeps incoming members this type does not recognize, so they survive a round trip.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;

	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class ChangeChildrenLanguageStateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		// BEGIN DataContract Properties
		#region Properties
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _languageChildren;
		/// <summary>
		/// A free-form string that this class never checks.
		/// </summary>
		private string _languageState;
		#endregion
		// END DataContract Properties
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		// BEGIN CONSTRUCTORS
		#region Constructors
		protected ChangeChildrenLanguageStateRequestMessageGenerated() {}
		/// <summary>
		/// Both public constructors hand their argument to RequestMessageDataContract unchanged.
		/// </summary>
		public ChangeChildrenLanguageStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {}
		public ChangeChildrenLanguageStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion
		// END CONSTRUCTORS
		// BEGIN REQUEST MESSAGE PARAMETERS
		#region Request Message Parameters
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> LanguageChildren {
			get { return _languageChildren; }
			// Stores the reference as given, with no null check.
			set { _languageChildren = value; }
		}
		[MessageBodyMember()]
		public string LanguageState {
			get { return _languageState; }
			set { _languageState = value; }
		}
		#endregion
		// END REQUEST MESSAGE PARAMETERS
		#region IExtensibleDataObject Members
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			// The data contract serializer fills this during deserialization with members it could
			// not map, and writes them back out when serializing.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	}
}
