/*
 * Holds one row of a horizontal-language search result: id, name, code, description and state,
 * each required on input. It carries the same facts as HorizontalLanguageDataContractGenerated,
 * but the state member is named State instead of ActivationState.
 * HorizontalLanguageIndexedSearchQueryResultSetDataContract gives it its wire name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
   // Base Class     
   
   [DataContract(Namespace = "http://www.contracts.example/translator/Core")]
   [Serializable]
   public class HorizontalLanguageIndexedSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      private long _id;
      private string _name;
      private string _code;
      private string _description;
      /// <summary>
      /// Not nullable, unlike the State filter in the search parameters, so each row carries a
      /// concrete state value.
      /// </summary>
      private BaseStateDataContract _state;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
      /// <summary>
      /// Because all five members are required, an incoming row that lacks any of these elements
      /// fails to deserialize.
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
      [DataMember(IsRequired=true)]
      public string Name
      {
         get
         {
            return _name;
         }
         set
         {
            _name = value;
         }
      }
      [DataMember(IsRequired=true)]
      public string Code
      {
         get
         {
            return _code;
         }
         set
         {
            _code = value;
         }
      }
      [DataMember(IsRequired=true)]
      public string Description
      {
         get
         {
            return _description;
         }
         set
         {
            _description = value;
         }
      }
      [DataMember(IsRequired=true)]
      public BaseStateDataContract State
      {
         get
         {
            return _state;
         }
         set
         {
            _state = value;
         }
      }
      #endregion //Property Accessors

      #region IExtensibleDataObject Members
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
      #endregion
   }
}
