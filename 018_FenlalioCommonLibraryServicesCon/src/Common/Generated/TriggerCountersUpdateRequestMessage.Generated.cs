namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// A message contract for the TriggerCountersUpdate request message.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06    
	/// project: CommonLibrary
	/// </remarks>
	[MessageContract()]
    public class TriggerCountersUpdateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        #region Private Fields
        
        private string _userCode;
        private string _companyCode;
        /// <summary>
        /// The summary below states the expected codes as v for view and c for click; the contract
        /// itself accepts any string.
        /// </summary>
        private string _updateAction;
        /// <summary>
        /// Plain int in seconds, so 0 or a negative value is not rejected here; for example 300
        /// means five minutes.
        /// </summary>
        private int _updateInterval;
        /// <summary>
        /// WidgetList starts as null; a caller that does not set it sends a null list, not an empty
        /// one.
        /// </summary>
        private CustomListDataContract<string> _widgetList;
        /// <summary>
        /// Kept out of binary serialization; holds members this contract version does not define.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors

        /// <summary>
        /// Needed by the serializer; application code should pass caller or request information
        /// through the public constructors.
        /// </summary>
        protected TriggerCountersUpdateRequestMessageGenerated(){}
        
        
        public TriggerCountersUpdateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{}
		
		
        public TriggerCountersUpdateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion
		
		#region Public Properties
        
        /// <summary>
        /// The user identification
        /// </summary>
		[MessageBodyMember]
        public string UserCode
        {
	        get { return _userCode; }
	        set { _userCode = value; }
        }
        
        /// <summary>
        /// The company code
        /// </summary>
		[MessageBodyMember]
        public string CompanyCode
        {
	        get { return _companyCode; }
	        set { _companyCode = value; }
        }
        
        /// <summary>
        /// Update Action. This can be v for view or c for click
        /// </summary>
		[MessageBodyMember]
        public string UpdateAction
        {
	        get { return _updateAction; }
	        set { _updateAction = value; }
        }
        
        /// <summary>
        /// The interval for the update in seconds
        /// </summary>
		[MessageBodyMember]
        public int UpdateInterval
        {
	        get { return _updateInterval; }
	        set { _updateInterval = value; }
        }
        
        /// <summary>
        /// The list of Widget CCodes to trigger the update.
        /// </summary>
		[MessageBodyMember]
        public CustomListDataContract<string> WidgetList
        {
	        get { return _widgetList; }
	        set { _widgetList = value; }
        }

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
				_extensionDataField = value;
            }
        }
        
		#endregion
	}
}
