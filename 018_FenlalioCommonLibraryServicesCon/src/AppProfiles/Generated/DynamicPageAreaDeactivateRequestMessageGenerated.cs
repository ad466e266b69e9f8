using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using System.Runtime.Serialization;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Request to deactivate areas by entity id. It mirrors the activation request with a different
    /// body member name.
    /// </summary>
    [MessageContract()]
    public class DynamicPageAreaDeactivateRequestMessageGenerated
        : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned. A request sent without assigning it carries no ids.
        /// </summary>
        private EntityIdListDataRecord _dynamicPageAreasToDeactivate;


        /// <summary>
        /// Skipped by [Serializable]. Filled only through IExtensibleDataObject.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Base constructor to support XmlSerialization.
        /// </summary>
        protected DynamicPageAreaDeactivateRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor when Request message creation of request info is required (requires defined data contracts).
        /// </summary>
        /// <param name="reqCaller">Entity that represents all dispatch call information.</param>
        public DynamicPageAreaDeactivateRequestMessageGenerated(IRequestCaller reqCaller)
            : base (reqCaller)
		{
        }

        /// <summary>
        /// Constructor when Request Info already exists.
        /// </summary>
        /// <param name="reqInfo">Entity that represents all the request message header metadata.</param>
        public DynamicPageAreaDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{
        }

        /// <summary>
        /// Body member. Its name differs from the activation request, so the two messages cannot be
        /// swapped on the wire.
        /// </summary>
        [MessageBodyMember()]
        public EntityIdListDataRecord DynamicPageAreasToDeactivate
		{
            get
            {
                return this._dynamicPageAreasToDeactivate;
            }
            set
            {
                this._dynamicPageAreasToDeactivate = value;
            }
        }
        
                    /// <summary>
                    /// Preserves unrecognised members on re-send.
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
