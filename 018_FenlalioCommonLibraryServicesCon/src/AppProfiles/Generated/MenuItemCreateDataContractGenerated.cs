/*
 * Describes the message shape for creating a menu item. Private fields hold the data, and each
 * field is exposed through a property that WCF's DataContractSerializer reads and writes under the
 * element name given in its DataMember attribute. SubItems nests a list contract built from the
 * create and update menu item contracts, so one payload can carry a whole tree of items.
 * Parameters nests a list of key/value entries in the same way. Members marked IsRequired=true
 * must appear in incoming XML or deserialization throws; the others may be left out and keep null,
 * false or zero.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	#region Data Contract
	/// <summary>
	/// No Name is set here, so this contract is named after the class; MenuItemCreateDataContract
	/// supplies the public name. No member sets Order, so the serializer writes the elements
	/// alphabetically by Name, for example ActionName, then ApplicationUserProfile..., then
	/// Checked, and Type near the end, not in the order they are declared.
	/// </summary>
	[Serializable()]
	[DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Serialized Properties
		/// <summary>
		/// DataContractSerializer takes element names from the properties' Name values, so renaming
		/// a field leaves that format unchanged; [Serializable] binary serialization does use the
		/// field names.
		/// </summary>
		MenuItemTypeDataContract _type;
		string _name;
		string _releaseName;
		string _screenCode;
		string _actionName;
		string _description;
		string _fallBackLabel;
		bool _checked;
		bool _default;
		int _order;
		string _imageSource;
		string _sentenceCode;
		bool? _isProcedureProfileSentenceCode;
		string _url;
		/// <summary>
		/// Nullable, so a missing Scope element leaves null, which differs from every value of the
		/// type.
		/// </summary>
		ProcedureProfileScopeDataContract? _scope;
		string _descriptionSentenceCode;
		/// <summary>
		/// Each child is a MenuItemCreateDataContract or MenuItemUpdateDataContract with its own
		/// SubItems, and this type sets no depth limit.
		/// </summary>
		MenuItemCUDListDataContract _subItems;
		MenuItemParameterCUDListDataContract _parameters;
		/// <summary>
		/// Plain long, unlike the nullable ids that follow, so it can never be null.
		/// </summary>
		long _id;
		long? _configurationId;
		long? _parentItemId;
		long? _applicationUserProfileTopMenuItemsId;
		long? _applicationUserProfileExcludedMenuItemsId;
		long? _applicationUserProfileIncludedMenuItemsId;
		long? _applicationUserProfileQuickAccessLinksId;
		#endregion

		#region Public Properties
		/// <summary>
		/// A message with no Type element fails to deserialize.
		/// </summary>
		[DataMember(
			IsRequired=true,
			Name="Type"
    		)]
		public MenuItemTypeDataContract Type { get {return _type;} set {_type = value;} }
		[DataMember(
			IsRequired=false,
			Name="Name"
    		)]
		public string Name { get {return _name;} set {_name = value;} }
		[DataMember(
			IsRequired=true,
			Name="ReleaseName"
    		)]
		public string ReleaseName { get {return _releaseName;} set {_releaseName = value;} }
		/// <summary>
		/// IsRequired checks only that the element is present, so an empty or nil ScreenCode still
		/// deserializes.
		/// </summary>
		[DataMember(
			IsRequired=true,
			Name="ScreenCode"
    		)]
		public string ScreenCode { get {return _screenCode;} set {_screenCode = value;} }
		[DataMember(
			IsRequired=false,
			Name="ActionName"
    		)]
		public string ActionName { get {return _actionName;} set {_actionName = value;} }
		[DataMember(
			IsRequired=false,
			Name="Description"
    		)]
		public string Description { get {return _description;} set {_description = value;} }
		[DataMember(
			IsRequired=true,
			Name="FallBackLabel"
    		)]
		public string FallBackLabel { get {return _fallBackLabel;} set {_fallBackLabel = value;} }
		/// <summary>
		/// A required bool, so a missing Checked element raises an error instead of quietly reading
		/// as false.
		/// </summary>
		[DataMember(
			IsRequired=true,
			Name="Checked"
    		)]
		public bool Checked { get {return _checked;} set {_checked = value;} }
		[DataMember(
			IsRequired=true,
			Name="Default"
    		)]
		public bool Default { get {return _default;} set {_default = value;} }
		/// <summary>
		/// Order is data carried by the item. It is not the serializer's member ordering, which
		/// this class never sets.
		/// </summary>
		[DataMember(
			IsRequired=true,
			Name="Order"
    		)]
		public int Order { get {return _order;} set {_order = value;} }
		[DataMember(
			IsRequired=false,
			Name="ImageSource"
    		)]
		public string ImageSource { get {return _imageSource;} set {_imageSource = value;} }
		[DataMember(
			IsRequired=false,
			Name="SentenceCode"
    		)]
		public string SentenceCode { get {return _sentenceCode;} set {_sentenceCode = value;} }
		/// <summary>
		/// Null, true and false are three separate states; code that reads this must handle null.
		/// </summary>
		[DataMember(
			IsRequired=false,
			Name="IsProcedureProfileSentenceCode"
    		)]
		public bool? IsProcedureProfileSentenceCode { get {return _isProcedureProfileSentenceCode;} set {_isProcedureProfileSentenceCode = value;} }
		[DataMember(
			IsRequired=false,
			Name="Url"
    		)]
		public string Url { get {return _url;} set {_url = value;} }
		[DataMember(
			IsRequired=false,
			Name="Scope"
    		)]
		public ProcedureProfileScopeDataContract? Scope { get {return _scope;} set {_scope = value;} }
		[DataMember(
			IsRequired=false,
			Name="DescriptionSentenceCode"
    		)]
		public string DescriptionSentenceCode { get {return _descriptionSentenceCode;} set {_descriptionSentenceCode = value;} }
		[DataMember(
			IsRequired=false,
			Name="SubItems"
    		)]
		public MenuItemCUDListDataContract SubItems { get {return _subItems;} set {_subItems = value;} }
		[DataMember(
			IsRequired=false,
			Name="Parameters"
    		)]
		public MenuItemParameterCUDListDataContract Parameters { get {return _parameters;} set {_parameters = value;} }
		/// <summary>
		/// Required even when creating, so every sender must include an Id element.
		/// </summary>
		[DataMember(
			IsRequired=true,
			Name="Id"
    		)]
		public long Id { get {return _id;} set {_id = value;} }
		[DataMember(
			IsRequired=false,
			Name="ConfigurationId"
    		)]
		public long? ConfigurationId { get {return _configurationId;} set {_configurationId = value;} }
		[DataMember(
			IsRequired=false,
			Name="ParentItemId"
    		)]
		public long? ParentItemId { get {return _parentItemId;} set {_parentItemId = value;} }
		[DataMember(
			IsRequired=false,
			Name="ApplicationUserProfileTopMenuItemsId"
    		)]
		public long? ApplicationUserProfileTopMenuItemsId { get {return _applicationUserProfileTopMenuItemsId;} set {_applicationUserProfileTopMenuItemsId = value;} }
		[DataMember(
			IsRequired=false,
			Name="ApplicationUserProfileExcludedMenuItemsId"
    		)]
		public long? ApplicationUserProfileExcludedMenuItemsId { get {return _applicationUserProfileExcludedMenuItemsId;} set {_applicationUserProfileExcludedMenuItemsId = value;} }
		[DataMember(
			IsRequired=false,
			Name="ApplicationUserProfileIncludedMenuItemsId"
    		)]
		public long? ApplicationUserProfileIncludedMenuItemsId { get {return _applicationUserProfileIncludedMenuItemsId;} set {_applicationUserProfileIncludedMenuItemsId = value;} }
		[DataMember(
			IsRequired=false,
			Name="ApplicationUserProfileQuickAccessLinksId"
    		)]
		public long? ApplicationUserProfileQuickAccessLinksId { get {return _applicationUserProfileQuickAccessLinksId;} set {_applicationUserProfileQuickAccessLinksId = value;} }
		#endregion
		#region IExtensibleDataObject
		/// <summary>
		/// NonSerialized keeps the extension data out of [Serializable] field serialization.
		/// Unknown elements therefore survive only a DataContractSerializer round trip, being
		/// stored here when read and written back out when serialized.
		/// </summary>
		[NonSerialized]
		ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData { get {return _extensionDataField;} set {_extensionDataField = value;} }
		#endregion
	}
	#endregion
}
