using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of a Data Contract for Data Creation of the BubbleChartItem entity.
	/// The Create Operation receives this DataContract.
	/// Note that each CreateDataContract defines all mandatory properties of the related UpdateDataContract and this Entity.
	/// The intention is that create contracts, in most operations, don't needs to be exactly the same of an existent DataContract. 
	/// This way we can better restrict lacks on middle layer (instead of only following database constraints).  
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	public class BubbleChartItemCreateDataContractGenerated: EntityDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Text, Position, CssClass, ItemValue and Id are required elements. IsPrivateProcedure is
		/// the only optional member.
		/// </summary>
		private string _text;
		private BubblePositionDataContract _position;
		private string _cssClass;
		/// <summary>
		/// The nullable bool keeps three states: true, false, or not supplied. When the element is
		/// absent, the value stays null.
		/// </summary>
		private bool? _isPrivateProcedure;
		/// <summary>
		/// ItemValue is an int, so a missing value cannot be told apart from 0. The element must
		/// still be present.
		/// </summary>
		private int _itemValue;
		private long _id;
        [NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired = true)]
        public string Text
        {
        	get
        	{
        		return _text;
        	}
            set
            {
            	_text = value;
            }
        }

		/// <summary>
		/// Position is a required contract-typed member. The element must be sent, even though it
		/// could still be nil.
		/// </summary>
		[DataMember(IsRequired = true)]
        public BubblePositionDataContract Position
        {
        	get
        	{
        		return _position;
        	}
            set
            {
            	_position = value;
            }
        }

		[DataMember(IsRequired = true)]
        public string CssClass
        {
        	get
        	{
        		return _cssClass;
        	}
            set
            {
            	_cssClass = value;
            }
        }

		[DataMember(IsRequired = false)]
        public bool? IsPrivateProcedure
        {
        	get
        	{
        		return _isPrivateProcedure;
        	}
            set
            {
            	_isPrivateProcedure = value;
            }
        }

		[DataMember(IsRequired = true)]
        public int ItemValue
        {
        	get
        	{
        		return _itemValue;
        	}
            set
            {
            	_itemValue = value;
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
