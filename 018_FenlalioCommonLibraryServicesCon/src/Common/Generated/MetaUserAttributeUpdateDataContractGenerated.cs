/*
 * Extends the user attribute shape with a required VersionNumber. It has the same twelve members
 * and flags as the read and create contracts, plus a thirteenth that every message must carry.
 * Absent optional members read back as null, and unrecognised elements are kept in ExtensionData
 * for the next write.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class MetaUserAttributeUpdateDataContractGenerated : 
		EntityDataContract,
		IExtensibleDataObject
	{
		#region Fields
		private string _companyCode;
		private string _objectClassName;
		private string _name;
		private string _key;
		private string _text;
		private string _type;
		private bool _isRequired;
		private string _limitedValues;
		private bool _isMultiSelection;
		private Nullable<bool> _deleted;
		private long _id;
		private long _metaObjectContextMetaUserAttributeId;
		/// <summary>
		/// The only field not in the create contract; it is required, so a message lacking it fails
		/// to deserialize rather than carrying version 0.
		/// </summary>
		private int _versionNumber;
		[NonSerialized] private ExtensionDataObject _extensionDataField;
		#endregion Fields
		/// <summary>
		/// As in the sibling contracts, required strings need the element to be present but may
		/// still be null via a nil element.
		/// </summary>
		[DataMember(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
            	return _companyCode;
            } 
            set
            {
                _companyCode = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public string ObjectClassName
        {
            get
            {
            	return _objectClassName;
            } 
            set
            {
                _objectClassName = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public string Name
        {
            get
            {
            	return _name;
            } 
            set
            {
                _name = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public string Key
        {
            get
            {
            	return _key;
            } 
            set
            {
                _key = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public string Text
        {
            get
            {
            	return _text;
            } 
            set
            {
                _text = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public string Type
        {
            get
            {
            	return _type;
            } 
            set
            {
                _type = value;
            } 
        }
		/// <summary>
		/// Required bools are always written, even when false, so the receiver always sees an
		/// explicit value.
		/// </summary>
		[DataMember(IsRequired=true)]
        public bool IsRequired
        {
            get
            {
            	return _isRequired;
            } 
            set
            {
                _isRequired = value;
            } 
        }
		/// <summary>
		/// Optional; stays null if absent and is not validated here.
		/// </summary>
		[DataMember(IsRequired=false)]
        public string LimitedValues
        {
            get
            {
            	return _limitedValues;
            } 
            set
            {
                _limitedValues = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public bool IsMultiSelection
        {
            get
            {
            	return _isMultiSelection;
            } 
            set
            {
                _isMultiSelection = value;
            } 
        }
		/// <summary>
		/// Nullable bool: null when omitted, so three states reach the receiver.
		/// </summary>
		[DataMember(IsRequired=false)]
        public Nullable<bool> Deleted
        {
            get
            {
            	return _deleted;
            } 
            set
            {
                _deleted = value;
            } 
        }
		/// <summary>
		/// Id and MetaObjectContextMetaUserAttributeId are required longs; their absence is an
		/// error, not 0.
		/// </summary>
		[DataMember(IsRequired=true)]
        public long Id
        {
            get
            {
            	return _id;
            } 
            set
            {
                _id = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public long MetaObjectContextMetaUserAttributeId
        {
            get
            {
            	return _metaObjectContextMetaUserAttributeId;
            } 
            set
            {
                _metaObjectContextMetaUserAttributeId = value;
            } 
        }
		/// <summary>
		/// The deserializer checks only that this is present; the value is neither compared nor
		/// incremented in this type.
		/// </summary>
		[DataMember(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
            	return _versionNumber;
            } 
            set
            {
                _versionNumber = value;
            } 
        }

        /// <summary>
        /// Carries elements the serializer could not map, so a re-serialized object reproduces
        /// them; the [NonSerialized] field excludes it from field-based serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
            	return _extensionDataField;
            } 
            set
            {
                _extensionDataField = value;
            } 
        }
	}
}
