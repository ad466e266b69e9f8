/*
 * Generated base of the sender create contract: party and sender strings plus two long keys, each
 * a plain get/set pair over a private field. The DataMember flags mark which elements the data
 * contract serializer demands on input. ExtensionData keeps elements that this type does not know,
 * so they survive a round trip. Members are written after those of EntityDataContract and, among
 * themselves, in alphabetical order rather than in the order declared here.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
   [DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
   [Serializable]
   public class FenlalioPackageSenderCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
   {
       /// <summary>
       /// IsRequired only demands that the element be present. EmitDefaultValue keeps its default
       /// of true, so a null string is still written, as nil, and is accepted back.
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
       /// Optional member; when the element is absent on input, the property stays null.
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
       /// Required long: an unset value goes out as 0, while an incoming message that lacks the
       /// element fails deserialization.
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
		/// IExtensibleDataObject storage: the data contract serializer fills it with unmapped
		/// elements on read and writes them back on write.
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
		/// ExtensionDataObject is not marked serializable, so this field must stay excluded for
		/// runtime serialization of this [Serializable] type to work.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
		#endregion
   }
}
