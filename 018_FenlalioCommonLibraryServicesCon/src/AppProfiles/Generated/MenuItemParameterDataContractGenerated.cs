/*
 * Describes one key/value parameter of a menu item with the same four required members as the
 * create contract. Unknown elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	#region Data Contract
	/// <summary>
	/// The elements go out in alphabetical order: Id, Key, UseCurrentContextUrl, Value.
	/// </summary>
	[Serializable()]
	[DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemParameterDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
		/// <summary>
		/// A required bool, so omitting it fails deserialization instead of defaulting to false.
		/// </summary>
		[DataMember(
			IsRequired=true,
			Name="UseCurrentContextUrl"
    		)]
		public bool UseCurrentContextUrl { get {return _useCurrentContextUrl;} set {_useCurrentContextUrl = value;} }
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
