/*
 * Collection value node of key/value pair value nodes that can be filled from a string dictionary,
 * one pair per entry.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyValuePairModelValueNodeCollectionValueNode : KeyValuePairModelValueNodeCollectionValueNodeGenerated
    {
        public KeyValuePairModelValueNodeCollectionValueNode()
        {
        }

        public KeyValuePairModelValueNodeCollectionValueNode(Dictionary<string, string> values) : this()
        {
            // A backing node is created only when none exists and a dictionary was given; with
            // null values, the collection stays as the base constructor left it.
            if (this.Value == null && values != null) this.Value = new NodeBase<KeyValuePairModelValueNode>();


            // Children are cleared only for a non-empty dictionary, so an empty one keeps any
            // existing entries. Otherwise each entry becomes a new pair child; for example,
            // {"a":"1"} yields one child with key a and value 1.
            if (values != null && values.Keys.Count > 0)
            {
                this.Value.ClearChildNodes();
                foreach (string key in values.Keys)
                {
                    KeyValuePairModelValueNode tmp = new KeyValuePairModelValueNode();
                    tmp.Value = new KeyValuePairModel();
                    tmp.Value.Key.Value = key;
                    tmp.Value.Value.Value = values[key];
                    this.Value.AddChildNode(tmp);
                }
            }
        }
    }
}
