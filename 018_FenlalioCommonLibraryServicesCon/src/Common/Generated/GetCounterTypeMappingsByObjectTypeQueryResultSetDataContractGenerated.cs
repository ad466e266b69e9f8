/*
 * Data contract for one row of a counter-type mapping lookup, wrapping a CounterTypeDataContract.
 * It derives from EntityDataContract. Rows are listed, through its non-generated subclass, in the
 * response to a lookup by counter object type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
	
	
	[System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Common")]
    public class GetCounterTypeMappingsByObjectTypeQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        private CounterTypeDataContract _counterType;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// The element must be present when read. A null reference is still written, as a nil
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CounterTypeDataContract CounterType
        {
            get
            {
                return _counterType;
            }
            set
            {
                 _counterType=value;
            }
        }
        
        /// <summary>
        /// Holds elements the DataContractSerializer did not recognise, so they survive a read and
        /// a later write.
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
