/*
 * Wraps an ExportFormatDataContract enum value as a tree value node that can be compared directly
 * with a string naming an enum member. The == and != operators parse the string and compare it
 * with the held value. A node that is null or holds no value counts as equal to a null, empty or
 * whitespace string. ExportFormatValueNodeCollection is a typed collection of these nodes over
 * nullable values.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models 
{
	[Serializable]
	public  class ExportFormatValueNode : EnumValueNodeBase<ExportFormatDataContract>
	{
		public ExportFormatValueNode() : base()
		{
		}
		public ExportFormatValueNode(ExportFormatDataContract value) : base(value)
		{
		}
		public static bool operator ==(ExportFormatValueNode v1, string v2)
		{
			// v1 is cast to object so that the null test compares references and does not call
			// back into this operator.
			if((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse is case-sensitive and throws for a name that is not a member, so
					// a misspelled string raises an exception instead of returning false.
					return v1.Value.Value.Equals((ExportFormatDataContract)Enum.Parse(typeof(ExportFormatDataContract), v2));
				}
				return false;
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}
		public static bool operator !=(ExportFormatValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((ExportFormatDataContract)Enum.Parse(typeof(ExportFormatDataContract), v2));
				}
				return true;
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Overridden together with Equals; both simply defer to the base and ignore the string
		/// operators.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
	[Serializable]
	public class ExportFormatValueNodeCollection : PrimitiveValueNodeCollectionBase<ExportFormatValueNode, ExportFormatDataContract?>
	{		
	}
}
