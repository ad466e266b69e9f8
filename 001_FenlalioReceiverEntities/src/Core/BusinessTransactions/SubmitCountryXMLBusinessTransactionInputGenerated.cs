#region using

using Fenlalio.CommonLibrary.DataTypes;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction input class
    /// </summary>
    public class SubmitCountryXMLBusinessTransactionInputGenerated
    {
        #region public members
        /// <inheritdoc />
        public string CountriesXML { get; set; }
        #endregion //public members
    }  //SubmitCountryXMLBusinessTransactionInputGenerated

    /// <inheritdoc />
    public class SubmitCountryXMLBusinessTransactionInput : SubmitCountryXMLBusinessTransactionInputGenerated
    {

    }  //SubmitCountryXMLBusinessTransactionInput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
