namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
    /// ImpExpConfigEntityPropertyGetAllBusinessTransactionInput 
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
    public class ImpExpConfigEntityPropertyGetAllBusinessTransactionInputGenerated
	{
        /// <summary>
		/// GetAuditFields  
		/// </summary>	
		public bool? GetAuditFields { get; set; }
	}

	/// <summary>
    /// ImpExpConfigEntityPropertyGetAllBusinessTransactionInput 
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
    public class ImpExpConfigEntityPropertyGetAllBusinessTransactionInput : ImpExpConfigEntityPropertyGetAllBusinessTransactionInputGenerated
	{
	}
}
