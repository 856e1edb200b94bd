/*
 * Adapts a Comparison<T> delegate to IComparer<T>: the constructor rejects a null delegate, and
 * Compare forwards both arguments to it.
 */
using System;
using System.Collections.Generic;

namespace PandaBatchFileRenamer
{
    public sealed class ComparisonComparer<T> : IComparer<T>
    {
        private readonly Comparison<T> comparison;

        public ComparisonComparer(Comparison<T> comparison)
        {
            if (comparison == null)
            {
                throw new ArgumentNullException("comparison");
            }
            this.comparison = comparison;
        }

        public int Compare(T x, T y)
        {
            return this.comparison(x, y);
        }
    }
}
