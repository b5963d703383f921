/*
 * Wraps a Dictionary so that Put, Get and Remove each run under one private lock. Calls from
 * several threads therefore never work on the dictionary at the same time.
 */
using System.Collections.Generic;

namespace Meldevo.Controls.GoogleAndroid
{
    public class HashTable<TKey, TValue>
    {
        private object lockObj = new object();

        private Dictionary<TKey, TValue> hashset = new Dictionary<TKey, TValue>();

        public void Put(TKey key, TValue value)
        {
            lock (lockObj)
            {
                // Put overwrites an existing key rather than throwing, as Dictionary.Add would.
                if (hashset.ContainsKey(key))
                {
                    hashset[key] = value;
                }
                else
                {
                    hashset.Add(key, value);
                }
            }
        }

        public TValue Get(TKey key)
        {
            // A missing key returns default(TValue), such as null for reference types. A stored
            // default value and an absent key therefore look the same to the caller.
            TValue value = default(TValue);

            lock (lockObj)
            {
                if (hashset.ContainsKey(key))
                {
                    value = hashset[key];
                }
            }

            return value;
        }

        public void Remove(TKey key)
        {
            lock (lockObj)
            {
                // Removing a key that is not present does nothing.
                hashset.Remove(key);
            }
        }
    }
}
