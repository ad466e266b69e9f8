/*
 * Holds one optional ExecutionStateDataContract value as a tree-model value node and lets code
 * compare that node directly with a string naming an enum member. The string is parsed with
 * Enum.Parse and compared with the stored value. A null node, a node without a value and a blank
 * string are all treated as the same empty state. Equals and GetHashCode keep the base behaviour,
 * so the string operators do not change node equality or hashing. A typed collection for these
 * nodes is declared as well.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Taskscheduler.Models
{
    #region using

    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Threading;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler;

    using Fenlalio.CommonLibrary.MvcBase.Taskscheduler.Models.Generated;

    #endregion

    #region Value Nodes

    /// <summary>
    /// Class for ExecutionStateValueNode value nodes
    /// </summary>
    [Serializable]
    public class ExecutionStateValueNode : EnumValueNodeBase<ExecutionStateDataContract>
    {
        #region Constructors

        public ExecutionStateValueNode()
            : base()
        {
        }

        public ExecutionStateValueNode(ExecutionStateDataContract value)
            : base(value)
        {
        }


        #endregion

        #region Operators

        /// <summary>
        /// Returns true when both sides are empty: a null node, or a node whose value is null,
        /// matches a null, empty or whitespace string. When the node has a value, a blank string
        /// never matches, and any other string is parsed case-sensitively. A string that names no
        /// member makes Enum.Parse throw ArgumentException. Example: a null node against "  " gives
        /// true; a node with a value against "" gives false.
        /// </summary>
        public static bool operator ==(ExecutionStateValueNode v1, String v2)
        {
            bool isEqual = false;

            if (!ReferenceEquals(v1, null))
            {
                var val = v1.Value;

                if (val != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        isEqual = v1.Value.Value.Equals((ExecutionStateDataContract)Enum.Parse(typeof(ExecutionStateDataContract), v2));
                    }
                    else
                    {
                        isEqual = false;
                    }
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(v2))
                    {
                        isEqual = true;
                    }
                    else
                    {
                        isEqual = false;
                    }
                }
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    isEqual = true;
                }
            }

            return isEqual;
        }

        /// <summary>
        /// Negates == for every case, so a null node compared with a blank string gives false;
        /// isEqual here holds the inequality result.
        /// </summary>
        public static bool operator !=(ExecutionStateValueNode v1, String v2)
        {
            bool isEqual = false;

            if (!ReferenceEquals(v1, null))
            {
                var val = v1.Value;

                if (val != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        isEqual = !v1.Value.Value.Equals((ExecutionStateDataContract)Enum.Parse(typeof(ExecutionStateDataContract), v2));
                    }
                    else
                    {
                        isEqual = true;
                    }
                }
                else
                {
                    if (String.IsNullOrWhiteSpace(v2))
                    {
                        isEqual = false;
                    }
                    else
                    {
                        isEqual = true;
                    }
                }
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    isEqual = true;
                }
            }

            return isEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Defers to the base; the string operators above are not used here.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }

    #endregion

    #region Collections

    /// <summary>
    /// Class for ExecutionStateValueNodeCollection value nodes
    /// </summary>
    [Serializable]
    public class ExecutionStateValueNodeCollection : PrimitiveValueNodeCollectionBase<ExecutionStateValueNode, ExecutionStateDataContract?>
    {
    }

    #endregion
}
