/*
 * Defines the read shape of a BubbleChart: required minimum and maximum diameters, the Id, and an
 * optional Items member. Items is typed as the item CUD list, built from the create and update
 * item contracts, rather than as a list of BubbleChartItemDataContract, so the read and create
 * shapes share one item type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of a Data Transfer Object (DTO) BubbleChartDataContract
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	public class BubbleChartDataContractGenerated: EntityDataContract,  IExtensibleDataObject
	{
		private int _diameterMax;
		private int _diameterMin;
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
		/// Items is optional, so an absent element leaves it null and readers must check it before
		/// iterating.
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
