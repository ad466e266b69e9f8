using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
    /// CUDImpExpConfigBusinessTransactionInput 
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
    public class CUDImpExpConfigBusinessTransactionInputGenerated
	{
        /// <summary>
		/// EntitiesToCreate Business Event  
		/// </summary>	
		public CustomList<ImpExpConfig> EntitiesToCreate { get; set; }

        /// <summary>
		/// EntitiesToUpdate Business Event  
		/// </summary>	
		public CustomList<ImpExpConfig> EntitiesToUpdate { get; set; }

        /// <summary>
		/// EntitiesToDelete exchange info  
		/// </summary>	
		public CustomList<long> EntitiesToDelete { get; set; }
	}

	/// <summary>
    /// CUDImpExpConfigBusinessTransactionInput 
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
    public class CUDImpExpConfigBusinessTransactionInput : CUDImpExpConfigBusinessTransactionInputGenerated
	{
	}
}
