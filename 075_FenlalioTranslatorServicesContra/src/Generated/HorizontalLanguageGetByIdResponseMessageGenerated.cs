/*
 * Returns a single horizontal language as a message contract whose one body member is a
 * HorizontalLanguageDataContract. The implicit public constructor, which
 * HorizontalLanguageGetByIdResponseMessage calls, leaves QueryResult null.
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
   public class HorizontalLanguageGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      /// <summary>
      /// Null until assigned. A reply that nobody fills in sends no language rather than an empty
      /// one.
      /// </summary>
      private HorizontalLanguageDataContract _queryResult;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
      [MessageBodyMember()]
      public HorizontalLanguageDataContract QueryResult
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
