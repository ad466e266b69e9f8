/*
 * Holds an EventCatalogNameDataContract value as a tree value node and adds string comparison
 * against enum member names, plus a collection type for groups of these nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	#region Value Nodes

	[Serializable]
	public class EventCatalogNameValueNode : EnumValueNodeBase<EventCatalogNameDataContract>
	{
		public EventCatalogNameValueNode() : base() { }
		public EventCatalogNameValueNode(EventCatalogNameDataContract value) : base(value) { }

		/// <summary>
		/// When the node or its Value is null, the result is true only for null, empty or
		/// whitespace text. A filled node is never equal to such text; any other text is parsed by
		/// Enum.Parse, case-sensitively and accepting numeric forms, and an unknown name throws
		/// ArgumentException. Example: a node holding M with " " gives false, with "M" gives true.
		/// </summary>
		public static bool operator ==(EventCatalogNameValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return ((EventCatalogNameDataContract)v1.Value.Value).Equals((EventCatalogNameDataContract)System.Enum.Parse(typeof(EventCatalogNameDataContract), v2));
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
		/// Returns the inverse of == branch for branch, so a null node with "" gives false.
		/// </summary>
		public static bool operator !=(EventCatalogNameValueNode v1, string v2)
		{
		  if ((object)v1 != null && v1.Value != null)
		  {
			if (!String.IsNullOrWhiteSpace(v2))
			  return !((EventCatalogNameDataContract)v1.Value.Value).Equals((EventCatalogNameDataContract)System.Enum.Parse(typeof(EventCatalogNameDataContract), v2));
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
		/// Both use the base behaviour, leaving node-to-object equality as the base defines it.
		/// </summary>
		public override int GetHashCode() { return base.GetHashCode(); }
		public override bool Equals(Object obj) {return base.Equals(obj);}
	}

	#endregion

	#region ValueNodeCollection
	[Serializable]
	public class EventCatalogNameValueNodeCollection : PrimitiveValueNodeCollectionBase<EventCatalogNameValueNode, EventCatalogNameDataContract?>
	{
	}

	#endregion

}
