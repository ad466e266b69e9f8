/*
 * Defines the reply message for a vertical-code lookup by language ids. It is a WCF message
 * contract with one body member, which carries a list of result rows, plus an extension-data slot
 * that keeps unknown elements across a round trip. GetVerticalCodesByLanguageIdsResponseMessage
 * derives from it and only adds a public constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
   [MessageContract()]
   public class GetVerticalCodesByLanguageIdsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      private CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract> _queryResult;
      /// <summary>
      /// The data contract serializer fills this with elements it cannot map and writes them back
      /// when the object is serialized again. [NonSerialized] keeps field-based serialization from
      /// copying it.
      /// </summary>
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
      [MessageBodyMember()]
      public CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract> QueryResult
      {
         get
         {
            return _queryResult;
         }
         set
         {
            _queryResult = value;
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
