using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	/// <summary>
	/// <see cref="StoredProcedureLogCreateDataContract"/>
	/// </summary>
	[DataContract(Name = "StoredProcedureLogCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	[Serializable]
	public class StoredProcedureLogCreateDataContract : StoredProcedureLogCreateDataContractGenerated
	{
        #region Construction
        /// <summary>
        /// WCF deserialization does not call this constructor.
        /// </summary>
        public StoredProcedureLogCreateDataContract()
        {
        }
        #endregion // Construction
	} // StoredProcedureLogCreateDataContract

  /// <summary>
  /// <see cref="StoredProcedureLogCreateDataContract"/>
  /// </summary>
  [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
  [Serializable]
  public class StoredProcedureLogCUDListDataContract : CUDListDataContract<StoredProcedureLogCreateDataContract, StoredProcedureLogUpdateDataContract>
  {
  } // StoredProcedureLogCUDListDataContract

	/// <summary>
	/// <see cref="StoredProcedureLogDataContract"/>
	/// </summary>
	[DataContract(Name = "StoredProcedureLog", Namespace = "http://www.alnedex.pt/commonlibrary/Logging")]
	[Serializable]
	public class StoredProcedureLogDataContract : StoredProcedureLogDataContractGenerated
	{
        #region Construction
        /// <summary>
        /// Not run for instances that WCF deserializes from a message.
        /// </summary>
        public StoredProcedureLogDataContract()
        {
        }
        #endregion // Construction
	} // StoredProcedureLogDataContract

  /// <summary>
  /// <see cref="StoredProcedureLogGetAllRequestMessage"/>
  /// </summary>
  [MessageContract]
  public class StoredProcedureLogGetAllRequestMessage : StoredProcedureLogGetAllRequestMessageGenerated
  {
    #region Construction
    ///////////////////////////////////
    /// <summary>
    /// Called by WCF serialization
    /// </summary>
    protected StoredProcedureLogGetAllRequestMessage() { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Caller
    /// </summary>
    /// <param name="reqCaller"></param>
    public StoredProcedureLogGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Message Information
    /// </summary>
    /// <param name="reqInfo">Request Message Information</param>
    public StoredProcedureLogGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { ; }
    #endregion // Construction
  } // StoredProcedureLogGetAllRequestMessage

  /// <summary>
  /// <see cref="StoredProcedureLogGetAllResponseMessage"/>
  /// </summary>
  [MessageContract]
  public class StoredProcedureLogGetAllResponseMessage : StoredProcedureLogGetAllResponseMessageGenerated
  {
  } // StoredProcedureLogGetAllResponseMessage

  /// <summary>
  /// <see cref="StoredProcedureLogGetByIdRequestMessage"/>
  /// </summary>
  [MessageContract]
  public class StoredProcedureLogGetByIdRequestMessage : StoredProcedureLogGetByIdRequestMessageGenerated
  {
    #region Construction
    ///////////////////////////////////
    /// <summary>
    /// Called by WCF serialization
    /// </summary>
    protected StoredProcedureLogGetByIdRequestMessage() { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Caller
    /// </summary>
    /// <param name="reqCaller"></param>
    public StoredProcedureLogGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { ; }

    /////////////////////////////////////
    /// <summary>
    /// Constructor based on Request Message Information
    /// </summary>
    /// <param name="reqInfo">Request Message Information</param>
    public StoredProcedureLogGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { ; }
    #endregion // Construction
  } // StoredProcedureLogGetByIdRequestMessage

  /// <summary>
  /// <see cref="StoredProcedureLogGetByIdResponseMessage"/>
  /// </summary>
  [MessageContract]
  public class StoredProcedureLogGetByIdResponseMessage : StoredProcedureLogGetByIdResponseMessageGenerated
  {
  } // StoredProcedureLogGetByIdResponseMessage
} // Fenlalio.CommonLibrary.Services.Contracts.Logging
