/*
 * Wraps the generated parameter-input reply and adds only a public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{  
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
   
	/// <summary>
	/// Marks the subclass as the message contract type.
	/// </summary>
	[MessageContract]
    public class InitBatchInputProcessParameterInputModelResponseMessage: InitBatchInputProcessParameterInputModelResponseMessageGenerated
    {
		 
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public InitBatchInputProcessParameterInputModelResponseMessage()
        { }

        #endregion
    }
}
