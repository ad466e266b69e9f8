/*
 * Represents a stored horizontal language as a data contract: a code, name, description, numeric
 * id and activation state, each required when the XML is read. The HorizontalLanguageDataContract
 * subclass gives it its wire name. That subclass is what the get-all reply lists in QueryResult
 * and what the get-by-id reply returns on its own.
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
   public class HorizontalLanguageDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      private string _code;
      private string _name;
      private string _description;
      private long _id;
      private BaseStateDataContract _activationState;
      /// <summary>
      /// Round-trip store for elements that newer senders add. [NonSerialized] keeps it out of
      /// field-based serialization of this [Serializable] class.
      /// </summary>
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
      /// <summary>
      /// Because all five members are required, a reply missing any of these elements fails to
      /// deserialize instead of producing a partly filled object.
      /// </summary>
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
