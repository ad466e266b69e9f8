using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract partial class BatchInputProcessDisplayModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Unlike the edit model, the init action has no default, so InitAction throws when
		/// constructed with null.
		/// </summary>
		protected EnumValueNode<BatchInputProcessDisplayInitActionEnum> _initAction;
		protected List<string> availableScreenCodes;

		/// <summary />
		public BatchInputProcessDisplayInitActionEnum InitAction
		{
			get
			{
				return _initAction.Value.Value;
			}
		}



		private BatchInputProcessDisplayPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary />
		public BatchInputProcessDisplayPerspectiveEnum CurrentPerspective
		{
			get
			{
				// A perspective that was never set reads as Default, so callers never see null.
				if (_enumCurrentPerspective == null)
					return BatchInputProcessDisplayPerspectiveEnum.Default;
				else
					return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}



		protected BatchInputProcessModelValueNode _batchInputProcess;
		/// <summary />
		public virtual BatchInputProcessModelValueNode BatchInputProcess
		{
			get
			{
				return _batchInputProcess;
			}
			protected set
			{
				_batchInputProcess = value;
			}
		}



		protected DocumentModelValueNode _batchInputFile;
		/// <summary />
		public virtual DocumentModelValueNode BatchInputFile
		{
			get
			{
				return _batchInputFile;
			}
			protected set
			{
				_batchInputFile = value;
			}
		}





		/// <summary />
		public override bool IsDirty
		{
			get
			{
				// Dirty when the base or either child node has unsaved changes. Both children are
				// created in the constructor, so neither field is null unless a subclass replaces
				// it with null.
				return base.IsDirty
					|| _batchInputProcess.IsDirty
					|| _batchInputFile.IsDirty;
			}
		}

		/// <summary />
		public BatchInputProcessDisplayModelGenerated(BatchInputProcessDisplayInitActionEnum? initAction, BatchInputProcessDisplayPerspectiveEnum? initPerspective)
		{
			_initAction = new EnumValueNode<BatchInputProcessDisplayInitActionEnum>(initAction);
			_enumCurrentPerspective = initPerspective;
			// The node identifier names this model in the tree and must be set before the children
			// are added.
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = @"BatchInputProcessDisplayModel";
			nodeId.Owner = this;
			this.NodeId = nodeId;
			// Each child is created and registered here; a child left out of AddChildNode would
			// not be part of the tree.
			BatchInputProcess = new BatchInputProcessModelValueNode();
			this.AddChildNode(BatchInputProcess);
			BatchInputFile = new DocumentModelValueNode();
			this.AddChildNode(BatchInputFile);
		}
	}
}
