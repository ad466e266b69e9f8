/*
 * Response body for ExecuteOtherBtm, with one string body part, FileHashName, in addition to
 * anything ResponseMessageDataContract declares.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    [MessageContract()]
    public class ExecuteOtherBtmResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        private string _fileHashName;


        [MessageBodyMember()]
        public string FileHashName
        {
            get { return _fileHashName; }
            set { _fileHashName = value; }
        }
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not a body member, so ExtensionData is not sent in the response.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
