/*
 * Returns the horizontal-language list as a message contract whose single body member is a
 * CustomListDataContract of HorizontalLanguageDataContract items. No constructor is declared, so
 * the implicit public one, which HorizontalLanguageGetAllResponseMessage calls, starts with
 * QueryResult null.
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
   public class HorizontalLanguageGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      /// <summary>
      /// Null until the service assigns it, so a reader cannot count on getting an empty list.
      /// </summary>
      private CustomListDataContract<HorizontalLanguageDataContract> _queryResult;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
      [MessageBodyMember()]
      public CustomListDataContract<HorizontalLanguageDataContract> QueryResult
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
