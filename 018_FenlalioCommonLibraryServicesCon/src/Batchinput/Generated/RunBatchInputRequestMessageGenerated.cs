/*
 * Defines the request message for running a batch input. Its body has two members: the process to
 * run and a custom list of that process's parameters, each written as its own body element. The
 * constructors add no logic and only forward a caller or a request info to
 * RequestMessageDataContract. RunBatchInputRequestMessage extends this class and repeats the same
 * three constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated 
{
    /// <summary>
    /// Serviço:  - "Batchinput" - Lança um batch input
    /// </summary>
    [MessageContract()]
    public partial class RunBatchInputRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned. Nothing here checks that a process is set before the message is
        /// sent.
        /// </summary>
        private BatchInputProcessDataContract _batchInputProcess;
        
        /// <summary>
        /// Nothing here creates an empty list, so code reading Parameters must handle null as well
        /// as an empty list.
        /// </summary>
        private CustomListDataContract<BatchInputProcessParameterDataContract> _parameters;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so derived message types can chain to it, while code outside the hierarchy
        /// must pass a caller or a request info.
        /// </summary>
        protected RunBatchInputRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// The caller is handed unchanged to the base RequestMessageDataContract.
        /// </summary>
        public RunBatchInputRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public RunBatchInputRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Processo do batch input a lançar
        /// </summary>
        [MessageBodyMember()]
        public BatchInputProcessDataContract BatchInputProcess
        {
            get
            {
                return this._batchInputProcess;
            }
            set
            {
                this._batchInputProcess = value;
            }
        }
        
        /// <summary>
        /// Parâmetros para lançar o batch input
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<BatchInputProcessParameterDataContract> Parameters
        {
            // No Order is set on either body member, so WCF writes the body parts alphabetically
            // by name rather than in declaration order.
            get
            {
                return this._parameters;
            }
            set
            {
                this._parameters = value;
            }
        }

        /// <summary>
        /// Holds incoming content that the declared members do not cover, so it can be written back
        /// when the instance is serialised again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
