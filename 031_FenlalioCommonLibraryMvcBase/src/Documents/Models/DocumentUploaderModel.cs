/*
 * Extends the generated uploader model, its value node, collection, node-collection value node and
 * validator types with hand-written members. The model adds one callback parameters object that is
 * created on demand. The other types only pass their constructor arguments to the generated bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable()]
	public partial class DocumentUploaderModel : DocumentUploaderModelGenerated
	{
	    /// <summary>
	    /// This stays null until first read through the property, or until it is assigned.
	    /// </summary>
	    private DocumentUploaderCallbackParameters _uploadedFileCallbackParameters;

	    /// <summary>
	    /// A null init action or perspective is passed through unchanged to the generated base.
	    /// </summary>
	    public DocumentUploaderModel(DocumentUploaderInitActionEnum? initAction, DocumentUploaderPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
	    {
	    }

	    /// <summary>
	    /// Reading never returns null, because a fresh parameters object is created and kept on
	    /// first access. Assigning null resets this, so the next read creates a new empty object.
	    /// </summary>
	    public DocumentUploaderCallbackParameters UploadedFileCallbackParameters
	    {
	        get
	        {
	            if (_uploadedFileCallbackParameters == null)
	            {
	                _uploadedFileCallbackParameters = new DocumentUploaderCallbackParameters();
	            }

	            return _uploadedFileCallbackParameters;
	        }
	        set { _uploadedFileCallbackParameters = value; }
	    }
	}

	[Serializable()]
	public partial class DocumentUploaderModelValueNode : DocumentUploaderModelValueNodeGenerated
	{
		public DocumentUploaderModelValueNode() : base()
		{
		}

		/// <summary>
		/// Wraps an existing uploader model as the value of a tree node.
		/// </summary>
		public DocumentUploaderModelValueNode(DocumentUploaderModel value):base(value)
		{
		}
	}

	[Serializable()]
	public partial class DocumentUploaderModelCollection : DocumentUploaderModelCollectionGenerated
	{

		public DocumentUploaderModelCollection()
		{
		    
		}
	}

	[Serializable()]
	public partial class DocumentUploaderModelValueNodeCollectionValueNode : DocumentUploaderModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentUploaderModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable()]
	public partial class DocumentUploaderModelValidator : DocumentUploaderModelValidatorGenerated
	{
	}
}
