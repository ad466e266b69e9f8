/*
 * Defines the WCF contract for alert operations and one data-contract enum. IAlertsService
 * declares six request-reply operations, each taking one request message and returning its
 * matching response message; the interface keeps no state and sets no call order. The enum is
 * serialized by member name, so renaming a member changes what crosses the wire.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    /// <summary>
    /// Ten members, five fields each in an ASC and a DESC form; UniqueIdentifierASC is 0 and so is
    /// what an unset field of this type holds.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AlertGroupSearchOrderParamDataContract
    {
        [EnumMember]UniqueIdentifierASC, 
        [EnumMember]UniqueIdentifierDESC, 
        [EnumMember]NameASC, 
        [EnumMember]NameDESC, 
        [EnumMember]Name_CZ_ASC, 
        [EnumMember]Name_CZ_DESC, 
        [EnumMember]ActiveASC, 
        [EnumMember]ActiveDESC, 
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC
    }


    [ServiceContract(Namespace = "http://www.platform.example/commonlibrary/Alerts")]
    public interface IAlertsService : IService 
    {
	    [OperationContract]
	    CUDAlertGroupResponseMessage CUDAlertGroup(CUDAlertGroupRequestMessage request);

	    [OperationContract]
	    CUDHomePageAlertDismissResponseMessage CUDHomePageAlertDismiss(CUDHomePageAlertDismissRequestMessage request);

	    [OperationContract]
	    InitPasswordAlertModelResponseMessage InitPasswordAlertModel(InitPasswordAlertModelRequestMessage request);

	    [OperationContract]
	    InitChangePasswordModelResponseMessage InitChangePasswordModel(InitChangePasswordModelRequestMessage request);

	    [OperationContract]
	    AlertGroupSearchResponseMessage AlertGroupSearch(AlertGroupSearchRequestMessage request);

	    [OperationContract]
	    CUDHomePageAlertResponseMessage CUDHomePageAlert(CUDHomePageAlertRequestMessage request);

    }
}
