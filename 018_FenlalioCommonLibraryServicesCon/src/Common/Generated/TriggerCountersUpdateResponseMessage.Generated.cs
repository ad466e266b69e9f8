namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;

	using System.Runtime.Serialization;
	using System.ServiceModel;


	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
	/// A message contract for the TriggerCountersUpdate response message.
	/// </summary>
	/// <remarks>
    /// date: 22/06/2019 12:06    
	/// project: CommonLibrary
	/// </remarks>
	[MessageContract()]
    public class TriggerCountersUpdateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
		#region Private Fields
		
		/// <summary>
		/// False by default, so a response that never sets it reports that no counter refresh was
		/// triggered.
		/// </summary>
		private bool _wasUpdateTriggered;
        /// <summary>
        /// Keeps unknown response members for round tripping.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;        
        #endregion
   
        #region Public Properties
        
        /// <summary>
        /// Flag that shows if at least one counter refresh was triggered
        /// </summary>
		[MessageBodyMember]
        public bool WasUpdateTriggered
        {
	        get { return _wasUpdateTriggered; }
	        set { _wasUpdateTriggered = value; }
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
