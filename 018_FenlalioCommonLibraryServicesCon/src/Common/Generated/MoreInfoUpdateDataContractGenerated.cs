/*
 * Adds a required VersionNumber to the four members of the create contract. Each message must
 * carry both Id and a version, while the description, upgrade link and compatible-version list
 * stay optional.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class MoreInfoUpdateDataContractGenerated : 
		EntityDataContract,
		IExtensibleDataObject
	{
		#region Fields
		private string _description;
		/// <summary>
		/// Optional nested list; null when the element is absent.
		/// </summary>
		private CompatibleVersionCUDListDataContract _compatibleVersions;
		private string _upgradeLink;
		private long _id;
		private int _versionNumber;
		[NonSerialized] private ExtensionDataObject _extensionDataField;
		#endregion Fields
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
		[DataMember(IsRequired=false)]
		 public CompatibleVersionCUDListDataContract CompatibleVersions
        {
            get
            {
            	return _compatibleVersions;
            } 
            set
            {
                _compatibleVersions = value;
            } 
        }
		[DataMember(IsRequired=false)]
        public string UpgradeLink
        {
            get
            {
            	return _upgradeLink;
            } 
            set
            {
                _upgradeLink = value;
            } 
        }
		/// <summary>
		/// Id and VersionNumber are both required; if either is missing, deserialization fails, so
		/// neither silently becomes 0.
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
		/// <summary>
		/// The serializer checks only that this is present; this type does not compare or change
		/// the version value.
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
        /// Round-trips unrecognised elements through IExtensibleDataObject; it is not a DataMember
        /// itself.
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
