/*
 * Holds the state of a query builder column selection: an init action and a perspective kept as
 * plain nullable enums, plus four child value nodes for the BOM descriptors, the selected main BOM
 * and its name, and the selected column paths. The constructor stores the two enums, names the
 * node and registers the children. IsDirty reads only the base flag and the four nodes, not the
 * enums.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class QueryBuilderColumnSelectModelGenerated: MVCInstanceModelBase
    {
        #region Members

        /// <summary>
        /// Null until it is set or first read; the InitAction getter then fills it in.
        /// </summary>
        private QueryBuilderColumnSelectInitActionEnum? _initAction;
        private BomDescriptorModelValueNodeCollectionValueNode _bomDescriptors;
        private BomDescriptorModelValueNode _selectedMainBom;
        private StringValueNode _selectedMainBomName;
        private SelectedColumnModelValueNodeCollectionValueNode _selectedPaths;

        /// <summary>
        /// Null means no perspective has been chosen; the getter reports Default without storing
        /// it.
        /// </summary>
        private QueryBuilderColumnSelectPerspectiveEnum? _enumCurrentPerspective = default(QueryBuilderColumnSelectPerspectiveEnum?);

        #endregion

        #region Node Props

        public QueryBuilderColumnSelectInitActionEnum InitAction
        {
            get
            {
                // Lazily defaults to Select and writes it back: if the model is built with
                // initAction null, the first read stores Select, so later reads return the stored
                // value.
                if(!this._initAction.HasValue)
                    this._initAction = QueryBuilderColumnSelectInitActionEnum.@Select;
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        public QueryBuilderColumnSelectPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, nothing is written back here: while the field is null, the
                // getter returns Default on every read until a value is set.
                if(!this._enumCurrentPerspective.HasValue)
                    return QueryBuilderColumnSelectPerspectiveEnum.Default;
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        public virtual BomDescriptorModelValueNodeCollectionValueNode BomDescriptors
        {
            get
            {
                return _bomDescriptors;
            }
            protected set
            {
                 _bomDescriptors = value;
            }
        }

        public virtual BomDescriptorModelValueNode SelectedMainBom
        {
            get
            {
                return _selectedMainBom;
            }
            protected set
            {
                 _selectedMainBom = value;
            }
        }

        public virtual StringValueNode SelectedMainBomName
        {
            get
            {
                return _selectedMainBomName;
            }
            protected set
            {
                 _selectedMainBomName = value;
            }
        }

        public virtual SelectedColumnModelValueNodeCollectionValueNode SelectedPaths
        {
            get
            {
                return _selectedPaths;
            }
            protected set
            {
                 _selectedPaths = value;
            }
        }

        #endregion

        #region IsDirty

        public override bool IsDirty
        {
            // Changes to InitAction or CurrentPerspective are not part of this four-node check.
            get { return base.IsDirty || _bomDescriptors.IsDirty || _selectedMainBom.IsDirty || _selectedMainBomName.IsDirty || _selectedPaths.IsDirty; }
        }

        #endregion

        public QueryBuilderColumnSelectModelGenerated(QueryBuilderColumnSelectInitActionEnum? initAction
            ,QueryBuilderColumnSelectPerspectiveEnum? initPerspective )
        {
            
            // Either enum may be null; the getters then supply Select and Default.
            this._initAction= initAction;
            this._enumCurrentPerspective= initPerspective;
            
            //Node construction
            NodeIdentifier nid = new NodeIdentifier();
            nid.Name = "QueryBuilderColumnSelectModel";
            nid.Owner = this;
            this.NodeId = nid;
            // Each node is created and then passed to AddChildNode; IsDirty dereferences all four,
            // so they must be set here.
            this.BomDescriptors = new BomDescriptorModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BomDescriptors);
            this.SelectedMainBom = new BomDescriptorModelValueNode();
            this.AddChildNode(this.SelectedMainBom);
            this.SelectedMainBomName = new StringValueNode();
            this.AddChildNode(this.SelectedMainBomName);
            this.SelectedPaths = new SelectedColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SelectedPaths);
            
            Validator  = new QueryBuilderColumnSelectModelValidator();
        }
    }
}
