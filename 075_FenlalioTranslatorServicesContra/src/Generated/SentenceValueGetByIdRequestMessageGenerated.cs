/*
 * Carries the request body for fetching one sentence value by its numeric id: an Int64 id and an
 * optional audit-fields flag, both sent as message body members. The caller or request info given
 * to a constructor goes unchanged to RequestMessageDataContract. The partial
 * SentenceValueGetByIdRequestMessage derives from this class and exposes the same three
 * constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Data contract of type request message for the operation SentenceValueGetById of service contract ICoreService [Generated]
    /// </summary>    
    [MessageContract]
    public partial class SentenceValueGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private Int64 _id;
        /// <summary>
        /// Nullable, so the message can carry true, false or no value at all, and it stays null
        /// until a caller sets it.
        /// </summary>
        private Nullable<Boolean> _getAuditFields;

#region IExtensibleDataObject Members
        /// <summary>
        /// Property that gives access to IExtensibleDataObject
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implements IExtensibleDataObject Property
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion

         /// <summary>
         /// Passes nothing to the base. The derived SentenceValueGetByIdRequestMessage chains to it
         /// from its own protected constructor, so outside code must go through the public
         /// constructors.
         /// </summary>
         protected SentenceValueGetByIdRequestMessageGenerated ()
            : base() { }
         
        public SentenceValueGetByIdRequestMessageGenerated (IRequestCaller reqCaller) 
            : base(reqCaller) {}

        public SentenceValueGetByIdRequestMessageGenerated (RequestMessageInfo reqInfo)
            : base(reqInfo) {}

        /// <summary>
        /// Id Property.
        /// </summary>
        [MessageBodyMember]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// GetAuditFields Property.
        /// </summary>
        [MessageBodyMember]
        public Nullable<Boolean> GetAuditFields
        {
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }

    }
}
