/*
 * Describes a horizontal language to be created, as a data contract with a code, name,
 * description, id and activation state, all required on the wire. Its members match
 * HorizontalLanguageDataContractGenerated, yet it is a separate contract.
 * HorizontalLanguageCreateDataContract gives it its wire name, and
 * HorizontalLanguageCUDListDataContract uses it as the create element type alongside an update
 * type.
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
   public class HorizontalLanguageCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      private string _code;
      private string _name;
      private string _description;
      private long _id;
      private BaseStateDataContract _activationState;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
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
      /// <summary>
      /// The id is required even for creation, so the sender must include the element. A long that
      /// was never set goes out as 0.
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
      /// <summary>
      /// BaseStateDataContract is not nullable here, so every instance carries a state. If it is
      /// left unset, it holds the type's default value.
      /// </summary>
      [DataMember(IsRequired=true)]
      public BaseStateDataContract ActivationState
      {
         get
         {
            return _activationState;
         }
         set
         {
            _activationState = value;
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
