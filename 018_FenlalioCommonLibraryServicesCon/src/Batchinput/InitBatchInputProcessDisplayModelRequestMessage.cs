/*
 * Wraps the generated display request with the same three constructors, each forwarding to the
 * base. All body members come from InitBatchInputProcessDisplayModelRequestMessageGenerated, and
 * the protected parameterless constructor stays usable only by subclasses.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{  
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
   
	/// <summary>
	/// Declares this subclass as the message contract callers send; its body members are inherited.
	/// </summary>
	[MessageContract]
    public class InitBatchInputProcessDisplayModelRequestMessage: InitBatchInputProcessDisplayModelRequestMessageGenerated
    {
		 
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitBatchInputProcessDisplayModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessDisplayModelRequestMessage(IRequestCaller reqCaller)
                        : base(reqCaller)
        { }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessDisplayModelRequestMessage(RequestMessageInfo reqInfo)
                        : base(reqInfo)
        { }

        #endregion
    }
}
