/*
 * Holds a DataTypeDataContract in a serializable tree-model node. The node can be compared with
 * enum member names given as strings, and NeedsQuotes reports whether the held type is written in
 * quotes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    [Serializable()]
	public class DataTypeValueNode : EnumValueNodeBase<DataTypeDataContract>
    {
	   public DataTypeValueNode() : base()
	   {
	   }

	   public DataTypeValueNode(DataTypeDataContract value): base(value)
	   {
	   }

	    /// <summary>
	    /// A blank string (null, empty or whitespace) stands for no value, so a null node or a node
	    /// without Value equals only a blank string. Otherwise the string is parsed by name: a node
	    /// holding Guid gives true for == "Guid" and false for == "Int". A name that is not a
	    /// member makes Enum.Parse throw.
	    /// </summary>
	    public static bool operator ==(DataTypeValueNode v1, string v2)
		{
		    if ((object)v1 != null && v1.Value != null)
		    {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (v1.Value.Value.Equals((DataTypeDataContract)Enum.Parse(typeof(DataTypeDataContract), v2)));
                }
				else
				{
					return false;
				}
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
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
		/// Gives the exact negation of == in each of its four cases.
		/// </summary>
		public static bool operator !=(DataTypeValueNode v1, string v2)
		{
		    if ((object)v1 != null && v1.Value != null)
		    {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((DataTypeDataContract)Enum.Parse(typeof(DataTypeDataContract), v2)));
                }
				else
				{
					return true;
				}
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(v2))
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
		/// Both overrides only defer to the base, so equality between two nodes ignores the string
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

		/// <summary>
		/// Char, ByteArray, String, Guid and NieId give true, and every other member, listed or
		/// falling to default, gives false. Value is read without a null check, so it must be set
		/// before the call.
		/// </summary>
		public bool NeedsQuotes()
		{
		    var needsQuotes = false;
		    var sourceType = this.Value;
            switch (sourceType.Value)
            {
                case DataTypeDataContract.Char:
                case DataTypeDataContract.ByteArray:
                case DataTypeDataContract.String:
                case DataTypeDataContract.Guid:
                case DataTypeDataContract.NieId:
                    needsQuotes = true;
                    break;
                case DataTypeDataContract.Boolean:
                case DataTypeDataContract.DateTime:
                case DataTypeDataContract.Decimal:
                case DataTypeDataContract.Int:
                case DataTypeDataContract.Int64:
                case DataTypeDataContract.Enum:
                case DataTypeDataContract.Double:
                case DataTypeDataContract.Short:
                case DataTypeDataContract.Aggregation:
                case DataTypeDataContract.Composition:
                case DataTypeDataContract.Float:
                    needsQuotes = false;
                    break;
                default:
                    break;
            }
            return needsQuotes;
        }
    }

}
