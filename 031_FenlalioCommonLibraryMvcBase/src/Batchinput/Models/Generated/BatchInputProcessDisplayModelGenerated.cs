/*
 * Holds the display model for one batch input process. It is a root tree node named
 * "BatchInputProcessDisplayModel" with two child value nodes, the process and its document file,
 * plus an init action and a perspective chosen at construction. The constructor sets up the node
 * identity, the children and the validator, and IsDirty rolls up change tracking across the base
 * and both children.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
    using System;
    using System.Collections.Generic;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    public abstract partial class BatchInputProcessDisplayModelGenerated : MVCInstanceModelBase
    {
        public BatchInputProcessDisplayInitActionEnum InitAction 
        {
            get
            {
                // An init action left null at construction is set to Index on first read and kept,
                // so later reads see the same stored value.
                if(!_initAction.HasValue)
                {
                    _initAction = BatchInputProcessDisplayInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        private BatchInputProcessDisplayInitActionEnum? _initAction;
        
        
        public BatchInputProcessDisplayPerspectiveEnum CurrentPerspective 
        {
            get 
            {
                // Unlike InitAction, a missing perspective is not stored; Default is returned on
                // every read until a value is set.
                if(!_enumCurrentPerspective.HasValue)
                {
                    return BatchInputProcessDisplayPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }


        
        #region BatchInputProcess
        
        public virtual BatchInputProcessModelValueNode BatchInputProcess
        {
            get {return _batchInputProcess;}
            protected set {_batchInputProcess = value;}
        }
        #endregion
        
        
        
        #region BatchInputFile
        
        public virtual DocumentModelValueNode BatchInputFile
        {
            get {return _batchInputFile;}
            protected set {_batchInputFile = value;}
        }
        #endregion
        
        
        #region Constructors
        
        public BatchInputProcessDisplayModelGenerated(
		    BatchInputProcessDisplayInitActionEnum? initAction, 
		    BatchInputProcessDisplayPerspectiveEnum? initPerspective):
		    base()
        {		
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
            NodeIdentifier currentNodeId = new NodeIdentifier();
            currentNodeId.Name = "BatchInputProcessDisplayModel";
            currentNodeId.Owner = this;
            this.NodeId = currentNodeId;
            
            // Both children are created and attached here, and IsDirty relies on this because it
            // reads their backing fields directly.
            this.BatchInputProcess = new BatchInputProcessModelValueNode();
            AddChildNode(this.BatchInputProcess);
            
            this.BatchInputFile = new DocumentModelValueNode();
            AddChildNode(this.BatchInputFile);

            this.Validator = new BatchInputProcessDisplayModelValidator();
        }
        #endregion Constructors
        
        #region Methods
        /// <summary>
        /// The model counts as changed when its own state or either child node has changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _batchInputProcess.IsDirty
                    || _batchInputFile.IsDirty
;
            }
        }
        #endregion
    }
}
