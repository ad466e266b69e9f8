/*
 * Holds the filters for a resource search: company code, resource name, marketplace, active flag,
 * an index range and an ordering. Every one is optional, so a caller sets only the filters it
 * uses.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
   #region

   using System;
   using System.Runtime.Serialization;
   using Fenlalio.CommonLibrary.Collections;
   using Fenlalio.CommonLibrary.SOA;

   #endregion

   /// <summary>
   /// Derives from a search-parameter base rather than EntityDataContract, unlike the other
   /// contracts in this set.
   /// </summary>
   [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CompanyPlatformResourceSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase,
      IExtensibleDataObject
   {
      private string _companyCode;
      private string _resourceName;
      private string _marketplace;
      /// <summary>
      /// Nullable, unlike the read contract's bool, so an absent flag arrives as null instead of
      /// false.
      /// </summary>
      private bool? _isActive;
      /// <summary>
      /// Nullable longs let either end of the index range be left out, arriving as null rather than
      /// 0.
      /// </summary>
      private long? _startIdx;
      private long? _endIdx;
      /// <summary>
      /// The trailing ? means the order parameter type is a value type, so null here means no
      /// ordering was supplied.
      /// </summary>
      private CompanyPlatformResourceSearchOrderParamDataContract? _orderParam;
      [NonSerialized]
      private ExtensionDataObject _extensionDataField;

      [DataMember(IsRequired = false)]
      public string CompanyCode
      {
         get { return _companyCode; }
         set { _companyCode = value; }
      }

      [DataMember(IsRequired = false)]
      public string ResourceName
      {
         get { return _resourceName; }
         set { _resourceName = value; }
      }

      [DataMember(IsRequired = false)]
      public string Marketplace
      {
         get { return _marketplace; }
         set { _marketplace = value; }
      }

      [DataMember(IsRequired = false)]
      public bool? IsActive
      {
         get { return _isActive; }
         set { _isActive = value; }
      }

      [DataMember(IsRequired = false)]
      public long? StartIdx
      {
         get { return _startIdx; }
         set { _startIdx = value; }
      }

      [DataMember(IsRequired = false)]
      public long? EndIdx
      {
         get { return _endIdx; }
         set { _endIdx = value; }
      }

      [DataMember(IsRequired = false)]
      public CompanyPlatformResourceSearchOrderParamDataContract? OrderParam
      {
         get { return _orderParam; }
         set { _orderParam = value; }
      }

      public ExtensionDataObject ExtensionData
      {
         get { return this._extensionDataField; }
         set { this._extensionDataField = value; }
      }
   }
}
