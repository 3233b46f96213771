/*
 * An ordered map from setting key to value. Keys keep the order of their first insertion; setting
 * an existing key replaces its value in place. A missing key reads as null.
 */
using System.Collections.Generic;
using System.Globalization;

namespace iutility
{
    public class DataMap
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly List<string> order = new List<string>();
        private string[] keys;

        public object this[string key]
        {
            get
            {
                object v;
                return key != null && values.TryGetValue(key, out v) ? v : null;
            }
            set
            {
                if (!values.ContainsKey(key))
                {
                    order.Add(key);
                    keys = null;
                }
                values[key] = value;
            }
        }

        /// <summary>The keys in insertion order.</summary>
        public string[] Keys
        {
            get { return keys ?? (keys = order.ToArray()); }
        }

        internal bool Has(string key)
        {
            return key != null && values.ContainsKey(key);
        }

        /// <summary>Copies every entry of other over this map, in other's order.</summary>
        public void Append(DataMap other)
        {
            if (other == null) return;
            foreach (string k in other.order)
                this[k] = other.values[k];
        }

        /// <summary>The value as text; "" when the key is missing.</summary>
        public string GetStrParam(string key)
        {
            return System.Convert.ToString(this[key], CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
