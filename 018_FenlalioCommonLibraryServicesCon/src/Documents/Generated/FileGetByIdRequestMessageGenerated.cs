/*
 * Request message contract for fetching one file: the body carries a long Id and a nullable
 * GetAuditFields flag. The two public constructors pass an IRequestCaller or a RequestMessageInfo
 * on to RequestMessageDataContract. ExtensionData keeps undeclared content across a round trip.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [MessageContract]
    public class FileGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Plain long, so the body always carries an Id; a request built without setting it asks
        /// for Id 0.
        /// </summary>
        private long _id;
        /// <summary>
        /// Nullable, so an omitted flag (null) can be told apart from an explicit false.
        /// </summary>
        private bool? _getAuditFields;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Construction
        /// <summary>
        /// Protected, so outside code must pick a public constructor while derived classes can
        /// still chain here.
        /// </summary>
        protected FileGetByIdRequestMessageGenerated() : base()
        {
        }

        public FileGetByIdRequestMessageGenerated(IRequestCaller reqCaller)
           : base(reqCaller)
        {
        }

        public FileGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo)
           : base(reqInfo)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Body member; it is written as its own element in the message body, next to
        /// GetAuditFields.
        /// </summary>
        [MessageBodyMember]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        [MessageBodyMember]
        public bool? GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                _getAuditFields = value;
            }
        }

        #endregion

        #region IExtensibleDataObject

        public ExtensionDataObject ExtensionData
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

        #endregion
    }
}
