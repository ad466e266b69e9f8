/*
 * Request message whose body carries a CompanyCode and an optional CreditQueueId. It pairs with
 * PointActivityDetailSearchCurrentMonthResponseMessageGenerated, which returns a single totals
 * record rather than a list.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[MessageContract]
    public partial class PointActivityDetailSearchCurrentMonthRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject
    {
    	private string _companyCode;
		/// <summary>
		/// Nullable, so a caller can leave the credit queue unset and the body then carries null
		/// instead of 0.
		/// </summary>
		private Nullable<long> _creditQueueId;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        
        /// <summary>
        /// Protected, so callers must construct the message through one of the two public
        /// constructors.
        /// </summary>
        protected PointActivityDetailSearchCurrentMonthRequestMessageGenerated(){}
        public PointActivityDetailSearchCurrentMonthRequestMessageGenerated(IRequestCaller reqCaller)
         : base(reqCaller)
        {}
		
		public PointActivityDetailSearchCurrentMonthRequestMessageGenerated(RequestMessageInfo reqInfo)
         : base(reqInfo) 
        {}
		
		[MessageBodyMember]
		public string CompanyCode
		{ 
			get { return _companyCode; }
			set {_companyCode = value; } 
		}

		/// <summary>
		/// No Name is given, so the body element is named after the property.
		/// </summary>
		[MessageBodyMember]
		public Nullable<long> CreditQueueId
		{ 
			get { return _creditQueueId; }
			set {_creditQueueId = value; } 
		}

		public ExtensionDataObject ExtensionData
        {
			get { return _extensionDataField; }
            set {_extensionDataField = value;}
        }
    }
}
