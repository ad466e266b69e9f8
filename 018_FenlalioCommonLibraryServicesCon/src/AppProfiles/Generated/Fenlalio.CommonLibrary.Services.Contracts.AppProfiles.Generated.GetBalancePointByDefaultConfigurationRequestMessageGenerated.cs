/*
 * Request message for the balance-point default-configuration query, carrying a company code and a
 * queue name as separate SOAP body members. The three constructors hand off directly to
 * RequestMessageDataContract, so all caller and request-info handling happens in that base.
 * GetBalancePointByDefaultConfigurationRequestMessage derives from this class and mirrors the
 * constructors for public use.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// Class GetBalancePointByDefaultConfigurationRequestMessageGenerated.
    /// Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByDefaultConfigurationRequestMessage
    /// </summary>
	[MessageContract()]
	public partial class GetBalancePointByDefaultConfigurationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
	    #region Fields

	    private string _companyCode; 
	    /// <summary>
	    /// Both strings start as null and are sent as set, with no default or trimming applied.
	    /// </summary>
	    private string _queueName; 
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

        #region Constructors

	    /// <summary>
	    /// Protected, so outside the hierarchy a request can only be built with an IRequestCaller
	    /// or a RequestMessageInfo.
	    /// </summary>
	    protected GetBalancePointByDefaultConfigurationRequestMessageGenerated() { }

		public GetBalancePointByDefaultConfigurationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		 
		public GetBalancePointByDefaultConfigurationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

        #region Properties

        /// <summary>
        /// Each MessageBodyMember property becomes its own element in the message body rather than
        /// being wrapped in a single data contract.
        /// </summary>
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
		[MessageBodyMember()]
		public string QueueName
		{
		    get{ 
                    return _queueName;	
		    }
		    set{
                    _queueName = value;
            }
		}

		/// <summary>
		/// Not marked as a body member, so the message contract does not write these contents into
		/// the body.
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
