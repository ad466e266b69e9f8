/*
 * An abstract base fixing MVCEntityModelValueNodeCollectionBase's type arguments to
 * EventRaisedParameterModelValueNode and EventRaisedParameterModel. Construction is protected, so
 * it is reached only through derived classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.MvcBase.Events.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated
{
	[Serializable]
	public abstract class EventRaisedParameterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EventRaisedParameterModelValueNode, EventRaisedParameterModel>
	{		
		protected EventRaisedParameterModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
