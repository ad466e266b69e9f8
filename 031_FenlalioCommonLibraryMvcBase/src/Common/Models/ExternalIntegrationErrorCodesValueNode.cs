/*
 * Wraps an ExternalIntegrationErrorCodesDataContract enum value as a tree value node that can be
 * compared with a string holding an enum member name. == and != are written as exact opposites. A
 * null node and a node with no value both match only a null, empty or whitespace string. A node
 * holding a value never matches such a string. ExternalIntegrationErrorCodesValueNodeCollection
 * holds these nodes over nullable enum values.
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
	public  class ExternalIntegrationErrorCodesValueNode : EnumValueNodeBase<ExternalIntegrationErrorCodesDataContract>
	{
		public ExternalIntegrationErrorCodesValueNode() : base()
		{
		}
		public ExternalIntegrationErrorCodesValueNode(ExternalIntegrationErrorCodesDataContract value) : base(value)
		{
		}
		public static bool operator ==(ExternalIntegrationErrorCodesValueNode v1, string v2)
		{
			// The cast to object forces a reference null check instead of recursing into this
			// overload.
			if((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// The string must be an exact, case-sensitive member name or number; any other
					// text makes Enum.Parse throw.
					return v1.Value.Value.Equals((ExternalIntegrationErrorCodesDataContract)Enum.Parse(typeof(ExternalIntegrationErrorCodesDataContract), v2));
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
		public static bool operator !=(ExternalIntegrationErrorCodesValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((ExternalIntegrationErrorCodesDataContract)Enum.Parse(typeof(ExternalIntegrationErrorCodesDataContract), v2));
				}
				return true;
			}
			else
			{
				// Example: a node with no value compared with "  " gives == true and != false, so
				// the two operators stay complementary.
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Kept only as the pair for Equals; both delegate to the base.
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
	public class ExternalIntegrationErrorCodesValueNodeCollection : PrimitiveValueNodeCollectionBase<ExternalIntegrationErrorCodesValueNode, ExternalIntegrationErrorCodesDataContract?>
	{		
	}
}
