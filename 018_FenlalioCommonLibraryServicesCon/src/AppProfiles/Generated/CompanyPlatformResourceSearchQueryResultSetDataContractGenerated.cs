/*
 * Holds one row of a resource search result: company code, name, marketplace, active flag and id,
 * without the start and end dates that the read contract carries.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
   #region

   using System;
   using System.Runtime.Serialization;
   using Fenlalio.CommonLibrary.Collections;
   using Fenlalio.CommonLibrary.SOA;

   #endregion

   [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CompanyPlatformResourceSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {
      private string _companyCode;
      private string _resourceName;
      private string _marketplace;
      private bool _isActive;
      private long _id;
      [NonSerialized]
      private ExtensionDataObject _extensionDataField;

      [DataMember(IsRequired = true)]
      public string CompanyCode
      {
         get {  return _companyCode; }
         set {  _companyCode = value; }
     }

      [DataMember(IsRequired = true)]
      public string ResourceName
      {
         get {  return _resourceName; }
         set {  _resourceName = value; }
     }

      /// <summary>
      /// Required here, though optional in the create, update and read contracts, so a row without
      /// a Marketplace element fails deserialization.
      /// </summary>
      [DataMember(IsRequired = true)]
      public string Marketplace
      {
         get {  return _marketplace; }
         set {  _marketplace = value; }
     }

      /// <summary>
      /// A plain bool, so every row reports true or false even though the search filter's flag is
      /// nullable.
      /// </summary>
      [DataMember(IsRequired = true)]
      public bool IsActive
      {
         get {  return _isActive; }
         set {  _isActive = value; }
     }

      [DataMember(IsRequired = true)]
      public long Id
      {
         get {  return _id; }
         set {  _id = value; }
     }

      public ExtensionDataObject ExtensionData
      {
         get {  return this._extensionDataField; }
         set {  this._extensionDataField = value; }
     }
   }
}
