/*
 * Wraps the receipt search ordering enum in a value node, adds == and != comparisons against an
 * enum name given as a string, and supplies a collection type for these nodes.
 */
using System;
using System.Web;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using TVortalreceiver = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;




namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	[Serializable]
	public class ReceiptSearchOrderParamValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract>
	{
        public ReceiptSearchOrderParamValueNode() : base()
        {

        }

		public ReceiptSearchOrderParamValueNode(Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract value)
			: base(value)
        {
			
		}
		
		
		/// <summary>
		/// A null node or empty Value equals only a null, empty or whitespace string. A node
		/// holding a value never equals a blank string. Otherwise the text is parsed with
		/// Enum.Parse, which throws ArgumentException for an unknown name and is case-sensitive.
		/// </summary>
		public static bool operator == (ReceiptSearchOrderParamValueNode v1, string v2)
		{
			if(!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if(!String.IsNullOrWhiteSpace(v2))
				{
					return (v1.Value.Value.Equals((TVortalreceiver.ReceiptSearchOrderParamDataContract)Enum.Parse(typeof(TVortalreceiver.ReceiptSearchOrderParamDataContract), v2)));
				}
				
				return false;
			}
			else
			{
				if(String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				
				return false;
			}
		}
		
		/// <summary>
		/// Returns the opposite of == in each branch and parses the string with Enum.Parse in the
		/// same way.
		/// </summary>
		public static bool operator != (ReceiptSearchOrderParamValueNode v1, string v2)
		{
			if(!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if(!String.IsNullOrWhiteSpace(v2))
				{
					return !(v1.Value.Value.Equals((TVortalreceiver.ReceiptSearchOrderParamDataContract)Enum.Parse(typeof(TVortalreceiver.ReceiptSearchOrderParamDataContract), v2)));
				}
				
				return true;
			}
			else
			{
				if(!String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				
				return false;
			}
		}
		
		/// <summary>
		/// Both overrides delegate to the base, so the string operators change neither Equals nor
		/// hashing.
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
}

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class ReceiptSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ReceiptSearchOrderParamValueNode, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract?>
    {
        public ReceiptSearchOrderParamValueNodeCollection()
            : base()
        {

        }
    }
}
