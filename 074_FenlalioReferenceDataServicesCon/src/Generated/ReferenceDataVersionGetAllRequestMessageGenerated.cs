/*
 * Request message for fetching all reference data versions. It is a WCF message contract whose
 * only body member is an optional flag asking for audit fields. It builds on the shared request
 * base, set up from a request caller or from request info. The Core subclass forwards its
 * constructors here.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization.Json;

	/// <summary>
	/// Reference Data Version Get All Request Message
	/// </summary>
	/// <remarks>
	/// Search for Reference Data Version items
	/// </remarks>
	[MessageContract]
	public class ReferenceDataVersionGetAllRequestMessageGenerated
	    : RequestMessageDataContract, IExtensibleDataObject
	{	            
	    /// <summary>
	    /// Nullable, so null, true and false are three distinct values on the wire. Null is what a
	    /// caller sends if it never sets the flag.
	    /// </summary>
	    private Nullable<bool> _getAuditFields;
        
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	
		/// <summary>
		/// Protected, so only subclasses can create the message without a caller or request info.
		/// </summary>
		protected ReferenceDataVersionGetAllRequestMessageGenerated() : base() {}
		
	    public ReferenceDataVersionGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
	        : base(reqCaller)
	    {
	    }		
		
	    public ReferenceDataVersionGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
	        : base(reqInfo)
	    {
	    }
		
	    [MessageBodyMember()]	
        public System.Nullable<bool> GetAuditFields
	    {
	        get
	        {
	            return _getAuditFields;
	        }
	        set
	        {
	            _getAuditFields = value;
	        }
	    }


	    public ExtensionDataObject ExtensionData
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
				
	}

}
