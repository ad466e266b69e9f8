/*
 * Response message for a by-resource-name lookup; it returns the matching resources as a list of
 * resource read contracts in a single body part.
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
   public class CompanyPlatformResourceByResourceNameResponseMessageGenerated : ResponseMessageDataContract,
      IExtensibleDataObject
   {
      /// <summary>
      /// Typed to the concrete read contract, so each entry carries the full resource, including
      /// dates and marketplace.
      /// </summary>
      private CustomListDataContract<CompanyPlatformResourceDataContract> _queryResult;
      [NonSerialized]
      private ExtensionDataObject _extensionDataField;

      [MessageBodyMember]
      public CustomListDataContract<CompanyPlatformResourceDataContract> QueryResult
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
