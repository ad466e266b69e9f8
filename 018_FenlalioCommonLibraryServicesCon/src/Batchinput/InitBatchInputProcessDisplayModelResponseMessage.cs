/*
 * Wraps the generated display reply and adds only a public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{  
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
   
	/// <summary>
	/// Marks the subclass itself as the message contract type.
	/// </summary>
	[MessageContract]
    public class InitBatchInputProcessDisplayModelResponseMessage: InitBatchInputProcessDisplayModelResponseMessageGenerated
    {
		 
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public InitBatchInputProcessDisplayModelResponseMessage()
        { }

        #endregion
    }
}
