/*
 * Defines the request that submits a set of procedure rules, held in the ProcedureRules body
 * member. The class stores the value as given and checks nothing. Callers build it with an
 * IRequestCaller or RequestMessageInfo, which goes straight to the RequestMessageDataContract
 * base.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class SubmitProcedureRulesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// ProcedureRules is the only body member. A request with no rules assigned sends
                /// the default value of ProcedureRulesDataContract.
                /// </summary>
                [MessageBodyMember]
                public ProcedureRulesDataContract ProcedureRules
                {
                    get { return _procedureRules; }
                    set 
                    {
                        _procedureRules = value;
                    }
                }
                
                [NonSerialized]
                private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private ProcedureRulesDataContract _procedureRules;
        
        /// <summary>
        /// This constructor is protected, which leaves the parameterless path to derived types
        /// only.
        /// </summary>
        protected SubmitProcedureRulesRequestMessageGenerated()
        {
        }
        
        public SubmitProcedureRulesRequestMessageGenerated(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public SubmitProcedureRulesRequestMessageGenerated(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }

                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
    }
}
