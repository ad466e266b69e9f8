/*
 * Holds a required code and owner type, an optional description, a required Id and five optional
 * nullable 64-bit ids, as a serializable data contract. Each nullable id can be absent
 * independently and then reads back as null. Nothing in this type requires exactly one of them to
 * be set. Unrecognised incoming elements are kept in ExtensionData for the next write.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class OwnerCreateDataContractGenerated : 
		EntityDataContract,
		IExtensibleDataObject
	{
		#region Fields
		/// <summary>
		/// Required strings must be present as elements, though a nil element carrying null still
		/// satisfies the check.
		/// </summary>
		private string _code;
		private string _ownerType;
		private string _description;
		private long _id;
		/// <summary>
		/// These five ids are Nullable, so an omitted element gives null rather than 0. For
		/// example, a message with only DocumentOwnersId set reads back with the other four null.
		/// </summary>
		private Nullable<long> _homePageAlertOwnersId;
		private Nullable<long> _alertGroupOwnersId;
		private Nullable<long> _documentOwnersId;
		private Nullable<long> _fenlalioReceiptReceiptOwnersId;
		private Nullable<long> _fenlalioPackagePackageOwnersId;
		/// <summary>
		/// [NonSerialized] means field-based serialization drops any unknown elements held here.
		/// </summary>
		[NonSerialized] private ExtensionDataObject _extensionDataField;
		#endregion Fields
		[DataMember(IsRequired=true)]
        public string Code
        {
            get
            {
            	return _code;
            } 
            set
            {
                _code = value;
            } 
        }
		[DataMember(IsRequired=true)]
        public string OwnerType
        {
            get
            {
            	return _ownerType;
            } 
            set
            {
                _ownerType = value;
            } 
        }
		/// <summary>
		/// Optional; null when the element is left out.
		/// </summary>
		[DataMember(IsRequired=false)]
        public string Description
        {
            get
            {
            	return _description;
            } 
            set
            {
                _description = value;
            } 
        }
		/// <summary>
		/// Required long: a message without it fails to deserialize.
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
		[DataMember(IsRequired=false)]
        public Nullable<long> HomePageAlertOwnersId
        {
            get
            {
            	return _homePageAlertOwnersId;
            } 
            set
            {
                _homePageAlertOwnersId = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public Nullable<long> AlertGroupOwnersId
        {
            get
            {
            	return _alertGroupOwnersId;
            } 
            set
            {
                _alertGroupOwnersId = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public Nullable<long> DocumentOwnersId
        {
            get
            {
            	return _documentOwnersId;
            } 
            set
            {
                _documentOwnersId = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public Nullable<long> FenlalioReceiptReceiptOwnersId
        {
            get
            {
            	return _fenlalioReceiptReceiptOwnersId;
            } 
            set
            {
                _fenlalioReceiptReceiptOwnersId = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public Nullable<long> FenlalioPackagePackageOwnersId
        {
            get
            {
            	return _fenlalioPackagePackageOwnersId;
            } 
            set
            {
                _fenlalioPackagePackageOwnersId = value;
            } 
        }

        /// <summary>
        /// Written and read by the data contract serializer through IExtensibleDataObject, not as a
        /// DataMember.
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
