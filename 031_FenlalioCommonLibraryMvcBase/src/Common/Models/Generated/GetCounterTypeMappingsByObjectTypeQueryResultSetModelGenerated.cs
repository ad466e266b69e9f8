/*
 * Generated base of a query result-set model holding one CounterTypeValueNode, CounterType, on
 * MVCModelBase. The constructor creates and registers that node as a child, then sets
 * GetCounterTypeMappingsByObjectTypeQueryResultSetModelValidator. IsDirty is true when either the
 * base or CounterType reports a change.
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
    public abstract class GetCounterTypeMappingsByObjectTypeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterTypeValueNode _counterType;
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterTypeValueNode CounterType
        {
            get
            {
                return _counterType;
            }
            protected set
            {
                _counterType = value;
            }
        }
		
		public override bool IsDirty
		{
			get
			{
				// Relies on CounterType being non-null, as set in the constructor.
				return base.IsDirty || CounterType.IsDirty;
			}
		}

        public GetCounterTypeMappingsByObjectTypeQueryResultSetModelGenerated()
        {
	        // The setter only stores the node, so the AddChildNode call that follows is what
	        // attaches it.
	        CounterType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterTypeValueNode();
	        AddChildNode(CounterType);
			Validator = new Fenlalio.CommonLibrary.MvcBase.Common.Models.GetCounterTypeMappingsByObjectTypeQueryResultSetModelValidator();
			
			
        }
    }
}
