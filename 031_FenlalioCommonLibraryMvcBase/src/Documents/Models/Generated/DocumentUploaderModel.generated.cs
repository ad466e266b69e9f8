/*
 * Generated base types for the uploader model's validator, value node, collection and node
 * collection. The validator accepts every node. The other types only reach their base
 * constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable()]
	public abstract partial class DocumentUploaderModelValidatorGenerated : NodeValidator<DocumentUploaderModel>
	{
		/// <summary>
		/// No checks are generated, so validation always reports success. A hand-written partial
		/// can add rules elsewhere without touching this method.
		/// </summary>
		protected override bool OnValidate(DocumentUploaderModel node)
		{
			bool res = true;

			return res;
		}
	}

	[Serializable()]
	public abstract partial class DocumentUploaderModelValueNodeGenerated : MVCModelValueNodeBase<DocumentUploaderModel>
	{
		public DocumentUploaderModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes the given model to the base value node as its value.
		/// </summary>
		public DocumentUploaderModelValueNodeGenerated(DocumentUploaderModel value):base(value)
		{
		}
	}

	[Serializable()]
	public abstract partial class DocumentUploaderModelCollectionGenerated : NodeBase<DocumentUploaderModel>
	{
		protected DocumentUploaderModelCollectionGenerated()
		{
			
		}



	}

	[Serializable()]
	public abstract partial class DocumentUploaderModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentUploaderModelValueNode, DocumentUploaderModel>
	{
		/// <summary>
		/// The collection holds uploader model value nodes whose values are uploader models.
		/// </summary>
		protected DocumentUploaderModelValueNodeCollectionValueNodeGenerated()
		{
			
		}
	}


}
