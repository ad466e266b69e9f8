/*
 * Generated base of a query result-set model that holds one Int32 node, NrCountersToUpdate. It
 * derives from MVCModelBase and has no Clone. The constructor creates and registers the node, then
 * installs GetCompanyCountersToBeUpdatedQueryResultSetModelValidator. IsDirty combines the base
 * flag with the node's own flag.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
//BEGIN CUSTOM CODE [CustomUsings]
using Fenlalio.CommonLibrary.Common; 
//END CUSTOM CODE [CustomUsings]

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class GetCompanyCountersToBeUpdatedQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nrCountersToUpdate;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NrCountersToUpdate
        {
            get
            {
                return _nrCountersToUpdate;
            }
            protected set
            {
                _nrCountersToUpdate = value;
            }
        }
		
		public override bool IsDirty
		{
			get
			{
				// Needs NrCountersToUpdate to be non-null, which the constructor guarantees unless
				// a subclass sets it to null.
				return base.IsDirty || NrCountersToUpdate.IsDirty;
			}
		}

        public GetCompanyCountersToBeUpdatedQueryResultSetModelGenerated()
        {
	        // Assigning through the setter does not register the node, so AddChildNode must follow
	        // it.
	        NrCountersToUpdate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
	        AddChildNode(NrCountersToUpdate);
			Validator = new Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCompanyCountersToBeUpdatedQueryResultSetModelValidator();
			
			
        }
    }
}
