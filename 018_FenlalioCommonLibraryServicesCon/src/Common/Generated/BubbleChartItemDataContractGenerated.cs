/*
 * Defines the read shape of one bubble-chart item: display text, a nested position contract, a CSS
 * class name, an integer value, the Id and an optional private-procedure flag. Every member except
 * IsPrivateProcedure is required on the wire, so a missing element fails deserialization.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of a Data Transfer Object (DTO) BubbleChartItemDataContract
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	public class BubbleChartItemDataContractGenerated: EntityDataContract,  IExtensibleDataObject
	{
		private string _text;
		private BubblePositionDataContract _position;
		private string _cssClass;
		private bool? _isPrivateProcedure;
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

		/// <summary>
		/// bool? with IsRequired false gives three states. An absent element reads as null, which
		/// is distinct from an explicit false, so callers should not treat null as false without
		/// deciding to.
		/// </summary>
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

		/// <summary>
		/// This is a required int, so a missing element is rejected rather than read as 0, and it
		/// cannot carry fractional values the way the decimal bid amounts can.
		/// </summary>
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
