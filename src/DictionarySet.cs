using System.Collections.Generic;

namespace branelor
{
    /// <summary>
    /// A dictionarry that does not allow the adding of duplicated keys
    /// </summary>
    public class DictionarySet<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public DictionarySet() { }
        public DictionarySet(IEqualityComparer<TKey> comparer) : base(comparer) { }
        public DictionarySet(IDictionary<TKey, TValue> copyMe) : base(copyMe) { }
        /// <summary>
        /// Hides Dictionary.Add rather than overriding it, so a call through a Dictionary-typed
        /// reference still throws on duplicates.
        /// </summary>
        public bool Add(TKey key, TValue value)
        {
            bool added = false;

            if (key != null && !ContainsKey(key))
            {
                base.Add(key, value);
                added = true;
            }

            return added;
        }
        /// <summary>
        /// Linear scan over all entries, using the Equals of the value passed in; a null finds a null.
        /// </summary>
        public bool ContainsObject(TValue o)
        {
            foreach (KeyValuePair<TKey, TValue> kvp in this)
            {
                if (object.Equals(o, kvp.Value)) return true;
            }
            return false;
        }
    }

    /// <summary>
    /// case-insensitive string name DictionarySet
    /// </summary>
    public class DictionarySetCI<TValue> : DictionarySet<string, TValue>
    {
        /// <summary>
        /// Keys compare ordinally ignoring case, so after adding "Name", Add("NAME", v) returns
        /// false.
        /// </summary>
        public DictionarySetCI() : base(System.StringComparer.OrdinalIgnoreCase) { }
    }
}
