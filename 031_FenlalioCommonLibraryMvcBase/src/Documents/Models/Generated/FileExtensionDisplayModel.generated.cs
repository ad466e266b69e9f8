/*
 * Generated tree model for displaying one file extension. The constructor stores the initial
 * action and perspective, names the node, and creates and registers a single file extension child.
 * It then attaches the validator. `InitAction` and `CurrentPerspective` fall back to `Index` and
 * `Default` when unset. The dirty check combines the base flag with the child's flag.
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
	public abstract partial class FileExtensionDisplayModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Both arguments may be null; the properties below supply the defaults when they are read.
		/// </summary>
		public FileExtensionDisplayModelGenerated(
			FileExtensionDisplayInitActionEnum? initAction,
			FileExtensionDisplayPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The identifier gets a fixed name and points back to this instance as its owner.
			var nodeIdentifier = new NodeIdentifier();
			nodeIdentifier.Name = "FileExtensionDisplayModel";
			nodeIdentifier.Owner = this;
			NodeId = nodeIdentifier;

			// The child is a value node wrapping a file extension model. Registering it with
			// `AddChildNode` makes it part of the tree.
			FileExtensionToDisplay = new FileExtensionModelValueNode();
			AddChildNode(FileExtensionToDisplay);

	Validator = new FileExtensionDisplayModelValidator();

		}

		/// <summary>
		/// This starts as null and is filled by the constructor argument or by the first read.
		/// </summary>
		private FileExtensionDisplayInitActionEnum? _initAction = null;
		public FileExtensionDisplayInitActionEnum InitAction
		{
			get
			{
				// On the first read with no value, `Index` is stored, so later reads and any dirty
				// tracking see a fixed value.
				if (!_initAction.HasValue)
				{
					_initAction = FileExtensionDisplayInitActionEnum.Index;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}



		/// <summary>
		/// This differs from `InitAction`: a missing perspective returns `Default` each time
		/// without writing it to the field.
		/// </summary>
		private FileExtensionDisplayPerspectiveEnum? _enumCurrentPerspective = null;
		public FileExtensionDisplayPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return FileExtensionDisplayPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// The setter is protected, so outside code can change the wrapped extension's value but
		/// cannot swap the node itself.
		/// </summary>
		private FileExtensionModelValueNode _fileExtensionToDisplay;
		public virtual FileExtensionModelValueNode FileExtensionToDisplay
		{
			get
			{
				return _fileExtensionToDisplay;
			}
			protected set
			{
					_fileExtensionToDisplay = value;
			}
		}

		/// <summary>
		/// The constructor must have created `_fileExtensionToDisplay`, since this getter reads its
		/// flag without a null check.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
					 || _fileExtensionToDisplay.IsDirty
				;
			}
		}


	}

	[Serializable()]
	public abstract partial class FileExtensionDisplayModelValidatorGenerated : NodeValidator<FileExtensionDisplayModel>
	{
		/// <summary>
		/// No checks are generated, so every display model passes validation.
		/// </summary>
		protected override bool OnValidate(FileExtensionDisplayModel node)
		{
			var res = true;

			return res;
		}
	}

	[Serializable()]
	public abstract partial class FileExtensionDisplayModelValueNodeGenerated : MVCModelValueNodeBase<FileExtensionDisplayModel>
	{
		public FileExtensionDisplayModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes the given model to the base value node as its value.
		/// </summary>
		public FileExtensionDisplayModelValueNodeGenerated(FileExtensionDisplayModel value)
			:base(value)
		{
		}
	}

	[Serializable()]
	public abstract partial class FileExtensionDisplayModelCollectionGenerated : NodeBase<FileExtensionDisplayModel>
	{
		protected FileExtensionDisplayModelCollectionGenerated()
		{

		}
	}

	[Serializable()]
	public abstract partial class FileExtensionDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FileExtensionDisplayModelValueNode, FileExtensionDisplayModel>
	{
		/// <summary>
		/// The collection holds display model value nodes whose values are display models.
		/// </summary>
		protected FileExtensionDisplayModelValueNodeCollectionValueNodeGenerated()
		{

		}
	}
}
