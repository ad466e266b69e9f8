/*
 * Describes one key/value parameter of a menu item for creation, along with a flag and an id. It
 * serves as the create element type of MenuItemParameterCUDListDataContract. All four members are
 * required, so each one must be present in incoming XML.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	#region Data Contract
	/// <summary>
	/// With no Order set, the wire order is alphabetical: Id, Key, UseCurrentContextUrl, Value.
	/// </summary>
	[Serializable()]
	[DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemParameterCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Serialized Properties
		string _key;
		string _value;
		bool _useCurrentContextUrl;
		long _id;
		#endregion

		#region Public Properties
		[DataMember(
			IsRequired=true,
			Name="Key"
    		)]
		public string Key { get {return _key;} set {_key = value;} }
		[DataMember(
			IsRequired=true,
			Name="Value"
    		)]
		public string Value { get {return _value;} set {_value = value;} }
		[DataMember(
			IsRequired=true,
			Name="UseCurrentContextUrl"
    		)]
		public bool UseCurrentContextUrl { get {return _useCurrentContextUrl;} set {_useCurrentContextUrl = value;} }
		/// <summary>
		/// Required here even though the contract is for creation.
		/// </summary>
		[DataMember(
			IsRequired=true,
			Name="Id"
    		)]
		public long Id { get {return _id;} set {_id = value;} }
		#endregion
		#region IExtensibleDataObject
		[NonSerialized]
		ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData { get {return _extensionDataField;} set {_extensionDataField = value;} }
		#endregion
	}
	#endregion
}
