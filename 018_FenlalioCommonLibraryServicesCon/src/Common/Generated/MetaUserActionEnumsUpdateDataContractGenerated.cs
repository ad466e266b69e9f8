/*
 * Has the same shape as the enums contract plus a required VersionNumber, so every message for
 * this type must carry both an Id and a version. Unknown elements are kept in ExtensionData across
 * a round trip.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class MetaUserActionEnumsUpdateDataContractGenerated : 
		EntityDataContract,
		IExtensibleDataObject
	{
		#region Fields
		private long _id;
		private int _versionNumber;
		[NonSerialized] private ExtensionDataObject _extensionDataField;
		#endregion Fields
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
		/// Required like Id: a message without it fails to deserialize rather than defaulting to
		/// version 0.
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
