namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// A message contract for the UserCounter getById request message.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06    
	/// project: CommonLibrary
	/// </remarks>
	[MessageContract()]
    public class UserCounterGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        #region Private Fields
        
        private long _id;
        /// <summary>
        /// Nullable, so a caller can leave it unset; how null differs from false is decided by the
        /// service.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        /// <summary>
        /// Keeps unknown request members across a round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors

        /// <summary>
        /// Protected parameterless constructor for the serializer; callers build requests through
        /// the public constructors.
        /// </summary>
        protected UserCounterGetByIdRequestMessageGenerated(){}
        
        
        public UserCounterGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{}
		
		
        public UserCounterGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion
		
		#region Public Properties
        
        /// <summary>
        /// The id of the UserCounter to fetch.
        /// </summary>
		[MessageBodyMember]
        public long Id
        {
	        get { return _id; }
	        set { _id = value; }
        }
        
        /// <summary>
        /// If audit data for the instance should be returned.
        /// </summary>
		[MessageBodyMember]
        public Nullable<bool> GetAuditFields
        {
	        get { return _getAuditFields; }
	        set { _getAuditFields = value; }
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
