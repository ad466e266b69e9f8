/*
 * Collects the filters for a horizontal-language search as a data contract built on
 * MVCManSearchQueryParametersDataContractBase: name, code, state, a sentences flag, start and end
 * indexes, and an ordering choice. Every member is optional, so a sender can leave out any element
 * and the receiver sees null. That is why the value-type members are Nullable.
 * HorizontalLanguageIndexedSearchQueryParametersDataContract gives the type its wire name.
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
   public class HorizontalLanguageIndexedSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
   {

      #region Private Members
      
      private string _name;
      private string _code;
      private Nullable<BaseStateDataContract> _state;
      private Nullable<bool> _withoutSentencesOnly;
      /// <summary>
      /// Nothing in this class relates StartIdx to EndIdx or checks their range. Both are passed on
      /// exactly as given, including null.
      /// </summary>
      private Nullable<long> _startIdx;
      private Nullable<long> _endIdx;
      /// <summary>
      /// Because it is Nullable, HorizontalLanguageIndexedSearchOrderParamDataContract must be a
      /// value type. Null leaves the ordering unset.
      /// </summary>
      private Nullable<HorizontalLanguageIndexedSearchOrderParamDataContract> _orderParam;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
      /// <summary>
      /// IsRequired=false lets this element be missing on input. A null string still goes out as a
      /// nil element, because EmitDefaultValue keeps its default of true.
      /// </summary>
      [DataMember(IsRequired=false)]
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
      [DataMember(IsRequired=false)]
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
      [DataMember(IsRequired=false)]
      public Nullable<BaseStateDataContract> State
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
      [DataMember(IsRequired=false)]
      public Nullable<bool> WithoutSentencesOnly
      {
         get
         {
            return _withoutSentencesOnly;
         }
         set
         {
            _withoutSentencesOnly = value;
         }
      }
      [DataMember(IsRequired=false)]
      public Nullable<long> StartIdx
      {
         get
         {
            return _startIdx;
         }
         set
         {
            _startIdx = value;
         }
      }
      [DataMember(IsRequired=false)]
      public Nullable<long> EndIdx
      {
         get
         {
            return _endIdx;
         }
         set
         {
            _endIdx = value;
         }
      }
      [DataMember(IsRequired=false)]
      public Nullable<HorizontalLanguageIndexedSearchOrderParamDataContract> OrderParam
      {
         get
         {
            return _orderParam;
         }
         set
         {
            _orderParam = value;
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
