using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
    /// Represents a class that defines the output of the CUDImpExpConfigEntityPropertyBusinessTransaction BT 
	/// </summary>
	/// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
	public class CUDImpExpConfigEntityPropertyBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
		/// CreatedEntities Business Event  
		/// </summary>	
		public CustomList<ImpExpConfigEntityProperty> CreatedEntities { get; set; } 

        /// <summary>
		/// UpdatedEntities Business Event  
		/// </summary>	
		public CustomList<ImpExpConfigEntityProperty> UpdatedEntities { get; set; } 
	}

	/// <summary>
    /// Represents a class that defines the output of the CUDImpExpConfigEntityPropertyBusinessTransaction BT 
	/// </summary>
	/// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe.
    /// </remarks>
	public class CUDImpExpConfigEntityPropertyBusinessTransactionOuput : CUDImpExpConfigEntityPropertyBusinessTransactionOuputGenerated
	{
		#region constructors 
		#endregion
	}
}
