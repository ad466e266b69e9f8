/*
 * Asks the service to build a message display model. The request names the message by Id and
 * carries the current company code, user code, side flag and controller action name as separate
 * body parts. Callers create it through one of the two public constructors, which pass the caller
 * or the request info to the request base, and then fill the properties.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract]
    public class InitMessageDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Id is a plain long, so an Id that was never set is sent as 0 rather than left out,
        /// unlike the nullable Id of the edit request.
        /// </summary>
        private long _id;
        private string _currentCompanyCode;
        private string _currentUserCode;
        private bool _isBuyerSide;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region Constructors
        /// <summary>
        /// Protected, so only derived classes such as InitMessageDisplayModelRequestMessage can
        /// create an instance without a caller or request info.
        /// </summary>
        protected InitMessageDisplayModelRequestMessageGenerated() { }
        public InitMessageDisplayModelRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) { }

        public InitMessageDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) { }
        
        #endregion Constructors

        [MessageBodyMember]
        public long Id
        {
            get { return _id; }

            set
            {   
                _id = value;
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
        public bool IsBuyerSide
        {
            get { return _isBuyerSide; }

            set
            {   
                _isBuyerSide = value;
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
        
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }


    }
}
