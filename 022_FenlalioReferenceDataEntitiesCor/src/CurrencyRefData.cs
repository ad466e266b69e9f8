/*
 * CurrencyRefData exposes its inherited equality and cloning through IReferenceData, using
 * explicit interface members. The Equals members cast the argument to CurrencyRefData and call the
 * class's own Equals overloads. The Clone members forward to base.Clone. A null argument casts to
 * null and is passed on. An argument of any other type makes the cast throw InvalidCastException.
 */
namespace Fenlalio.ReferenceData.Entities.Core
{
	#region Using Directives
	
	using System;
	using System.Data.Common;
	using System.CodeDom.Compiler;
	
	using Microsoft.Practices.EnterpriseLibrary.Data;
	
	using Fenlalio.CommonLibrary.Entities;	
	using Microsoft.SqlServer.Server;	
	using Fenlalio.CommonLibrary.Collections;
	
	
	#endregion
	
	/// <summary>
	/// CurrencyRefData
	/// </summary>
	[Serializable]
	public class CurrencyRefData : CurrencyRefDataGenerated, IReferenceData
	{
		#region IReferenceData implementation
		
		bool IReferenceData.Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			// Both comparison options and, in the overload below, the handler are passed on
			// unchanged.
			return this.Equals((CurrencyRefData)other, compareOptionsList);
		}

		bool IReferenceData.Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			return this.Equals((CurrencyRefData)other, compareOptionsList, compareHandler);
		}
		
		IReferenceData IReferenceData.Clone(bool markAsNew)
		{
			// The base clone is returned as IReferenceData, with markAsNew passed through as
			// given.
			return base.Clone(markAsNew);
		}
		
		IReferenceData IReferenceData.Clone(EntityCloneConfiguration configuration)
		{
			return base.Clone(configuration);
		}
		
		#endregion			
	} // end of class CurrencyRefData
} // end of namespace Fenlalio.ReferenceData.Entities.Core
