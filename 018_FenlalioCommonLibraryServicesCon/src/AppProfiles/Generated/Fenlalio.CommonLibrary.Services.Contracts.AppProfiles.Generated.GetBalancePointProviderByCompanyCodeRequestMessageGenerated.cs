/*
 * Request message for the balance-point provider query. It sends a company code and an optional
 * queue id as body members. Its constructors forward unchanged to RequestMessageDataContract, and
 * GetBalancePointProviderByCompanyCodeRequestMessage repeats them for the public type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetBalancePointProviderByCompanyCodeRequestMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeRequestMessage
    /// </summary>
	[MessageContract()]
	public partial class GetBalancePointProviderByCompanyCodeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
	    #region Fields

	    private string _companyCode; 
	    /// <summary>
	    /// Nullable, so a request can carry no queue id at all. HasValue being false is a different
	    /// state from an id of 0.
	    /// </summary>
	    private Nullable<long> _queueId; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Constructors

	    /// <summary>
	    /// Protected, so a request must be created from a caller or request info.
	    /// </summary>
	    protected GetBalancePointProviderByCompanyCodeRequestMessageGenerated() { }

		public GetBalancePointProviderByCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		 
		public GetBalancePointProviderByCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

        #region Properties

        [MessageBodyMember()]
		public string CompanyCode
		{
		    get{ 
                    return _companyCode;	
		    }
		    set{
                    _companyCode = value;
            }
		}
		/// <summary>
		/// If left unset, QueueId stays null and is sent with no value, never as 0.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<long> QueueId
		{
		    get{ 
                    return _queueId;	
		    }
		    set{
                    _queueId = value;
            }
		}

		/// <summary>
		/// Not a body member, so the message contract does not write it.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get {
			    return _extensionDataField;
			}
			set	{
			    _extensionDataField = value;
			}
		}

	    #endregion
	}

}
