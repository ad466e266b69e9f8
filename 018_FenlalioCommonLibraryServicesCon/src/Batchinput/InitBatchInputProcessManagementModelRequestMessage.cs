/*
 * Wraps the generated management request with the same three constructors, each forwarding to the
 * base class. The body members all come from the generated class, and the protected parameterless
 * constructor is open only to subclasses.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{  
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
   
	/// <summary>
	/// Declares this subclass as the message contract; its five body members are inherited.
	/// </summary>
	[MessageContract]
    public class InitBatchInputProcessManagementModelRequestMessage: InitBatchInputProcessManagementModelRequestMessageGenerated
    {
		 
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitBatchInputProcessManagementModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessManagementModelRequestMessage(IRequestCaller reqCaller)
                        : base(reqCaller)
        { }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessManagementModelRequestMessage(RequestMessageInfo reqInfo)
                        : base(reqInfo)
        { }

        #endregion
    }
}
