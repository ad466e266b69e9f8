namespace Fenlalio.ReferenceData.Entities.Core
{
	#region Using Directive
	using Fenlalio.CommonLibrary.Entities;
	#endregion
	
	#region CurrencyRefDataRepository class
	
	/// <summary>
	/// CurrencyRefDataRepository
	/// </summary>
	public class CurrencyRefDataRepository : CurrencyRefDataRepositoryGenerated
	{
		/// <summary>
		/// Constructs the reporisotory
		/// </summary>
		public CurrencyRefDataRepository(string databaseName): base(databaseName)
		{
		}
	} // end of CurrencyRefDataRepository
	#endregion // end of CurrencyRefDataRepository
	
} // end of namespace Fenlalio.ReferenceData.Entities.Core
