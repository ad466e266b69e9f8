using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using System.Runtime.Serialization;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Request to activate dynamic page areas, identified only by their entity ids in the message
    /// body.
    /// </summary>
    [MessageContract()]
    public class DynamicPageAreaActivateRequestMessageGenerated
        : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backing field for the ids to activate. It stays null until a caller assigns a list.
        /// </summary>
        private EntityIdListDataRecord _dynamicPageAreasToActivate;


        /// <summary>
        /// Skipped by [Serializable] formatting. Unknown data contract members are kept here
        /// instead.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// Base constructor to support XmlSerialization.
        /// </summary>
        protected DynamicPageAreaActivateRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor when Request message creation of request info is required (requires defined data contracts).
        /// </summary>
        /// <param name="reqCaller">Entity that represents all dispatch call information.</param>
        public DynamicPageAreaActivateRequestMessageGenerated(IRequestCaller reqCaller)
            : base (reqCaller)
		{
        }

        /// <summary>
        /// Constructor when Request Info already exists.
        /// </summary>
        /// <param name="reqInfo">Entity that represents all the request message header metadata.</param>
        public DynamicPageAreaActivateRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{
        }

        /// <summary>
        /// Serialized as a body member, not a header. If it is left null, the request carries no
        /// area ids.
        /// </summary>
        [MessageBodyMember()]
        public EntityIdListDataRecord DynamicPageAreasToActivate
		{
            get
            {
                return this._dynamicPageAreasToActivate;
            }
            set
            {
                this._dynamicPageAreasToActivate = value;
            }
        }
        
                    /// <summary>
                    /// Keeps unrecognised incoming members so they are written back on
                    /// re-serialization.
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
