/*
 * Generic key/value holder with a factory for an empty pair and value-based equality. CreateEmpty
 * uses -1 as the empty int key and string.Empty as the empty string value, and defaults otherwise.
 * Equals compares int/string pairs by key and by the text of the value, and all other pairs with
 * object.Equals on each part.
 */
using System;

namespace GovPaymentGateway.Banks.Dto
{
    public class Pair<T, U>
    {
        public Pair() { }

        public Pair(T key, U value)
        {
            Key = key;
            Value = value;
        }

        public T Key { get; set; }
        public U Value { get; set; }

        /// <summary>
        /// Example: Pair&lt;int,string&gt;.CreateEmpty() gives (-1, ""), and Pair&lt;string,int&gt;
        /// gives (null, 0); each as-cast succeeds because the typeof checks make the built type
        /// match T and U.
        /// </summary>
        public static Pair<T, U> CreateEmpty()
        {
            if (typeof(T) == typeof(int))
            {
                if (typeof(U) == typeof(string))
                {
                    return new Pair<int, string>(-1, String.Empty) as Pair<T, U>;
                }
                else
                {
                    return new Pair<int, U>(-1, default(U)) as Pair<T, U>;
                }
            }
            else
            {
                if (typeof(U) == typeof(string))
                {
                    return new Pair<T, string>(default(T), string.Empty) as Pair<T, U>;
                }
                else
                {
                    return new Pair<T, U>();
                }
            }
        }

        public override bool Equals(object obj)
        {
            // Only a Pair with the same T and U can match; for int/string, two null values are
            // equal, but a null value never equals an empty string.
            if (obj is Pair<T, U> compare)
            {
                if (typeof(T) == typeof(int) && typeof(U) == typeof(string))
                {
                    if ((int)(object)Key == (int)(object)compare.Key)
                    {
                        return (Value?.ToString() == compare.Value?.ToString());
                    }

                    return false;
                }
                return Equals(Key, compare.Key) && Equals(Value, compare.Value);
            }
            return false;
        }

        public override int GetHashCode()
        {
            // XOR of both hashes, with null counting as 0, so equal pairs hash alike when their
            // parts' Equals and GetHashCode agree.
            return (Key?.GetHashCode() ?? 0) ^ (Value?.GetHashCode() ?? 0);
        }
    }
}
