using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class MonthLOVValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.MonthLOVDataContract>
	{
#region Constructors
		public MonthLOVValueNode() : base() { }
		public MonthLOVValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.MonthLOVDataContract value) : base(value) { }
#endregion

#region Overrides

#region == and != operator overrides

		/// <summary>
		/// Overriden operator == 
		/// </summary>
		/// <param name="v1">Value node</param>
		/// <param name="v2">Value to compare to</param>
		/// <returns>If values are equal or not.</returns>
		public static bool operator ==(MonthLOVValueNode v1, string v2)
		{
			// The cast to object keeps this null test from calling the overloaded operator again.
			if((object)v1 != null)
			{
				if(v1.Value != null)
				{
					if(!string.IsNullOrWhiteSpace(v2))
					{
						// Enum.Parse throws on text that names no member, so an unknown month
						// string raises an exception instead of returning false.
						return v1.Value.Value.Equals((MonthLOVDataContract)Enum.Parse(typeof(MonthLOVDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}
			// A null node or a node with no value equals only null, empty or whitespace text.
			if(string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Overriden operator != 
		/// </summary>
		/// <param name="v1">Value node</param>
		/// <param name="v2">Value to compare to</param>
		/// <returns>If values are equal or not.</returns>
		public static bool operator !=(MonthLOVValueNode v1, string v2)
		{
			if((object)v1 != null)
			{
				if(v1.Value != null)
				{
					if(!string.IsNullOrWhiteSpace(v2))
					{
						// Same parse as in ==, so bad text throws here as well.
						return !(v1.Value.Value.Equals((MonthLOVDataContract)Enum.Parse(typeof(MonthLOVDataContract), v2)));
					}
					else
					{
						return true;
					}
				}
			}
			// A missing value differs from any non-blank text.
			if(!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Overriden GetHashCode 
		/// </summary>
		/// <returns>Hash code of object</returns>
		public override int GetHashCode()
		{
		    // Defers to the base class so that hashing stays consistent with Equals.
		    return base.GetHashCode();
		}
		/// <summary>
		/// Overriden Equal 
		/// </summary>
		/// <param name="obj">Object</param>
		/// <returns>If values are equal or not.</returns>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
#endregion
#endregion

		#region Cloning methods
		// no Clone(bool) method defined
		#endregion
	}
}
