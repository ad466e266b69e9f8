/*
 * Base for a value node that holds one search parameter model. It offers two constructors, one
 * with no model and one seeded with a given model, and both defer entirely to the model value node
 * base.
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
	public abstract class DocumentSearchByExtQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentSearchByExtQueryParametersModel>{
    	/// <summary>
    	/// Calls the base without a model.
    	/// </summary>
    	public DocumentSearchByExtQueryParametersModelValueNodeGenerated()  : base() {}
    	
    	/// <summary>
    	/// Hands the given model straight to the base constructor.
    	/// </summary>
    	public DocumentSearchByExtQueryParametersModelValueNodeGenerated( Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentSearchByExtQueryParametersModel value) : base(value) { }

	}
}
