/*
 * Generated base for one simple search result. It holds three required strings for the proposal
 * reference, supplier VAT number and proposal name, and an optional nullable package state. Values
 * sit in private fields behind plain accessors, and ExtensionData keeps unknown elements.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
   [DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
   [Serializable]
   public class FenlalioPackageSimpleSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {
       /// <summary>
       /// Required only in the sense that the element must exist when read; null strings are still
       /// written, as nil.
       /// </summary>
       [DataMemberAttribute(IsRequired = true)]
       public string ProposalReference
       {
           get { return _proposalReference; }
           set { _proposalReference = value; }
       }
       [DataMemberAttribute(IsRequired = true)]
       public string SupplierVatNumber
       {
           get { return _supplierVatNumber; }
           set { _supplierVatNumber = value; }
       }
       [DataMemberAttribute(IsRequired = true)]
       public string ProposalName
       {
           get { return _proposalName; }
           set { _proposalName = value; }
       }
       /// <summary>
       /// Nullable value type and optional: an absent element and a nil element both read back as
       /// null.
       /// </summary>
       [DataMemberAttribute(IsRequired = false)]
       public Nullable<FenlalioPackageStateDataContract> PackageState
       {
           get { return _packageState; }
           set { _packageState = value; }
       }
       #region Properties ********************************************************************************************

		public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
		#endregion

		#region Instance Fields ****************************************************************************************

		private string _proposalReference = null;
        private string _supplierVatNumber = null;
        private string _proposalName = null;
        private Nullable<FenlalioPackageStateDataContract> _packageState = null;
		#endregion
		#region Private Instance Fields ********************************************************************************

		/// <summary>
		/// Kept out of runtime serialization, which ExtensionDataObject does not support.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
		#endregion
   }
}
