/*
 * Base for a collection node whose items are old alternate upload value nodes, each wrapping an
 * old alternate upload model. It declares no members beyond its constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Archive.Client;
using System.Web;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated {
    [Serializable]
    public abstract class DocumentOldAlternateUploadModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentOldAlternateUploadModelValueNode,Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentOldAlternateUploadModel> {
				/// <summary>
				/// Protected, so only derived classes can create instances.
				/// </summary>
				protected DocumentOldAlternateUploadModelValueNodeCollectionValueNodeGenerated() {
        }
	}
}
