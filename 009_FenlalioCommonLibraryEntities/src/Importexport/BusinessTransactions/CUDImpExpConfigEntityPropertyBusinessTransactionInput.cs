using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
    /// CUDImpExpConfigEntityPropertyBusinessTransactionInput 
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
    public class CUDImpExpConfigEntityPropertyBusinessTransactionInputGenerated
	{
        /// <summary>
		/// EntitiesToCreate Business Event  
		/// </summary>	
		public CustomList<ImpExpConfigEntityProperty> EntitiesToCreate { get; set; }

        /// <summary>
		/// EntitiesToUpdate Business Event  
		/// </summary>	
		public CustomList<ImpExpConfigEntityProperty> EntitiesToUpdate { get; set; }

        /// <summary>
		/// EntitiesToDelete exchange info  
		/// </summary>	
		public CustomList<long> EntitiesToDelete { get; set; }
	}

	/// <summary>
    /// CUDImpExpConfigEntityPropertyBusinessTransactionInput 
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
    public class CUDImpExpConfigEntityPropertyBusinessTransactionInput : CUDImpExpConfigEntityPropertyBusinessTransactionInputGenerated
	{
	}
}
