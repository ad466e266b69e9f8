/*
 * Defines the wire shape of one bubble chart item inside an update, read and written by
 * DataContractSerializer under the Common schema namespace. Each property is a plain get/set over
 * a private field with no checks, so any value, including a null string, is stored and sent
 * exactly as set. Every member marked IsRequired=true must appear in incoming XML, or
 * deserialization throws.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract class for the entity BubbleChartItem.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="http://www.schemas.example/commonlibrary/Common")]
    public class BubbleChartItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
         private string _text;
        
        [DataMember(IsRequired=true)]
        public string  Text
        {
            get { return _text; }

            set { _text = value; }
        }
        
         private BubblePositionDataContract _position;
        
        [DataMember(IsRequired=true)]
        public BubblePositionDataContract  Position
        {
            get { return _position; }

            set { _position = value; }
        }
        
         private string _cssClass;
        
        [DataMember(IsRequired=true)]
        public string  CssClass
        {
            get { return _cssClass; }

            set { _cssClass = value; }
        }
        
         /// <summary>
         /// Nullable so that a missing value can be told apart from false. Because
         /// IsRequired=false, a message without this element still deserializes, and the property
         /// then stays null.
         /// </summary>
         private bool? _isPrivateProcedure;
        
        [DataMember(IsRequired=false)]
        public bool?  IsPrivateProcedure
        {
            get { return _isPrivateProcedure; }

            set { _isPrivateProcedure = value; }
        }
        
         private int _itemValue;
        
        [DataMember(IsRequired=true)]
        public int  ItemValue
        {
            get { return _itemValue; }

            set { _itemValue = value; }
        }
        
         /// <summary>
         /// Id and VersionNumber are value types, so an item built in code and never assigned sends
         /// 0 for each of them.
         /// </summary>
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
        /// Holds elements the serializer did not recognise, so that they are written back out on
        /// reserialization; NonSerialized keeps it out of [Serializable] runtime serialization.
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
