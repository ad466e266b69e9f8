/*
 * Requests activation of a set of horizontal languages. The single body member is an
 * EntityIdListDataRecord of the languages' ids, and the constructors pass caller details to
 * RequestMessageDataContract. HorizontalLanguageActivateRequestMessage derives from it with
 * matching constructors. The matching reply, HorizontalLanguageActivateResponseMessageGenerated,
 * has no body data of its own.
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
   public class HorizontalLanguageActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      private EntityIdListDataRecord _horizontalLanguagesToActivate;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
      #region Constructors

      /// <summary>
      /// Protected, so only subclasses reach the parameterless base. Code outside the hierarchy
      /// must supply an IRequestCaller or a RequestMessageInfo.
      /// </summary>
      protected HorizontalLanguageActivateRequestMessageGenerated()
         : base ()
      {
      }

      /// <summary>
      /// Passes the caller straight to the base class; the id list is set afterwards through the
      /// property.
      /// </summary>
      public HorizontalLanguageActivateRequestMessageGenerated  (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      public HorizontalLanguageActivateRequestMessageGenerated  (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }      
      #endregion

      #region Property Accessors
   
      [MessageBodyMember()]
      public EntityIdListDataRecord HorizontalLanguagesToActivate
      {
         get
         {
            return _horizontalLanguagesToActivate;
         }
         set
         {
            _horizontalLanguagesToActivate = value;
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
