/*
 * Response message for a resource search; it returns the result rows in one body part as a list of
 * search result contracts.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
   #region

   using System;
   using System.Runtime.Serialization;
   using System.ServiceModel;
   using Fenlalio.CommonLibrary.SOA;

   #endregion

   [MessageContract]
   public class CompanyPlatformResourceSearchResponseMessageGenerated : ResponseMessageDataContract,
      IExtensibleDataObject
   {
      /// <summary>
      /// The rows use the slimmer result-set contract, not the full read contract, so a search
      /// returns no dates.
      /// </summary>
      private CustomListDataContract<CompanyPlatformResourceSearchQueryResultSetDataContract> _queryResult;
      [NonSerialized]
      private ExtensionDataObject _extensionDataField;

      [MessageBodyMember]
      public CustomListDataContract<CompanyPlatformResourceSearchQueryResultSetDataContract> QueryResult
      {
         get { return this._queryResult; }
         set { this._queryResult = value; }
      }

      public ExtensionDataObject ExtensionData
      {
         get { return this._extensionDataField; }
         set { this._extensionDataField = value; }
      }
   }
}
