/*
 * Generated base for the batch input process edit model: a tree node with two child value nodes,
 * one for the process and one for a document, plus an init action and a current perspective chosen
 * at construction. The constructor names the node, sets itself as the node's owner, registers both
 * children with AddChildNode and attaches the edit validator, so each instance is wired before
 * use. IsDirty is true if the base or either child is dirty.
 */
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
	public abstract class BatchInputProcessEditModelGenerated : MVCInstanceModelBase
	{
		private BatchInputProcessEditInitActionEnum? _initAction;
		private List<string> availableScreenCodes;

		/// <summary />
		public BatchInputProcessEditInitActionEnum InitAction
		{
			get
			{
				// On the first read a null init action is replaced with Create and stored, so
				// later reads also return Create.
				if (_initAction == null)
					_initAction = BatchInputProcessEditInitActionEnum.Create;
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}



		private BatchInputProcessEditPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary />
		public BatchInputProcessEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a null perspective is not stored: Default is returned on
				// every read until a value is set.
				if (_enumCurrentPerspective == null)
					return BatchInputProcessEditPerspectiveEnum.Default;
				else
					return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}



		private BatchInputProcessModelValueNode _batchInputProcess;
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



		private DocumentModelValueNode _batchInputFile;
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
				// Both fields are set in the constructor; a derived class that sets either to null
				// through the protected setters makes this getter throw.
				return base.IsDirty
					|| _batchInputProcess.IsDirty
					|| _batchInputFile.IsDirty;
			}
		}

		/// <summary />
		public BatchInputProcessEditModelGenerated(BatchInputProcessEditInitActionEnum? initAction, BatchInputProcessEditPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node is named and owned before its children are attached.
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = @"BatchInputProcessEditModel";
			nodeId.Owner = this;
			this.NodeId = nodeId;
			BatchInputProcess = new BatchInputProcessModelValueNode();
			this.AddChildNode(BatchInputProcess);
			BatchInputFile = new DocumentModelValueNode();
			this.AddChildNode(BatchInputFile);
			this.Validator = new BatchInputProcessEditModelValidator();
		}
	}
}
