/*
 * Holds one required 64-bit Id as a serializable data contract. It also keeps an extension-data
 * bag, so elements this type does not recognise are carried through a read and re-write instead of
 * being dropped.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class MetaUserActionEnumsDataContractGenerated : 
		EntityDataContract,
		IExtensibleDataObject
	{
		#region Fields
		private long _id;
		[NonSerialized] private ExtensionDataObject _extensionDataField;
		#endregion Fields
		/// <summary>
		/// IsRequired makes the deserializer reject input that lacks an Id element, so an absent Id
		/// never silently becomes 0.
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
