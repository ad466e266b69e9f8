/*
 * Holds one row of a vertical-languages query result as a data contract: a code, a numeric id, a
 * name and a state, all marked required, plus a store for unknown elements. Rows travel in the
 * QueryResult list of GetVerticalLanguagesResponseMessageGenerated, typed through the
 * GetVerticalLanguagesQueryResultSetDataContract subclass, which sets the contract name.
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
   public class GetVerticalLanguagesQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      private string _code;
      private long _id;
      private string _name;
      private BaseStateDataContract _baseState;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
      /// <summary>
      /// IsRequired makes deserialization fail when the incoming XML lacks this element. A null
      /// string is still written as a nil element, so "required" does not mean non-null.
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
      /// <summary>
      /// BaseStateDataContract is a value type, since it is used with Nullable elsewhere. A row
      /// whose state is never set therefore sends the type's default value rather than leaving the
      /// element out.
      /// </summary>
      [DataMember(IsRequired=true)]
      public BaseStateDataContract BaseState
      {
         get
         {
            return _baseState;
         }
         set
         {
            _baseState = value;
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
