/*
 * Wraps the generated edit reply and adds only a public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{  
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
   
	/// <summary>
	/// Marks this subclass itself as a message contract.
	/// </summary>
	[MessageContract]
    public class InitBatchInputProcessEditModelResponseMessage: InitBatchInputProcessEditModelResponseMessageGenerated
    {
		 
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public InitBatchInputProcessEditModelResponseMessage()
        { }

        #endregion
    }
}
