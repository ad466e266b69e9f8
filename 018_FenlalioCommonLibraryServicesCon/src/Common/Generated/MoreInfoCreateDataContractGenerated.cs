/*
 * Holds an optional description, upgrade link and nested compatible-version list, alongside a
 * required Id, as a serializable data contract that keeps unknown elements in ExtensionData.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class MoreInfoCreateDataContractGenerated : 
		EntityDataContract,
		IExtensibleDataObject
	{
		#region Fields
		private string _description;
		/// <summary>
		/// A nested CompatibleVersionCUDListDataContract. It is optional, so an omitted element
		/// leaves it null and callers must handle that before using it.
		/// </summary>
		private CompatibleVersionCUDListDataContract _compatibleVersions;
		private string _upgradeLink;
		private long _id;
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
		/// <summary>
		/// Optional string; nothing here checks its format.
		/// </summary>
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
		/// The only required member; a message without Id fails to deserialize.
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
