/*
 * Defines the WCF response for a create, update and delete call on external-integration security
 * history. Its body carries two lists of full history contracts, one for created entries and one
 * for updated entries, with no list for deletions. The public parameterless constructor sets
 * neither list, so both stay null until assigned, and readers must check for null.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;






namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Generated
{
    [MessageContract]
    public class CUDExternalIntegrationSecurityHistoryResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Field
        private CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> _createdEntities;
        private CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> _updatedEntities;
        #endregion

        #region Constructor

        public CUDExternalIntegrationSecurityHistoryResponseMessageGenerated()
        {
            
        }
        #endregion
        #region PropertyMembers

        /// <summary>
        /// Each getter returns the stored list directly, with no lazy creation, so an unset list
        /// reads as null.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> CreatedEntities
        {
            set { _createdEntities = value; }
            get { return _createdEntities; }
        }
        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> UpdatedEntities
        {
            set { _updatedEntities = value; }
            get { return _updatedEntities; }
        }
        #endregion
        #region IExtensibleDataObject Members

        /// <summary>
        /// [NonSerialized] keeps this out of binary serialization. Because it is not a body member,
        /// it is not written into the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion
    }
}
