using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
    /// CUDImpExpConfigMappingBusinessTransactionInput 
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
    public class CUDImpExpConfigMappingBusinessTransactionInputGenerated
	{
        /// <summary>
		/// EntitiesToCreate Business Event  
		/// </summary>	
		public CustomList<ImpExpConfigMapping> EntitiesToCreate { get; set; }

        /// <summary>
		/// EntitiesToUpdate Business Event  
		/// </summary>	
		public CustomList<ImpExpConfigMapping> EntitiesToUpdate { get; set; }

        /// <summary>
		/// EntitiesToDelete exchange info  
		/// </summary>	
		public CustomList<long> EntitiesToDelete { get; set; }
	}

	/// <summary>
    /// CUDImpExpConfigMappingBusinessTransactionInput 
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
    public class CUDImpExpConfigMappingBusinessTransactionInput : CUDImpExpConfigMappingBusinessTransactionInputGenerated
	{
	}
}
