/*
 * Mutable key-value pair: unlike KeyValuePair, both parts can be reassigned after construction,
 * which lets ResumeFromFiles raise a date's counter in place.
 */
namespace PairTypes
{
    class KeyValueItem<K, V>
    {
        private K storedKey;

        public K Key
        {
            get
            {
                return storedKey;
            }
            set
            {
                storedKey = value;
            }
        }

        private V storedValue;
        public V Value
        {
            get
            {
                return storedValue;
            }
            set
            {
                storedValue = value;
            }
        }

        public KeyValueItem(K key, V val)
        {
            storedKey = key;
            storedValue = val;
        }
    }
}
