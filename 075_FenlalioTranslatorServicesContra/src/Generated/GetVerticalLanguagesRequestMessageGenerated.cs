/*
 * Carries the parameters of a vertical-languages query as a WCF message contract. An optional
 * state and a code go in the message body, while the constructors hand caller identity to
 * RequestMessageDataContract. The GetVerticalLanguagesRequestMessage subclass repeats the same
 * constructors, so callers build that type. The reply comes back as a list of
 * GetVerticalLanguagesQueryResultSetDataContract rows.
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
   public class GetVerticalLanguagesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      /// <summary>
      /// This is Nullable because BaseStateDataContract is a value type. Null leaves the state
      /// unset, which is distinct from every real state value.
      /// </summary>
      private Nullable<BaseStateDataContract> _baseState;
      private string _code;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
      #region Constructors

      /// <summary>
      /// Protected, so only subclasses can reach the parameterless base. Outside code must pass an
      /// IRequestCaller or a RequestMessageInfo.
      /// </summary>
      protected GetVerticalLanguagesRequestMessageGenerated()
         : base ()
      {
      }

      public GetVerticalLanguagesRequestMessageGenerated  (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      public GetVerticalLanguagesRequestMessageGenerated  (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }      
      #endregion

      #region Property Accessors
   
      [MessageBodyMember()]
      public Nullable<BaseStateDataContract> BaseState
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
      [MessageBodyMember()]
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
