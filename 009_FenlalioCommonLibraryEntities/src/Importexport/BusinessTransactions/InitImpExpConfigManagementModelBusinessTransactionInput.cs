namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
/// <summary>
/// Hand-editable input type. The generated base holds all the properties.
/// </summary>
public class InitImpExpConfigManagementModelBusinessTransactionInput : InitImpExpConfigManagementModelBusinessTransactionInputGenerated
{
    /// <summary>
    /// <p>Initializes a new instance of InitImpExpConfigManagementModelBusinessTransactionInput.</p>
    /// </summary>
   public InitImpExpConfigManagementModelBusinessTransactionInput()
    {

    }
}

}
