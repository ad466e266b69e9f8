namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    
    /// <summary>
    /// Generated code.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"FENLALIO Visual Studio Code Generation Toolset", @"3.0")]
    public abstract partial class HorizontalLanguageDisplayModelGenerated : MVCInstanceModelBase {
        
        private Nullable<HorizontalLanguageDisplayInitActionEnum> _initAction;

        private List<string> availableScreenCodes;
        
        private HorizontalLanguageModelValueNode _horizontalLanguageToDisplay;
        
        private StringValueNode _selectedMarket;
        
        private StringValueNode _selectedPortal;
        
        private StringValueNode _selectedCompany;
        
        private Nullable<HorizontalLanguageDisplayPerspectiveEnum> _enumCurrentPerspective;

        /// <summary>
        /// Gets the current/last init action used for instantiating the model.
        /// The instantiation can use different init actions depending on the action it was called from.
        /// </summary>
        public HorizontalLanguageDisplayInitActionEnum InitAction {
            get {
                if ((_initAction.HasValue == false)) {
                    _initAction = HorizontalLanguageDisplayInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set {
                _initAction = value;
            }
        }

        /// <summary>
        /// Gets the current perspective the model is used with.
        /// </summary>
        public HorizontalLanguageDisplayPerspectiveEnum CurrentPerspective {
            get {
                if ((this._enumCurrentPerspective.HasValue == false)) {
                    return HorizontalLanguageDisplayPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Gets the reference to the language model for the horizontal language object to be displayed.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual HorizontalLanguageModelValueNode HorizontalLanguageToDisplay {
            get {
                return this._horizontalLanguageToDisplay;
            }
            protected set {
                this._horizontalLanguageToDisplay = value;
            }
        }
        
        /// <summary>
        /// Gets the code of the selected market.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode SelectedMarket {
            get {
                return this._selectedMarket;
            }
            protected set {
                this._selectedMarket = value;
            }
        }
        
        /// <summary>
        /// Gets the code of the selected portal.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode SelectedPortal {
            get {
                return this._selectedPortal;
            }
            protected set {
                this._selectedPortal = value;
            }
        }
        
        /// <summary>
        /// Gets the code of the Selected Company entity.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode SelectedCompany {
            get {
                return this._selectedCompany;
            }
            protected set {
                this._selectedCompany = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// Is dirty is false only if the node and all its child nodes are clean.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public override bool IsDirty {
            get {
                return (
                            (base.IsDirty 
                            || (((NodeBase<INode>)(this._horizontalLanguageToDisplay)).IsDirty 
                            || (((NodeBase<INode>)(this._selectedMarket)).IsDirty 
                            || (((NodeBase<INode>)(this._selectedPortal)).IsDirty || ((NodeBase<INode>)(this._selectedCompany)).IsDirty)))));
            }
        }

        public HorizontalLanguageDisplayModelGenerated(Nullable<HorizontalLanguageDisplayInitActionEnum> initAction, Nullable<HorizontalLanguageDisplayPerspectiveEnum> initPerspective) 
                : base() {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            NodeIdentifier newNodeIdentifier = new NodeIdentifier();
            newNodeIdentifier.Name = "HorizontalLanguageDisplayModel";
            newNodeIdentifier.Owner = this;
            this.NodeId = newNodeIdentifier;
            this.HorizontalLanguageToDisplay = new HorizontalLanguageModelValueNode();
            this.AddChildNode(this.HorizontalLanguageToDisplay);
            this.SelectedMarket = new StringValueNode();
            this.AddChildNode(this.SelectedMarket);
            this.SelectedPortal = new StringValueNode();
            this.AddChildNode(this.SelectedPortal);
            this.SelectedCompany = new StringValueNode();
            this.AddChildNode(this.SelectedCompany);
            this.Validator = new HorizontalLanguageDisplayModelValidator();
        }
    }
}
