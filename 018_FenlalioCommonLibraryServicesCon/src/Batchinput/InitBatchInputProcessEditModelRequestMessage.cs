/*
 * Wraps the generated edit request and forwards each of its three constructors to the base. The
 * body members all come from the generated class, and the protected parameterless constructor is
 * reachable only from subclasses.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{  
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
   
	/// <summary>
	/// Makes this subclass the message contract type; its two body members are inherited.
	/// </summary>
	[MessageContract]
    public class InitBatchInputProcessEditModelRequestMessage: InitBatchInputProcessEditModelRequestMessageGenerated
    {
		 
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitBatchInputProcessEditModelRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessEditModelRequestMessage(IRequestCaller reqCaller)
                        : base(reqCaller)
        { }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessEditModelRequestMessage(RequestMessageInfo reqInfo)
                        : base(reqInfo)
        { }

        #endregion
    }
}
