/*
 * Requests deactivation of horizontal languages. The one body member is an EntityIdListDataRecord
 * naming them by id, and the constructors hand caller details to RequestMessageDataContract. It
 * has the same shape as the activation request. HorizontalLanguageDeactivateRequestMessage derives
 * from it, and HorizontalLanguageDeactivateResponseMessageGenerated is the reply, which has no
 * body.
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
   public class HorizontalLanguageDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      private EntityIdListDataRecord _horizontalLanguagesToDeactivate;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
      #region Constructors

      /// <summary>
      /// Protected, so only subclasses reach the parameterless base. Outside code must supply an
      /// IRequestCaller or a RequestMessageInfo.
      /// </summary>
      protected HorizontalLanguageDeactivateRequestMessageGenerated()
         : base ()
      {
      }

      /// <summary>
      /// Passes the caller straight to the base class; the id list is assigned afterwards through
      /// the property.
      /// </summary>
      public HorizontalLanguageDeactivateRequestMessageGenerated  (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      public HorizontalLanguageDeactivateRequestMessageGenerated  (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }      
      #endregion

      #region Property Accessors
   
      [MessageBodyMember()]
      public EntityIdListDataRecord HorizontalLanguagesToDeactivate
      {
         get
         {
            return _horizontalLanguagesToDeactivate;
         }
         set
         {
            _horizontalLanguagesToDeactivate = value;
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
