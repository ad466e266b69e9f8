/*
 * Request body for ExecuteOtherBtm, made of two string body parts, BtmName and BtmArguments. It
 * derives from RequestMessageDataContract, and its public constructors hand an IRequestCaller or a
 * RequestMessageInfo straight to that base without setting any body member.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [MessageContract()]
    public class ExecuteOtherBtmRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _btmName;
        private string _btmArguments;

        /// <summary>
        /// For internal use of deserializator.
        /// </summary>
        protected ExecuteOtherBtmRequestMessageGenerated() : 
                base()
        {
        }
        /// <summary>
        /// The body members start out null after this constructor; callers assign BtmName and
        /// BtmArguments afterwards.
        /// </summary>
        public ExecuteOtherBtmRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public ExecuteOtherBtmRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string BtmName
        {
            get { return _btmName; }
            set { _btmName = value; }
        }
        
        /// <summary>
        /// BtmArguments is a single string, and nothing here splits or parses it.
        /// </summary>
        [MessageBodyMember()]
        public string BtmArguments
        {
            get { return _btmArguments; }
            set { _btmArguments = value; }
        }
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// ExtensionData has no [MessageBodyMember], so it is not written into the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
