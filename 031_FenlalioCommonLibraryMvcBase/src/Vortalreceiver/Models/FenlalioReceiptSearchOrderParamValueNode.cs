/*
 * Lets a node holding a receipt search order value be compared directly with the text of an enum
 * member name. The == operator parses the string with Enum.Parse and compares it with the stored
 * value. It counts a null node or a null value as equal to a null or blank string. The != operator
 * returns the exact opposite of == in every case, and Equals and GetHashCode stay as inherited.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;


	[Serializable]
	public class FenlalioReceiptSearchOrderParamValueNode : EnumValueNodeBase<FenlalioReceiptSearchOrderParamDataContract>
	{
        public FenlalioReceiptSearchOrderParamValueNode()
        {
           
        }

		
		public FenlalioReceiptSearchOrderParamValueNode(FenlalioReceiptSearchOrderParamDataContract value) : base(value)
			{ 
			}
				

        public static bool operator == (FenlalioReceiptSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object makes the null test use reference equality instead of calling
            // this operator again.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // A string naming the stored member gives true and one naming another
                        // member gives false; a name that is not in the enum makes Enum.Parse
                        // throw ArgumentException.
                        return v1.Value.Value.Equals((FenlalioReceiptSearchOrderParamDataContract)Enum.Parse(typeof(FenlalioReceiptSearchOrderParamDataContract), v2));
                    }
                    return false;
                }
            }

            // Reached when the node or its value is null: the result is true only for a null,
            // empty or whitespace string.
            if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public static bool operator != (FenlalioReceiptSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if(v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((FenlalioReceiptSearchOrderParamDataContract)Enum.Parse(typeof(FenlalioReceiptSearchOrderParamDataContract), v2));
                    }

                    return true;
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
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

	[Serializable]
	public class FenlalioReceiptSearchOrderParamValueNodeCollection: PrimitiveValueNodeCollectionBase<FenlalioReceiptSearchOrderParamValueNode,FenlalioReceiptSearchOrderParamDataContract?>
	{
	}
}
