/*
 * Describes an update to a bubble chart as a data contract: two integer diameter bounds, an
 * optional list of item changes, and a required Id and VersionNumber. The properties are bare
 * field accessors, so nothing here checks that DiameterMin is no greater than DiameterMax.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract class for the entity BubbleChart.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="http://www.schemas.example/commonlibrary/Common")]
    public class BubbleChartUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
         private int _diameterMax;
        
        [DataMember(IsRequired=true)]
        public int  DiameterMax
        {
            get { return _diameterMax; }

            set { _diameterMax = value; }
        }
        
         private int _diameterMin;
        
        [DataMember(IsRequired=true)]
        public int  DiameterMin
        {
            get { return _diameterMin; }

            set { _diameterMin = value; }
        }
        
         /// <summary>
         /// Optional on the wire. If the element is missing, Items stays null, so readers must
         /// check for null before walking the list.
         /// </summary>
         private BubbleChartItemCUDListDataContract _items;
        
        [DataMember(IsRequired=false)]
        public BubbleChartItemCUDListDataContract  Items
        {
            get { return _items; }

            set { _items = value; }
        }
        
         private long _id;
        
         [DataMember(IsRequired=true)]
         public long  Id
         {
            get { return _id; }

            set { _id = value; }
         }
        
         private int _versionNumber;

         [DataMember(IsRequired=true)]
         public int  VersionNumber
         {
            get { return _versionNumber; }

            set { _versionNumber = value; }
         }
        
        /// <summary>
        /// Carries unrecognised elements through a read-modify-write cycle; NonSerialized excludes
        /// it from [Serializable] runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        public ExtensionDataObject ExtensionData
        {
            set { _extensionDataField = value; }
            get { return _extensionDataField; }
        }
    }
}
