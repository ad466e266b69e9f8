/*
 * Generated base of the simple search parameters. It has a required request identifier, owner code
 * and package purpose, plus optional start and end indexes and an optional ordering value.
 * Properties pass values straight through to private fields. ExtensionData preserves unknown
 * elements for IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
   [DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
   [Serializable]
   public class FenlalioPackageSimpleSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {
       [DataMemberAttribute(IsRequired = true)]
       public string RequestUniqueIdentifier
       {
           get { return _requestUniqueIdentifier; }
           set { _requestUniqueIdentifier = value; }
       }
       [DataMemberAttribute(IsRequired = true)]
       public string OwnerCode
       {
           get { return _ownerCode; }
           set { _ownerCode = value; }
       }
       /// <summary>
       /// No initializer, so it starts as the default of its type. Being required, it is always
       /// written and must be present on input.
       /// </summary>
       [DataMemberAttribute(IsRequired = true)]
       public FenlalioPackagePurposeDataContract PackagePurpose
       {
           get { return _packagePurpose; }
           set { _packagePurpose = value; }
       }
       /// <summary>
       /// Nullable bounds: null is written as nil rather than omitted, since EmitDefaultValue keeps
       /// its default, and an absent element also reads back as null.
       /// </summary>
       [DataMemberAttribute(IsRequired = false)]
       public Nullable<long> StartIdx
       {
           get { return _startIdx; }
           set { _startIdx = value; }
       }
       [DataMemberAttribute(IsRequired = false)]
       public Nullable<long> EndIdx
       {
           get { return _endIdx; }
           set { _endIdx = value; }
       }
       /// <summary>
       /// Wrapped in Nullable, so the ordering type is a value type and null stands for no value
       /// given.
       /// </summary>
       [DataMemberAttribute(IsRequired = false)]
       public Nullable<FenlalioPackageSimpleSearchOrderParamDataContract> OrderParam
       {
           get { return _orderParam; }
           set { _orderParam = value; }
       }
       #region Properties ********************************************************************************************

		public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
		#endregion

		#region Instance Fields ****************************************************************************************

		private string _requestUniqueIdentifier = null;
        private string _ownerCode = null;
        private FenlalioPackagePurposeDataContract _packagePurpose;
        private Nullable<long> _startIdx = null;
        private Nullable<long> _endIdx = null;
        private Nullable<FenlalioPackageSimpleSearchOrderParamDataContract> _orderParam = null;
		#endregion
		#region Private Instance Fields ********************************************************************************

		/// <summary>
		/// Excluded from runtime serialization, since ExtensionDataObject is not serializable.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
		#endregion
   }
}
