/*
 * Result of the starred-object lookup: a single required bool, IsStarred, in a data contract that
 * the response message carries as one object rather than a list.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		private bool _isStarred;


        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required, so a reply without this element fails deserialization instead of quietly
        /// reading as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public bool IsStarred
        {
			get
			{
				return _isStarred;
			}
			set
			{
				_isStarred = value;
			}
		}

		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
}
