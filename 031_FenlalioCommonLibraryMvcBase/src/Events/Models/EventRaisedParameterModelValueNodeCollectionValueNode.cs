/*
 * A node over EventRaisedParameterModelValueNode entries carrying EventRaisedParameterModel
 * values; its behaviour is inherited from MVCEntityModelValueNodeCollectionBase through the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.MvcBase.Events.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Events.Models
{
	[Serializable()]
	public class EventRaisedParameterModelValueNodeCollectionValueNode : EventRaisedParameterModelValueNodeCollectionValueNodeGenerated
	{
		public EventRaisedParameterModelValueNodeCollectionValueNode() : 
				base()
		{
		
		}
	}
}
