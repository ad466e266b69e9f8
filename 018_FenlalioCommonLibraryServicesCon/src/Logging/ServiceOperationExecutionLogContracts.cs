/*
 * Turns the generated execution log classes into the types other code uses. Each data contract
 * subclass re-declares [DataContract] with a short wire name such as
 * ServiceOperationExecutionLogCreate, because the attribute is not inherited and the generated
 * base would otherwise appear under its own class name. The message subclasses add no members and
 * repeat the three constructors, since C# does not inherit constructors. Because the parameterless
 * one is protected, outside callers must supply an IRequestCaller or RequestMessageInfo.
 * ServiceOperationExecutionLogCUDListDataContract passes the create and update subclasses as the
 * two type arguments of CUDListDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	/// <summary>
	/// <see cref="ServiceOperationExecutionLogCreateDataContract"/>
	/// </summary>
	[DataContract(Name = "ServiceOperationExecutionLogCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	[Serializable]
	public class ServiceOperationExecutionLogCreateDataContract : ServiceOperationExecutionLogCreateDataContractGenerated
	{

        #region Construction

        /// <summary>
        /// Assigns nothing, so a new create contract starts with null strings, a zero Id, an
        /// unassigned UniqueId and null optional members until the caller fills them in.
        /// </summary>
        public ServiceOperationExecutionLogCreateDataContract()
        {
        }

        #endregion // Construction

	} // ServiceOperationExecutionLogCreateDataContract

  /// <summary>
  /// <see cref="ServiceOperationExecutionLogCreateDataContract"/>
  /// </summary>
  [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
  [Serializable]
  public class ServiceOperationExecutionLogCUDListDataContract : CUDListDataContract<ServiceOperationExecutionLogCreateDataContract, ServiceOperationExecutionLogUpdateDataContract>
  {
  } // ServiceOperationExecutionLogCUDListDataContract


	/// <summary>
	/// <see cref="ServiceOperationExecutionLogDataContract"/>
	/// </summary>
	[DataContract(Name = "ServiceOperationExecutionLog", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	[Serializable]
	public class ServiceOperationExecutionLogDataContract : ServiceOperationExecutionLogDataContractGenerated
	{

        #region Construction

        /// <summary>
        /// Same empty body as the create constructor. This subclass is the type the generated
        /// GetAll and GetById responses declare for their results, so renaming or moving it breaks
        /// those responses.
        /// </summary>
        public ServiceOperationExecutionLogDataContract()
        {
        }

        #endregion // Construction

	} // ServiceOperationExecutionLogDataContract

  /// <summary>
  /// <see cref="ServiceOperationExecutionLogGetAllRequestMessage"/>
  /// </summary>
  [MessageContract]
  public class ServiceOperationExecutionLogGetAllRequestMessage : ServiceOperationExecutionLogGetAllRequestMessageGenerated
  {
    #region Construction
    ///////////////////////////////////
    /// <summary>
    /// Called by WCF serialization
    /// </summary>
    protected ServiceOperationExecutionLogGetAllRequestMessage() { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Caller
    /// </summary>
    /// <param name="reqCaller"></param>
    public ServiceOperationExecutionLogGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Message Information
    /// </summary>
    /// <param name="reqInfo">Request Message Information</param>
    public ServiceOperationExecutionLogGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { ; }
    #endregion // Construction
  } // ServiceOperationExecutionLogGetAllRequestMessage

  /// <summary>
  /// <see cref="ServiceOperationExecutionLogGetAllResponseMessage"/>
  /// </summary>
  [MessageContract]
  public class ServiceOperationExecutionLogGetAllResponseMessage : ServiceOperationExecutionLogGetAllResponseMessageGenerated
  {
  } // ServiceOperationExecutionLogGetAllResponseMessage

  /// <summary>
  /// <see cref="ServiceOperationExecutionLogGetByIdRequestMessage"/>
  /// </summary>
  [MessageContract]
  public class ServiceOperationExecutionLogGetByIdRequestMessage : ServiceOperationExecutionLogGetByIdRequestMessageGenerated
  {
    #region Construction
    ///////////////////////////////////
    /// <summary>
    /// Called by WCF serialization
    /// </summary>
    protected ServiceOperationExecutionLogGetByIdRequestMessage() { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Caller
    /// </summary>
    /// <param name="reqCaller"></param>
    public ServiceOperationExecutionLogGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Message Information
    /// </summary>
    /// <param name="reqInfo">Request Message Information</param>
    public ServiceOperationExecutionLogGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { ; }
    #endregion // Construction
  } // ServiceOperationExecutionLogGetByIdRequestMessage

  /// <summary>
  /// <see cref="ServiceOperationExecutionLogGetByIdResponseMessage"/>
  /// </summary>
  [MessageContract]
  public class ServiceOperationExecutionLogGetByIdResponseMessage : ServiceOperationExecutionLogGetByIdResponseMessageGenerated
  {
  } // ServiceOperationExecutionLogGetByIdResponseMessage

	/// <summary>
	/// <see cref="ServiceOperationExecutionLogUpdateDataContract"/>
	/// </summary>
	[DataContract(Name = "ServiceOperationExecutionLogUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	[Serializable]
	public class ServiceOperationExecutionLogUpdateDataContract : ServiceOperationExecutionLogUpdateDataContractGenerated
	{

        #region Construction

        /// <summary>
        /// Empty like the others, so fields keep their defaults, including VersionNumber at 0. That
        /// default still satisfies IsRequired, because the member is written even when it holds its
        /// default value.
        /// </summary>
        public ServiceOperationExecutionLogUpdateDataContract()
        {
        }

        #endregion // Construction

	} // ServiceOperationExecutionLogUpdateDataContract
} // Fenlalio.CommonLibrary.Services.Contracts.Logging
