/*
 * Concrete, empty entity type: its item list, persistence, cloning, equality and serialization all
 * come from the generated base, which builds and casts to this class.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver; 
using Fenlalio.CommonLibrary.Serialization; 


namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// Serializable is not inherited, so the subclass must carry it itself to stay serializable
	/// like its base.
	/// </summary>
	[Serializable]
	public class PublishListData  : PublishListDataGenerated 
	{
	}
}
