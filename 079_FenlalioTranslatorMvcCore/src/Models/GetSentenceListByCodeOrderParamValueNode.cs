/*
 * Enum node for an optional GetSentenceListByCodeOrderParamDataContract value that can be compared
 * directly with a member name given as a string.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class GetSentenceListByCodeOrderParamValueNode : EnumValueNodeBase<GetSentenceListByCodeOrderParamDataContract>
	{
		public GetSentenceListByCodeOrderParamValueNode() : 
				base()
		{
		}
		public GetSentenceListByCodeOrderParamValueNode(GetSentenceListByCodeOrderParamDataContract value) : 
				base(value)
		{
		}	
		
		/// <summary>
		/// A non-null node with a value equals v2 only if Enum.Parse turns v2 into that value, so
		/// an unknown name throws. Otherwise a blank v2 gives true. For example, a null node and ""
		/// give true, while a set node and " " give false.
		/// </summary>
		public static bool operator ==(GetSentenceListByCodeOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return (v1.Value.Value == (GetSentenceListByCodeOrderParamDataContract)Enum.Parse(typeof(GetSentenceListByCodeOrderParamDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}
			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Gives the negation of == for the same arguments in each case, including the throw for an
		/// unparseable name.
		/// </summary>
		public static bool operator !=(GetSentenceListByCodeOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return (v1.Value.Value != (GetSentenceListByCodeOrderParamDataContract)Enum.Parse(typeof(GetSentenceListByCodeOrderParamDataContract), v2));
					}
					else
					{
						return true;
					}
				}
			}
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
