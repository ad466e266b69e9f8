/*
 * Serializable entity that adds only a parameterless constructor; its fields, persistence, cloning
 * and serialization all come from the LovMasterItemGenerated base class.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common {
	[Serializable]
	public class LovMasterItem: LovMasterItemGenerated  {
	
		#region Constructors
		public LovMasterItem(): base() {
		}
		#endregion
	
	}
}
