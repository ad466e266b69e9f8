using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
    /// Represents a class that defines the output of the CUDImpExpConfigBusinessTransaction BT 
	/// </summary>
	/// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
	public class CUDImpExpConfigBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
		/// CreatedEntities Business Event  
		/// </summary>	
		public CustomList<ImpExpConfig> CreatedEntities { get; set; } 

        /// <summary>
		/// UpdatedEntities Business Event  
		/// </summary>	
		public CustomList<ImpExpConfig> UpdatedEntities { get; set; } 
	}

	/// <summary>
    /// Represents a class that defines the output of the CUDImpExpConfigBusinessTransaction BT 
	/// </summary>
	/// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
	public class CUDImpExpConfigBusinessTransactionOuput : CUDImpExpConfigBusinessTransactionOuputGenerated
	{
		#region constructors 
		#endregion
	}
}
