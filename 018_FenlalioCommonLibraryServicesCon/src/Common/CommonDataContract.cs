/*
 * Declares the concrete WCF contract types that service operations and clients use for these
 * queries. Each type adds only its attributes, and where needed its constructors, on top of a base
 * class in the Generated namespace that holds the fields. For data contracts, the Name given here
 * is the wire name, and all of them share one XML namespace. Request messages come from callers
 * through the re-declared constructors, while response messages and result sets are built with
 * their default constructors and filled through the inherited properties.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Generated = Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    #region GetOwnersByOwnerCode
    #region Query parameters
    /// <summary>
    /// The attribute is not inherited, so this class needs its own DataContract to keep the fixed
    /// wire name GetOwnersByOwnerCodeQueryParameters. Its members (OwnerCode, GetAuditFields) come
    /// from the generated base.
    /// </summary>
    [Serializable]
    [DataContract(Name = "GetOwnersByOwnerCodeQueryParameters", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GetOwnersByOwnerCodeQueryParametersDataContract : Generated.GetOwnersByOwnerCodeQueryParametersDataContractGenerated {}
    #endregion

    #region Query ResultSet
    /// <summary>
    /// Response WCF Message
    /// </summary>
    [MessageContract]
    public class GetOwnersByOwnerCodeResponseMessage : Generated.GetOwnersByOwnerCodeResponseMessageGenerated {}
    #endregion

    #region Message Request
    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetOwnersByOwnerCodeRequestMessage : Generated.GetOwnersByOwnerCodeRequestMessageGenerated {
        /// <summary>
        /// C# does not inherit constructors, so each request message repeats the three base
        /// constructors. The protected parameterless one keeps outside callers from building a
        /// request without an IRequestCaller or RequestMessageInfo.
        /// </summary>
        protected GetOwnersByOwnerCodeRequestMessage() {}
        
        /// <summary>
        /// Passes the caller straight to the generated base, which forwards it to
        /// RequestMessageDataContract.
        /// </summary>
        public GetOwnersByOwnerCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        
        public GetOwnersByOwnerCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
    #endregion
    
    #endregion
    
    #region GetProcedureStarredObjectByDossierUniqueIdentifier
    #region Query parameters
    /// <summary>
    /// Used as the QueryParameters body member of the matching request message. All three of its
    /// string members are optional on the wire.
    /// </summary>
    [Serializable]
    [DataContract(Name = "GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract : Generated.GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContractGenerated {}
    #endregion

    #region Query ResultSet
    /// <summary>
    /// Wraps the single required IsStarred flag that the response message carries as QueryResult.
    /// </summary>
    [Serializable]
    [DataContract(Name = "GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract : Generated.GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetDataContractGenerated {}
    #endregion

    #region Message Request
    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage : Generated.GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessageGenerated {
        /// <summary>
        /// Same three constructor pass-throughs as the other request messages; only the parameter
        /// object differs.
        /// </summary>
        protected GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage() {}
        
        public GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        
        public GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
    #endregion

    #region Message Response
    /// <summary>
    /// Response WCF Message
    /// </summary>
    [MessageContract]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage : Generated.GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessageGenerated {}
    #endregion
    
    #endregion
    
    #region GetUserCounter
    #region Query parameters
    #endregion

    #region Query ResultSet
    /// <summary>
    /// Response WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCounterResponseMessage : Generated.GetUserCounterResponseMessageGenerated {}
    #endregion

    #region Message Request
    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCounterRequestMessage : Generated.GetUserCounterRequestMessageGenerated {
        /// <summary>
        /// GetUserCounter has no parameter data contract, because its request carries UserCode,
        /// CompanyCode, CounterType and GetAuditFields as separate body members on the generated
        /// base.
        /// </summary>
        protected GetUserCounterRequestMessage() {}
        
        public GetUserCounterRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        
        public GetUserCounterRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
    #endregion
    
    #endregion
    
    #region GetUserCounters
    #region Query parameters
    #endregion

    #region Query ResultSet
    /// <summary>
    /// Response WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCountersResponseMessage : Generated.GetUserCountersResponseMessageGenerated {}
    #endregion

    #region Message Request
    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCountersRequestMessage : Generated.GetUserCountersRequestMessageGenerated {
        /// <summary>
        /// Like GetUserCounter, parameters travel as direct body members, here with a list of
        /// counter types in place of one type.
        /// </summary>
        protected GetUserCountersRequestMessage() {}
        
        public GetUserCountersRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        
        public GetUserCountersRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
    #endregion
    
    #endregion
    
    #region GetUserCountersToBeUpdated
    #region Query parameters
    #endregion

    #region Query ResultSet
    /// <summary>
    /// Result set holding the single required NrCountersToUpdate count, returned as QueryResult of
    /// the response message.
    /// </summary>
    [Serializable]
    [DataContract(Name = "GetUserCountersToBeUpdatedQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GetUserCountersToBeUpdatedQueryResultSetDataContract : Generated.GetUserCountersToBeUpdatedQueryResultSetDataContractGenerated {}
    #endregion

    #region Message Request
    /// <summary>
    /// Request WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCountersToBeUpdatedRequestMessage : Generated.GetUserCountersToBeUpdatedRequestMessageGenerated {
        /// <summary>
        /// The request carries user, company, an interval and counter types directly in the body,
        /// not in a parameter data contract.
        /// </summary>
        protected GetUserCountersToBeUpdatedRequestMessage() {}
        
        public GetUserCountersToBeUpdatedRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        
        public GetUserCountersToBeUpdatedRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
    #endregion

    #region Message Response
    /// <summary>
    /// Response WCF Message
    /// </summary>
    [MessageContract]
    public class GetUserCountersToBeUpdatedResponseMessage : Generated.GetUserCountersToBeUpdatedResponseMessageGenerated {}
    #endregion
    
    #endregion
    
    #region GlobalViewCreateDC
    /// <summary>
    /// Wire name GlobalViewCreate; the seven members, five of them required, come from the
    /// generated base.
    /// </summary>
    [Serializable]
    [DataContract(Name = "GlobalViewCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GlobalViewCreateDataContract : Generated.GlobalViewCreateDataContractGenerated {}
    /// <summary>
    /// Gives the generic CUD list a concrete, closed type for the serializer, pairing the create
    /// contract with GlobalViewUpdateDataContract. No Name is set, so the wire name is derived from
    /// the closed generic type.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class GlobalViewCUDListDataContract : CUDListDataContract<GlobalViewCreateDataContract, GlobalViewUpdateDataContract> {}
    #endregion
}
