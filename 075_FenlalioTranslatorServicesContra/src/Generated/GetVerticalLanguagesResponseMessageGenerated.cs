/*
 * Wraps the result of a vertical-languages query in a WCF message contract. One body member holds
 * a list of GetVerticalLanguagesQueryResultSetDataContract rows, and ExtensionData keeps
 * unrecognized elements. No constructor is declared, so the implicit public one, which
 * GetVerticalLanguagesResponseMessage calls, leaves QueryResult null until the service sets it.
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
   public class GetVerticalLanguagesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
   {

      #region Private Members
      
      /// <summary>
      /// Stays null unless assigned, so a reader cannot count on getting an empty list.
      /// </summary>
      private CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> _queryResult;
      [NonSerialized]private ExtensionDataObject _extensionDataField;
      #endregion //Private Members
   
      #region Property Accessors
   
      [MessageBodyMember()]
      public CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> QueryResult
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
