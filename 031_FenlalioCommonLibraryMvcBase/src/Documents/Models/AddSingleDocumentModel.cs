/*
 * Concrete model types for the single-document adding screen, over generated bases: the model, a
 * value node wrapping it, a collection and a collection value node. Only the model extends its
 * base, by adding the attachment id node; the others just forward their constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{    
	[Serializable]
	public class AddSingleDocumentModel : AddSingleDocumentModelGenerated
	{
		/// <summary>
		/// The comma-separated attachment ids the screen was opened with. Kept in the model so the
		/// searches and page fetches after Index stay limited to them.
		/// </summary>
		public virtual StringValueNode AttachementsFileId { get; protected set; }

		#region Constructors
		public AddSingleDocumentModel(AddSingleDocumentInitActionEnum? initAction, AddSingleDocumentPerspectiveEnum? initPerspective) 
			: base(initAction,initPerspective)
		{
			// The base constructor runs first, so this node is registered after all generated
			// children and after the validator has been set.
			AttachementsFileId = new StringValueNode();
			this.AddChildNode(AttachementsFileId);
		}
		#endregion		
	}	

	[Serializable]
	public class AddSingleDocumentModelValueNode : AddSingleDocumentModelValueNodeGenerated
	{
		#region Constructors
		public AddSingleDocumentModelValueNode() 
			: base()
		{
		}
		/// <summary>
		/// Wraps a given model instance; construction is left wholly to the generated base.
		/// </summary>
		public AddSingleDocumentModelValueNode(AddSingleDocumentModel value) 
			: base(value)
		{
		}
		#endregion		
	}	
	
	[Serializable]
	public class AddSingleDocumentModelCollection : AddSingleDocumentModelCollectionGenerated
	{
		#region Constructors
		public AddSingleDocumentModelCollection() 
			: base()
		{
		}
		#endregion		
	}	

	[Serializable]
	public class AddSingleDocumentModelValueNodeCollectionValueNode : AddSingleDocumentModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		public AddSingleDocumentModelValueNodeCollectionValueNode() 
			: base()
		{
		}
		#endregion		
	}	

}
