/*
 * Concrete, constructible CounterTypeMapping entity; its fields, persistence and serialization all
 * come from CounterTypeMappingGenerated.
 */
using System;
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[Serializable]
	public class CounterTypeMapping : CounterTypeMappingGenerated
	{
		#region Constructor



		/// <summary>
		/// Clone builds its copies through this parameterless constructor.
		/// </summary>
		public CounterTypeMapping() : base() {}


		#endregion
	}
}
