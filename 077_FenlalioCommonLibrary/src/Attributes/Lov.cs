/*
 * Holds a named list of key/label/description entries and finds an entry by its key. Lov creates
 * its List<LovItem> on first read and scans it in order for the first item whose Key matches.
 * LovItem is a plain mutable holder of the three strings. Both types are marked [Serializable] so
 * instances can go through .NET runtime serialization.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Serialization;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Attributes
{
    [Serializable]
    public class Lov
    {
        private List<LovItem> _items = null;
        private string _name = null;

        public Lov() { }
        
        public Lov(string name)
        {
            this._name = name;
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public List<LovItem> Items
        {
            get
            {
                // Items is created on first read, so callers can add to it without a null check;
                // setting it to null makes the next read create an empty list again.
                if (this._items == null)
                {
                    this._items = new List<LovItem>();
                }
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }

        public LovItem GetItemByKey(string key)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                LovItem liCurrent = this.Items[i];
                // String.Compare with no options is culture-sensitive and case-sensitive, so "a"
                // and "A" do not match; the first match in list order wins, so a later item with
                // the same key is never returned.
                if (String.Compare(liCurrent.Key, key) == 0)
                {
                    return liCurrent;
                }
            }
            // Null when no item matches, which includes an empty list.
            return null;
        }
    }

    [Serializable]
    public class LovItem
    {
        private string _key;
        private string _label;
        private string _description;

        public LovItem(string key, string label, string description)
        {
            this._key = key;
            this._label = label;
            this._description = description;
        }

        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }


        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
    }
}
