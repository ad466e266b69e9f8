using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region ConfigurationOwnerTypeValueNode
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public class ConfigurationOwnerTypeValueNode :
		 EnumValueNodeBase<ConfigurationOwnerTypeDataContract>
	{
		/// <summary>
		/// Default constructor for the <see cref="ConfigurationOwnerTypeValueNode"/> class.
		/// </summary>
		public ConfigurationOwnerTypeValueNode() : base()
		{
		}

		/// <summary>
		/// Value constructor for the <see cref="ConfigurationOwnerTypeValueNode"/> class.
		/// </summary>
		/// <param name='value'>Initial <c>Value</c> for this <c>ValueNode</c>.</param>
		public ConfigurationOwnerTypeValueNode(
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ConfigurationOwnerTypeDataContract value) : base(value)
		{
		}
		/// <summary>
		/// Comparation of two objects using == operator
		/// </summary>
		/// <param name="v1">First object</param>
		/// <param name="v2">Second object</param>
		/// <returns></returns>
		public static bool operator ==(ConfigurationOwnerTypeValueNode v1, string v2)
		{
			// The cast to object keeps this test from calling this same overloaded operator again.
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					// The text must be an exact enum member name or number: Enum.Parse here is
					// case-sensitive and throws on unknown text rather than returning false.
					return v1.Value.Value.Equals((ConfigurationOwnerTypeDataContract)Enum.Parse(typeof(ConfigurationOwnerTypeDataContract), v2));
				}
				else
				{
					return false;
				}
			}
			else
			{
				// A null node or null value counts as equal to null, empty or whitespace text, so
				// an unset value compares equal to "".
				if (String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Comparation of two objects using != operator
		/// </summary>
		/// <param name="v1">First object</param>
		/// <param name="v2">Second object</param>
		/// <returns></returns>
		public static bool operator !=(ConfigurationOwnerTypeValueNode v1, string v2)
		{
			// This operator repeats the == rules with the result inverted, so both must be changed
			// together.
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((ConfigurationOwnerTypeDataContract)Enum.Parse(typeof(ConfigurationOwnerTypeDataContract), v2));
				}
				else
				{
					return true;
				}
			}
			else
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}


		/// <summary>
		/// Gets an 32 bit integer value hash code
		/// </summary>
		public override int GetHashCode()
		{
			// Equals and GetHashCode only defer to the base class; the string operators above do
			// not affect them.
			return base.GetHashCode();
		}

		/// <summary>
		/// Indicates whether some object is equal to the current one or not
		/// </summary>
		/// <param name="obj">An object to compare with this instance</param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

	}
	#endregion

}
