/*
 * Describes a menu item parameter for an update. It has the create contract's four members plus a
 * required VersionNumber, and it forms the update side of MenuItemParameterCUDListDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	#region Data Contract
	/// <summary>
	/// Elements are written alphabetically, so VersionNumber comes last, after Id, Key,
	/// UseCurrentContextUrl and Value.
	/// </summary>
	[Serializable()]
	[DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemParameterUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Serialized Properties
		string _key;
		string _value;
		bool _useCurrentContextUrl;
		long _id;
		int _versionNumber;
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
		[DataMember(
			IsRequired=true,
			Name="Id"
    		)]
		public long Id { get {return _id;} set {_id = value;} }
		/// <summary>
		/// Required int, so an omitted VersionNumber element is an error rather than zero.
		/// </summary>
		[DataMember(
			IsRequired=true,
			Name="VersionNumber"
    		)]
		public int VersionNumber { get {return _versionNumber;} set {_versionNumber = value;} }
		#endregion
		#region IExtensibleDataObject
		[NonSerialized]
		ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData { get {return _extensionDataField;} set {_extensionDataField = value;} }
		#endregion
	}
	#endregion
}
