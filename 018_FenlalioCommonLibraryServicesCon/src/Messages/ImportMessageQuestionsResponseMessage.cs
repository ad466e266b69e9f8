/*
 * Public response type for a question import. It adds only a public parameterless constructor over
 * the generated response fields.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract]
    public class ImportMessageQuestionsResponseMessage : ImportMessageQuestionsResponseMessageGenerated
    {
        #region Constructors
        
        public ImportMessageQuestionsResponseMessage() { }
        #endregion Constructors
    }
}
