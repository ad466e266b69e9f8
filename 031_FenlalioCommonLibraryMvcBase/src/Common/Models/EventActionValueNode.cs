/*
 * Lets an EventActionDataContract value, held in a tree value node, be compared with a string
 * naming an enum member; the collection class groups such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	#region Value Nodes

	[Serializable]
	public class EventActionValueNode : EnumValueNodeBase<EventActionDataContract>
	{
		public EventActionValueNode() : base() { }
		public EventActionValueNode(EventActionDataContract value) : base(value) { }

		/// <summary>
		/// An empty node (a null reference or a null Value) matches only null, empty or whitespace
		/// text. For a filled node the text is parsed with Enum.Parse, which is case-sensitive,
		/// accepts numeric strings and throws ArgumentException on an unknown name. So a node
		/// holding M equals "M", while a null node equals "".
		/// </summary>
		public static bool operator ==(EventActionValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return ((EventActionDataContract)v1.Value.Value).Equals((EventActionDataContract)System.Enum.Parse(typeof(EventActionDataContract), v2));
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
		/// The exact negation of == in every case; an unparseable string still throws.
		/// </summary>
		public static bool operator !=(EventActionValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return !((EventActionDataContract)v1.Value.Value).Equals((EventActionDataContract)System.Enum.Parse(typeof(EventActionDataContract), v2));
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
		/// Both delegate to the base implementation.
		/// </summary>
		public override int GetHashCode() { return base.GetHashCode(); }
		public override bool Equals(Object obj) {return base.Equals(obj);}
	}

	#endregion

	#region ValueNodeCollection
	[Serializable]
	public class EventActionValueNodeCollection : PrimitiveValueNodeCollectionBase<EventActionValueNode, EventActionDataContract?>
	{
	}

	#endregion

}
