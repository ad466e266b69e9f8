#region using

using Fenlalio.CommonLibrary.BusinessTransactions;



#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction output class
    /// </summary>
    public class SubmitCountryXMLBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties
        /// <inheritdoc />
        public bool Success { get; set; }
        #endregion //properties
    }  //SubmitCountryXMLBusinessTransactionOuputGenerated

    /// <summary>
    /// Output class
    /// </summary>
    public class SubmitCountryXMLBusinessTransactionOuput : SubmitCountryXMLBusinessTransactionOuputGenerated
    {

    }  //SubmitCountryXMLBusinessTransactionOuput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
