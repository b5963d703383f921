using System;
using System.Collections;
using System.Collections.Generic;

namespace Meldevo.Core
{
    /// <summary>
    /// Delegate comparer static class
    /// </summary>
    public static class Compare
    {
        /// <summary>
        /// Bies the specified identity selector.
        /// </summary>
        /// <param name="identitySelector">The identity selector.</param>
        /// <typeparam name="TSource">The type of the source.</typeparam>
        /// <typeparam name="TIdentity">The type of the identity.</typeparam>
        /// <returns>
        /// The By.
        /// </returns>
        public static IEqualityComparer<TSource> By<TSource, TIdentity>(
            Func<TSource, TIdentity> identitySelector)
        {
            // Builds an equality comparer from a key selector. For example,
            // items.Distinct(Compare.By<Item, int>(i => i.Id)) keeps only the first item for each
            // Id.
            return new DelegateComparer<TSource, TIdentity>(identitySelector);
        }

        /// <summary>
        /// The delegate comparer.
        /// </summary>
        /// <typeparam name="T">
        /// object.
        /// </typeparam>
        /// <typeparam name="TIdentity">
        /// The object identity.
        /// </typeparam>
        private class DelegateComparer<T, TIdentity> : IEqualityComparer<T>
        {
            /// <summary>
            /// The identity selector.
            /// </summary>
            private readonly Func<T, TIdentity> _identitySelector;

            /// <summary>
            /// Initializes a new instance of the <see cref="DelegateComparer{T,TIdentity}"/> class.
            /// </summary>
            /// <param name="identitySelector">The identity selector.</param>
            public DelegateComparer(Func<T, TIdentity> identitySelector)
            {
                // The selector must be non-null. It is not checked here, and is first invoked in
                // Equals or GetHashCode.
                _identitySelector = identitySelector;
            }

            /// <summary>
            /// The equals.
            /// </summary>
            /// <param name="x">
            /// The x.
            /// </param>
            /// <param name="y">
            /// The y.
            /// </param>
            /// <returns>
            /// The <see cref="bool"/>.
            /// </returns>
            public bool Equals(T x, T y)
            {
                // object.Equals treats two null identities as equal and null versus non-null as
                // unequal, so null keys do not throw here.
                return object.Equals(_identitySelector(x), _identitySelector(y));
            }

            /// <summary>
            /// The get hash code.
            /// </summary>
            /// <param name="obj">
            /// The obj.
            /// </param>
            /// <returns>
            /// The <see cref="int"/>.
            /// </returns>
            public int GetHashCode(T obj)
            {
                // GetHashCode is called directly on the selected identity, so the selector must
                // not return null for any object that gets hashed.
                return _identitySelector(obj).GetHashCode();
            }
        }
    }
}
