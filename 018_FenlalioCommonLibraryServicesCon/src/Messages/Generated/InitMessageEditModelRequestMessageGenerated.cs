/*
 * Requests a message edit model. The message can be named by Id, by UniqueIdentifier or by
 * neither, and the company code, user code, previous model key, child node key and controller
 * action name travel alongside as separate body parts. Construction follows the same pattern as
 * the display request, with the caller or the request info handed to the request base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract]
    public class InitMessageEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both identifiers are nullable and set independently; nothing here requires either of
        /// them or checks that they point at the same message.
        /// </summary>
        private long? _id;
        private Guid? _uniqueIdentifier;
        private string _currentCompanyCode;
        private string _currentUserCode;
        /// <summary>
        /// PrevModelKey and ModelKeyChildNodeIdToGetPPI are strings stored exactly as given, and a
        /// null value stays null.
        /// </summary>
        private string _prevModelKey;
        private string _modelKeyChildNodeIdToGetPPI;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region Constructors
        /// <summary>
        /// Protected, so only derived types can build an instance without a caller or request info.
        /// </summary>
        protected InitMessageEditModelRequestMessageGenerated() { }
        public InitMessageEditModelRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) { }

        public InitMessageEditModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) { }
        
        #endregion Constructors

        [MessageBodyMember]
        public long? Id
        {
            get { return _id; }

            set
            {   
                _id = value;
            }
        }
        [MessageBodyMember]
        public Guid? UniqueIdentifier
        {
            get { return _uniqueIdentifier; }

            set
            {   
                _uniqueIdentifier = value;
            }
        }
        [MessageBodyMember]
        public string CurrentCompanyCode
        {
            get { return _currentCompanyCode; }

            set
            {   
                _currentCompanyCode = value;
            }
        }
        [MessageBodyMember]
        public string CurrentUserCode
        {
            get { return _currentUserCode; }

            set
            {   
                _currentUserCode = value;
            }
        }
        [MessageBodyMember]
        public string PrevModelKey
        {
            get { return _prevModelKey; }

            set
            {   
                _prevModelKey = value;
            }
        }
        [MessageBodyMember]
        public string ModelKeyChildNodeIdToGetPPI
        {
            get { return _modelKeyChildNodeIdToGetPPI; }

            set
            {   
                _modelKeyChildNodeIdToGetPPI = value;
            }
        }
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }

            set
            {   
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Holds data the serializer met but could not map to a member. The setter replaces that
        /// object without merging.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }


    }
}
