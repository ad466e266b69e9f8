/*
 * A data contract, not a message contract, that holds the number of company counters due for
 * update. It derives from EntityDataContract and serves, through its non-generated subclass, as
 * the QueryResult type of the counters-to-be-updated response.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
	
	
	[System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class GetCompanyCountersToBeUpdatedQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to 0, which is indistinguishable from a real count of zero.
        /// </summary>
        private int _nrCountersToUpdate;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// IsRequired makes deserialisation fail when the element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NrCountersToUpdate
        {
            get
            {
                return _nrCountersToUpdate;
            }
            set
            {
                 _nrCountersToUpdate=value;
            }
        }
        
        /// <summary>
        /// Holds members the DataContractSerializer did not recognise while reading, so they can be
        /// written back on re-serialisation.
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
