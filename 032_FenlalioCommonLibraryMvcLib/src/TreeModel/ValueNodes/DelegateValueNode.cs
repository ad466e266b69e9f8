/*
 * Exposes a read-only node whose value comes from a supplied function at each read rather than
 * from storage; assigning Value throws NotSupportedException.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public class DelegateValueNode<T> : PrimitiveValueNodeBase<T>
    {
        public Func<T> Delegate { get; set; }

        public DelegateValueNode(Func<T> del)
        {
            this.Delegate = del;
        }

        public override T Value
        {
            get
            {
                T ret = default(T);

                if (Delegate != null)
                {
                    ret = Delegate();
                }
                return ret;

            }
            set
            {
                throw new NotSupportedException("DelegateValueNode does not support value set!");
            }
        }

        /// <summary>
        /// Invokes the delegate again on each check. A result equal to default(T), such as 0 for
        /// int or null for a reference type, counts as no value.
        /// </summary>
        public override bool HasValue
        {
            get
            {
                if (Delegate != null)
                {
                    return ! object.Equals(default(T), Delegate());
                }
                return false;
            }
        }
    }
}
