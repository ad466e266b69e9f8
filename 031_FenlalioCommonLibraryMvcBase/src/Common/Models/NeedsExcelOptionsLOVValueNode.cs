using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	
	[Serializable]
	public class NeedsExcelOptionsLOVValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Common.NeedsExcelOptionsLOVDataContract>
	{
#region Constructors
		public NeedsExcelOptionsLOVValueNode() : base() { }
		public NeedsExcelOptionsLOVValueNode(Fenlalio.CommonLibrary.Services.Contracts.Common.NeedsExcelOptionsLOVDataContract value) : base(value) { }
#endregion

#region == and != operator overrides

		/// <summary>
		/// Overriden operator == 
		/// </summary>
		/// <param name="v1">Value node</param>
		/// <param name="v2">Value to compare to</param>
		/// <returns>If values are equal or not.</returns>
		public static bool operator ==(NeedsExcelOptionsLOVValueNode v1, string v2)
		{
			// The cast to object avoids recursion into this operator. Null or whitespace text
			// matches only a missing value.
			if((object)v1 != null && v1.Value != null)
			{
				if(string.IsNullOrWhiteSpace(v2))
				{
					return false;
				}
				// Enum.Parse throws on text that names no member of the option enum.
				return v1.Value.Value.Equals((NeedsExcelOptionsLOVDataContract)Enum.Parse(typeof(NeedsExcelOptionsLOVDataContract), v2));
			}
			return string.IsNullOrWhiteSpace(v2);
		}
		/// <summary>
		/// Overriden operator != 
		/// </summary>
		/// <param name="v1">Value node</param>
		/// <param name="v2">Value to compare to</param>
		/// <returns>If values are equal or not.</returns>
		public static bool operator !=(NeedsExcelOptionsLOVValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value != null)
			{
				if(string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return !(v1.Value.Value.Equals((NeedsExcelOptionsLOVDataContract)Enum.Parse(typeof(NeedsExcelOptionsLOVDataContract), v2)));
			}
			// Mirrors ==: a missing value differs only from non-blank text.
			return !string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Overriden GetHashCode 
		/// </summary>
		/// <returns>Hash code of object</returns>
		public override int GetHashCode()
		{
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
	}
}
