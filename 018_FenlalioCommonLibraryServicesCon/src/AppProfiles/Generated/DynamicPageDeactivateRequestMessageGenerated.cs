using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using System.Runtime.Serialization;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Request to deactivate pages by entity id.
    /// </summary>
    [MessageContract()]
    public class DynamicPageDeactivateRequestMessageGenerated
        : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until set. The body then carries no page ids.
        /// </summary>
        private EntityIdListDataRecord _dynamicPagesToDeactivate;


        /// <summary>
        /// Skipped by [Serializable]. Filled by the data contract serializer.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Base constructor to support XmlSerialization.
        /// </summary>
        protected DynamicPageDeactivateRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor when Request message creation of request info is required (requires defined data contracts).
        /// </summary>
        /// <param name="reqCaller">Entity that represents all dispatch call information.</param>
        public DynamicPageDeactivateRequestMessageGenerated(IRequestCaller reqCaller)
            : base (reqCaller)
		{
        }

        /// <summary>
        /// Constructor when Request Info already exists.
        /// </summary>
        /// <param name="reqInfo">Entity that represents all the request message header metadata.</param>
        public DynamicPageDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{
        }

        /// <summary>
        /// Body member holding the page ids to deactivate.
        /// </summary>
        [MessageBodyMember()]
        public EntityIdListDataRecord DynamicPagesToDeactivate
		{
            get
            {
                return this._dynamicPagesToDeactivate;
            }
            set
            {
                this._dynamicPagesToDeactivate = value;
            }
        }
        
                    /// <summary>
                    /// Preserves unknown incoming members.
                    /// </summary>
                    public ExtensionDataObject ExtensionData
                    {
                        get
                        {
                            return this._extensionDataField;
                        }
                        set
                        {
                            this._extensionDataField = value;
                        }
                    }
        
    }
}
