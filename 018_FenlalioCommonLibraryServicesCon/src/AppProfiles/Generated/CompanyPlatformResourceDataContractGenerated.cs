/*
 * Holds a resource as returned by lookups, with the same seven data members as the create
 * contract; the by-resource-name response lists instances of its concrete subclass.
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
   public class CompanyPlatformResourceDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {
      private string _companyCode;
      private string _marketplace;
      private string _resourceName;
      private bool _isActive;
      private DateTime _startDate;
      private DateTime _endDate;
      private long _id;
      /// <summary>
      /// Marked NonSerialized, so binary serialization skips it; the data contract serializer uses
      /// it to keep unknown elements across a round trip.
      /// </summary>
      [NonSerialized]
      private ExtensionDataObject _extensionDataField;

      /// <summary>
      /// Required: a message without CompanyCode makes deserialization throw instead of leaving the
      /// property null.
      /// </summary>
      [DataMember(IsRequired = true)]
      public string CompanyCode
      {
         get {  return _companyCode; }
         set {  _companyCode = value; }
     }

      /// <summary>
      /// Optional here, as in the create and update contracts, whereas the search result row
      /// requires it.
      /// </summary>
      [DataMember(IsRequired = false)]
      public string Marketplace
      {
         get {  return _marketplace; }
         set {  _marketplace = value; }
     }

      [DataMember(IsRequired = true)]
      public string ResourceName
      {
         get {  return _resourceName; }
         set {  _resourceName = value; }
     }

      [DataMember(IsRequired = true)]
      public bool IsActive
      {
         get {  return _isActive; }
         set {  _isActive = value; }
     }

      [DataMember(IsRequired = true)]
      public DateTime StartDate
      {
         get {  return _startDate; }
         set {  _startDate = value; }
     }

      [DataMember(IsRequired = true)]
      public DateTime EndDate
      {
         get {  return _endDate; }
         set {  _endDate = value; }
     }

      /// <summary>
      /// A long, so ids above int.MaxValue (2,147,483,647) round-trip intact.
      /// </summary>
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
