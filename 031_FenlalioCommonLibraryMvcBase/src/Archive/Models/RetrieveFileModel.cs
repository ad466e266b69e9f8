/*
 * Concrete model types for the retrieve-file view, each an empty subclass of its generated base:
 * the model, its value node, node collection, value-node collection and validator. The generated
 * model's constructor instantiates RetrieveFileModelValidator, so checks added there apply to
 * every model.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Archive.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Archive.Models
{
	/// <summary>
	///  The Model class for the RetrieveFile root.
	/// </summary>
	[Serializable]
	public class RetrieveFileModel : RetrieveFileModelGenerated
	{
		/// <summary>
		/// Both arguments may be null; the generated base then falls back to Index and Default.
		/// </summary>
		public RetrieveFileModel(RetrieveFileInitActionEnum? initAction, RetrieveFilePerspectiveEnum? initPerspective)
				: base (initAction, initPerspective) {}
	}

	/// <summary>
	///  The node value holder class for the type RetrieveFileModel.
	/// </summary>
	[Serializable]
	public class RetrieveFileModelValueNode : RetrieveFileModelValueNodeGenerated
	{
		public RetrieveFileModelValueNode()
				: base () {}

		public RetrieveFileModelValueNode(RetrieveFileModel value)
				: base (value) {}
	}

	/// <summary>
	///  The node collection class for the type RetrieveFileModel.
	/// </summary>
	[Serializable]
	public class RetrieveFileModelCollection : RetrieveFileModelCollectionGenerated
	{
	}

	/// <summary>
	///  The node collection value class for the type RetrieveFileModel.
	/// </summary>
	[Serializable]
	public class RetrieveFileModelValueNodeCollectionValueNode : RetrieveFileModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	///  The validator class for RetrieveFileModel.
	/// </summary>
	[Serializable]
	public class RetrieveFileModelValidator : RetrieveFileModelValidatorGenerated
	{
	}
}
