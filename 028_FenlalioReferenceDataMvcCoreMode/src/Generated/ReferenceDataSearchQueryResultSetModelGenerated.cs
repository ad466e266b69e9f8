/*
 * Abstract base of the search result-set model, holding a single reference data type node. The
 * constructor creates the node, registers it as a child and then installs the validator. IsDirty
 * is true when the base or that node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataSearchQueryResultSetModelGenerated : CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region ValueNodes

        private ReferenceDataTypeValueNode _type;
        public virtual ReferenceDataTypeValueNode Type
        {
            get
            {
                return _type;
            }
            protected set
            {
                _type = value;
            }
        }

        #endregion


        #region Override methods

        /// <summary>
        /// Reads _type directly, so the field must stay non-null. A replacement set through the
        /// protected setter is not registered as a child here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
					|| _type.IsDirty
				;
            }
        }

        #endregion
 
        #region CTOR
     
        public ReferenceDataSearchQueryResultSetModelGenerated()
        {
               Type = new ReferenceDataTypeValueNode();
               AddChildNode(Type);
			Validator = new ReferenceDataSearchQueryResultSetModelValidator();
        }
    
        #endregion
    }
}
