/*
 * Base for a value node holding one search result row model. It offers two constructors, one with
 * no row and one seeded with a given row, and both defer entirely to the model value node base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Archive.Client;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated {
    [Serializable]
	public abstract class DocumentSearchByExtQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentSearchByExtQueryResultSetModel>{
    	/// <summary>
    	/// Calls the base with no row.
    	/// </summary>
    	public DocumentSearchByExtQueryResultSetModelValueNodeGenerated()  : base() {}
    	
    	/// <summary>
    	/// Passes the given row straight to the base constructor.
    	/// </summary>
    	public DocumentSearchByExtQueryResultSetModelValueNodeGenerated( Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentSearchByExtQueryResultSetModel value) : base(value) { }

	}
}
