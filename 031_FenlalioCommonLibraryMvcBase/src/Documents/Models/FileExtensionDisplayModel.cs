/*
 * Hand-written partial counterparts of the generated file extension display model and its value
 * node. They only forward constructor arguments to the generated bases.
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
	public partial class FileExtensionDisplayModel : FileExtensionDisplayModelGenerated
	{
		/// <summary>
		/// A null action falls back to `Index` and a null perspective to `Default` in the generated
		/// base.
		/// </summary>
		public FileExtensionDisplayModel(FileExtensionDisplayInitActionEnum? initAction, FileExtensionDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}


	}

	[Serializable()]
	public partial class FileExtensionDisplayModelValueNode : FileExtensionDisplayModelValueNodeGenerated
	{
		public FileExtensionDisplayModelValueNode() : base()
		{
		}

		/// <summary>
		/// Wraps an existing display model as the value of a tree node.
		/// </summary>
		public FileExtensionDisplayModelValueNode(FileExtensionDisplayModel value):base(value)
		{
		}
	}
}
