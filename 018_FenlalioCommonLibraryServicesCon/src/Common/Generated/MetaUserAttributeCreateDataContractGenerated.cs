/*
 * Holds a company code, class name, name, key and type, optional text and limited values, two
 * required flags, an optional deleted flag and two required 64-bit ids, as a serializable data
 * contract. Required members must appear as elements on the wire. Optional ones read back as null
 * when absent, and unknown elements are kept in ExtensionData.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class MetaUserAttributeCreateDataContractGenerated : 
		EntityDataContract,
		IExtensibleDataObject
	{
		#region Fields
		/// <summary>
		/// Required strings only force the element to be present; a null value is written as a nil
		/// element and still passes the check, so non-null is not guaranteed.
		/// </summary>
		private string _companyCode;
		private string _objectClassName;
		private string _name;
		private string _key;
		private string _text;
		private string _type;
		/// <summary>
		/// Plain bools that are required and always emitted, so false on the wire cannot be told
		/// apart from a value the sender never changed.
		/// </summary>
		private bool _isRequired;
		private string _limitedValues;
		private bool _isMultiSelection;
		/// <summary>
		/// Nullable bool gives three states: null when the element is omitted, otherwise true or
		/// false as sent.
		/// </summary>
		private Nullable<bool> _deleted;
		private long _id;
		private long _metaObjectContextMetaUserAttributeId;
		[NonSerialized] private ExtensionDataObject _extensionDataField;
		#endregion Fields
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
		/// <summary>
		/// Optional; an absent Text deserializes to null.
		/// </summary>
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
		/// Optional like Text; when omitted it stays null, and its contents are not parsed or
		/// checked here.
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
		/// Both ids are required longs; a missing element fails deserialization rather than
		/// producing 0.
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
        /// Receives unknown elements via IExtensibleDataObject and replays them on output; it is
        /// not itself a DataMember.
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
