using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of a Data Contract for Data Creation of the BubbleChart entity.
	/// The Create Operation receives this DataContract.
	/// Note that each CreateDataContract defines all mandatory properties of the related UpdateDataContract and this Entity.
	/// The intention is that create contracts, in most operations, don't needs to be exactly the same of an existent DataContract. 
	/// This way we can better restrict lacks on middle layer (instead of only following database constraints).  
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	public class BubbleChartCreateDataContractGenerated: EntityDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Both diameters are required ints. No relation between DiameterMin and DiameterMax is
		/// enforced here, so a minimum larger than the maximum still deserializes.
		/// </summary>
		private int _diameterMax;
		private int _diameterMin;
		/// <summary>
		/// Items is optional and carries create, update and delete lists of chart items together
		/// with the chart. When it is absent, the property stays null rather than being an empty
		/// list.
		/// </summary>
		private BubbleChartItemCUDListDataContract _items;
		private long _id;
        [NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired = true)]
        public int DiameterMax
        {
        	get
        	{
        		return _diameterMax;
        	}
            set
            {
            	_diameterMax = value;
            }
        }

		[DataMember(IsRequired = true)]
        public int DiameterMin
        {
        	get
        	{
        		return _diameterMin;
        	}
            set
            {
            	_diameterMin = value;
            }
        }

		/// <summary>
		/// Because Items is not required, a caller can create a chart without any items.
		/// </summary>
		[DataMember(IsRequired = false)]
        public BubbleChartItemCUDListDataContract Items
        {
        	get
        	{
        		return _items;
        	}
            set
            {
            	_items = value;
            }
        }

		[DataMember(IsRequired = true)]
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
        /// This keeps unknown elements so they can be round-tripped. It is not serialized as a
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
