/*
 * Wraps the starred-object search parameters in a request message contract whose body holds a
 * single QueryParameters part. Public constructors take either a request caller or request info
 * and pass it unchanged to the RequestMessageDataContract base. The protected parameterless
 * constructor is the one derived types can chain to without either argument.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// A message contract for the StarredObject search query request message.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06    
	/// project: CommonLibrary
	/// </remarks>
	[MessageContract()]
    public class StarredObjectSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        #region Private Fields
        
        /// <summary>
        /// This field stays null until a caller assigns parameters. The type never creates an
        /// instance itself.
        /// </summary>
        private StarredObjectSearchQueryParametersDataContract _queryParameters;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors

        /// <summary>
        /// Because this constructor is protected, outside code must supply a caller or request
        /// info. A derived message can still call it.
        /// </summary>
        protected StarredObjectSearchRequestMessageGenerated(){}
        
        
        /// <summary>
        /// The caller is handed straight to the base constructor, and nothing else is set here.
        /// </summary>
        public StarredObjectSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{}
		
		
        public StarredObjectSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion
		
		#region Public Properties
        
        /// <summary>
        /// The search query parameters.
        /// </summary>
		[MessageBodyMember]
        public StarredObjectSearchQueryParametersDataContract QueryParameters
        {
	        // The getter returns the stored reference as-is, including null when nothing was
	        // assigned.
	        get { return _queryParameters; }
	        set { _queryParameters = value; }
        }

		/// <summary>
		/// ExtensionData is not marked as a message body member, so it is not sent as a body part
		/// of its own.
		/// </summary>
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
