/*
 * Base for a collection node of search parameter value nodes, each wrapping one search parameter
 * model. It declares no members and takes all behaviour from the model value node collection base,
 * with documentation warnings suppressed.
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
	public abstract class DocumentSearchByExtQueryParametersModelValueNodeCollectionValueNodeGenerated : 
        Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentSearchByExtQueryParametersModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentSearchByExtQueryParametersModel> {
	}
}
