/*
 * Asks for one horizontal language by its numeric id, with an optional GetAuditFields flag; both
 * are body members. Caller details go to RequestMessageDataContract through the constructors. The
 * reply, HorizontalLanguageGetByIdResponseMessageGenerated, returns a single
 * HorizontalLanguageDataContract rather than a list.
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
   public class HorizontalLanguageGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      /// <summary>
      /// A plain long, so an id that is never set goes out as 0 rather than being absent.
      /// </summary>
      private long _id;
      /// <summary>
      /// Null leaves the audit-field choice unset, which is separate from an explicit false.
      /// </summary>
      private Nullable<bool> _getAuditFields;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
      #region Constructors

      /// <summary>
      /// Protected, so only subclasses use it. Other code must supply an IRequestCaller or a
      /// RequestMessageInfo.
      /// </summary>
      protected HorizontalLanguageGetByIdRequestMessageGenerated()
         : base ()
      {
      }

      public HorizontalLanguageGetByIdRequestMessageGenerated  (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      public HorizontalLanguageGetByIdRequestMessageGenerated  (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }      
      #endregion

      #region Property Accessors
   
      [MessageBodyMember()]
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
