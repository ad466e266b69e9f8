/*
 * Wraps an EventLevelDataContract value in a tree value node and allows comparing it with a string
 * naming an enum member; the collection class holds several such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	#region Value Nodes

	[Serializable]
	public class EventLevelValueNode : EnumValueNodeBase<EventLevelDataContract>
	{
		public EventLevelValueNode() : base() { }
		public EventLevelValueNode(EventLevelDataContract value) : base(value) { }

		/// <summary>
		/// With no node or no value, only null, empty or whitespace text counts as equal. With a
		/// value, whitespace text never matches, and other text is parsed by Enum.Parse
		/// (case-sensitive, numeric strings allowed), which throws ArgumentException for unknown
		/// names. For example, a node holding M compared with "M" is true.
		/// </summary>
		public static bool operator ==(EventLevelValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return ((EventLevelDataContract)v1.Value.Value).Equals((EventLevelDataContract)System.Enum.Parse(typeof(EventLevelDataContract), v2));
			else
			  return false;
		  }
		  else
		  {
			if (String.IsNullOrWhiteSpace(v2))
			  return true;
			else
			  return false;
		  }
		}       
		/// <summary>
		/// Inverts == in each branch; an unknown name throws here as well.
		/// </summary>
		public static bool operator !=(EventLevelValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return !((EventLevelDataContract)v1.Value.Value).Equals((EventLevelDataContract)System.Enum.Parse(typeof(EventLevelDataContract), v2));
			else
			  return true;
		  }
		  else
		  {
			if (String.IsNullOrWhiteSpace(v2))
			  return false;
			else
			  return true;
		  }
		}
		/// <summary>
		/// Both pass straight through to the base.
		/// </summary>
		public override int GetHashCode() { return base.GetHashCode(); }
		public override bool Equals(Object obj) {return base.Equals(obj);}
	}

	#endregion

	#region ValueNodeCollection
	[Serializable]
	public class EventLevelValueNodeCollection : PrimitiveValueNodeCollectionBase<EventLevelValueNode, EventLevelDataContract?>
	{
	}

	#endregion

}
