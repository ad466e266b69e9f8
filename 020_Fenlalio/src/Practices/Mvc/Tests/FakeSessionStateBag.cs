/*
 * A fake HttpSessionStateBase for tests that stores string-keyed values in a private dictionary
 * shared by the string indexer and Add; the integer indexer throws.
 */
using System.Collections.Generic;
using System.Web;

namespace Fenlalio.Practices.Mvc.Tests
{
    public class FakeSessionStateBag : HttpSessionStateBase
    {
        public override object this[int index] { get => throw new System.NotImplementedException(); set => throw new System.NotImplementedException(); }

        private Dictionary<string, object> _values = new Dictionary<string, object>();
        public override object this[string name] {
            get
            {
                // A missing key reads as null instead of throwing, because val stays null when
                // TryGetValue fails.
                object val = null;
                _values.TryGetValue(name, out val);
                return val;
            }
            set
            {
                // Setting a value overwrites an existing key, whereas Add throws on a duplicate.
                _values[name] = value;
            }
        }

        public override void Add(string name, object value)
        {
            _values.Add(name, value);
        }

        public override string SessionID => base.SessionID;

    }
}
