/*
 * Asks for the list of horizontal languages. Its one body member is an optional GetAuditFields
 * flag, and caller details pass to RequestMessageDataContract through the constructors. The reply
 * is HorizontalLanguageGetAllResponseMessageGenerated, whose QueryResult lists
 * HorizontalLanguageDataContract items. HorizontalLanguageGetAllRequestMessage is the subclass
 * that callers construct.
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
   public class HorizontalLanguageGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      /// <summary>
      /// Takes three values: true, false, or null when the caller leaves the choice unset.
      /// </summary>
      private Nullable<bool> _getAuditFields;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
      #region Constructors

      /// <summary>
      /// Protected, so only subclasses reach the parameterless base. Outside callers must pass an
      /// IRequestCaller or a RequestMessageInfo.
      /// </summary>
      protected HorizontalLanguageGetAllRequestMessageGenerated()
         : base ()
      {
      }

      public HorizontalLanguageGetAllRequestMessageGenerated  (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      public HorizontalLanguageGetAllRequestMessageGenerated  (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }      
      #endregion

      #region Property Accessors
   
      [MessageBodyMember()]
      public Nullable<bool> GetAuditFields
      {
         get
         {
            return _getAuditFields;
         }
         set
         {
            _getAuditFields = value;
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
