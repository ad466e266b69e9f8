/*
 * Generated base of the sender contract, with the same members and flags as the create contract.
 * It holds party identifiers, name and country, the procedure profile, sender codes and email,
 * plus the Id and FenlalioPackageFromId keys. Properties are bare accessors over private fields.
 * The serializer emits EntityDataContract members first and then these in alphabetical order, so
 * reordering the source does not change the wire layout.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
   [DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
   [Serializable]
   public class FenlalioPackageSenderDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {
       /// <summary>
       /// Required means the element must appear on input, not that it holds text; a null value is
       /// serialized as nil and passes.
       /// </summary>
       [DataMemberAttribute(IsRequired = true)]
       public string PartyExternalId
       {
           get { return _partyExternalId; }
           set { _partyExternalId = value; }
       }
       [DataMemberAttribute(IsRequired = true)]
       public string PartyExternalIdType
       {
           get { return _partyExternalIdType; }
           set { _partyExternalIdType = value; }
       }
       [DataMemberAttribute(IsRequired = true)]
       public string PartyUniqueIdentifier
       {
           get { return _partyUniqueIdentifier; }
           set { _partyUniqueIdentifier = value; }
       }
       /// <summary>
       /// Not required, so a message without this element leaves the field null.
       /// </summary>
       [DataMemberAttribute(IsRequired = false)]
       public string PartyName
       {
           get { return _partyName; }
           set { _partyName = value; }
       }
       [DataMemberAttribute(IsRequired = true)]
       public string PartyCountry
       {
           get { return _partyCountry; }
           set { _partyCountry = value; }
       }
       [DataMemberAttribute(IsRequired = false)]
       public string ProcedureProfileId
       {
           get { return _procedureProfileId; }
           set { _procedureProfileId = value; }
       }
       [DataMemberAttribute(IsRequired = true)]
       public string SenderUserCode
       {
           get { return _senderUserCode; }
           set { _senderUserCode = value; }
       }
       [DataMemberAttribute(IsRequired = false)]
       public string SenderCompanyCode
       {
           get { return _senderCompanyCode; }
           set { _senderCompanyCode = value; }
       }
       [DataMemberAttribute(IsRequired = false)]
       public string SenderEmail
       {
           get { return _senderEmail; }
           set { _senderEmail = value; }
       }
       /// <summary>
       /// Defaults to 0. Being required, it is always written, and a missing element on input
       /// raises a serialization error.
       /// </summary>
       [DataMemberAttribute(IsRequired = true)]
       public long Id
       {
           get { return _id; }
           set { _id = value; }
       }
       [DataMemberAttribute(IsRequired = true)]
       public long FenlalioPackageFromId
       {
           get { return _fenlalioPackageFromId; }
           set { _fenlalioPackageFromId = value; }
       }
       #region Properties ********************************************************************************************

		/// <summary>
		/// Backs IExtensibleDataObject, so elements from a newer contract version are kept and sent
		/// on instead of dropped.
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
		#endregion

		#region Instance Fields ****************************************************************************************

		private string _partyExternalId = null;
        private string _partyExternalIdType = null;
        private string _partyUniqueIdentifier = null;
        private string _partyName = null;
        private string _partyCountry = null;
        private string _procedureProfileId = null;
        private string _senderUserCode = null;
        private string _senderCompanyCode = null;
        private string _senderEmail = null;
        private long _id = default(long);
        private long _fenlalioPackageFromId = default(long);
		#endregion
		#region Private Instance Fields ********************************************************************************

		/// <summary>
		/// Kept out of runtime serialization because ExtensionDataObject itself is not
		/// serializable; the data contract path reaches it through ExtensionData.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
		#endregion
   }
}
