namespace CollectionExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// This class helps extend the system LINQ classes
    /// </summary>
    internal static class ListExtensions
    {
        /// <summary>
        /// Swap this element with the next one
        /// </summary>
        /// <param name="source">The source list</param>
        /// <param name="index">The index of the element near which we want
        /// to swap</param>
        /// <returns>The swapped collection</returns>
        public static IEnumerable<T> SwapWithNext<T>(this IEnumerable<T> source, int index)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // ToArray makes a new array, so the caller's collection is never reordered. The
            // swapped result is that new array.
            var items = source.ToArray();
            if (index == items.Length - 1)
            {
                // The last element has no next neighbour, so the original source comes back as it
                // is. Any other index outside the range reaches Swap and throws.
                return source;
            }

            return Swap(items, index, index + 1);
        }

        /// <summary>
        /// Swap the specified item with the next
        /// </summary>
        /// <param name="source">The source list</param>
        /// <param name="item">The item near which we want to swap</param>
        /// <returns>The swapped collection</returns>
        public static IEnumerable<T> SwapItemWithNext<T>(this IEnumerable<T> source, T item)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var items = source.ToArray();
            // Only the first equal element is found, so later duplicates never move.
            var position = Array.FindIndex(items, i => i.Equals(item));
            // An item that is not in the sequence is an error, not a no-op.
            if (position == -1)
            {
                throw new InvalidOperationException();
            }

            if (position == items.Length - 1)
            {
                return source;
            }

            return Swap(items, position, position + 1);
        }

        /// <summary>
        /// Swap this element with the previous one
        /// </summary>
        /// <param name="source">The source list</param>
        /// <param name="index">The index of the element near which we want
        /// to swap</param>
        /// <returns>The swapped collection</returns>
        public static IEnumerable<T> SwapWithPrevious<T>(this IEnumerable<T> source, int index)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var items = source.ToArray();
            // The first element has no previous neighbour, so the original source comes back as it
            // is.
            if (index == 0)
            {
                return source;
            }

            return Swap(items, index - 1, index);
        }

        /// <summary>
        /// Swap the specified item with the previous
        /// </summary>
        /// <param name="source">The source list</param>
        /// <param name="item">The item near which we want to swap</param>
        /// <returns>The swapped collection</returns>
        public static IEnumerable<T> SwapItemWithPrevious<T>(this IEnumerable<T> source, T item)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var items = source.ToArray();
            var position = Array.FindIndex(items, i => i.Equals(item));
            if (position == -1)
            {
                throw new InvalidOperationException();
            }

            if (position == 0)
            {
                return source;
            }

            return Swap(items, position - 1, position);
        }

        /// <summary>
        /// Swap the element at the first index with the element at the second index
        /// </summary>
        /// <param name="source">The source list</param>
        /// <param name="firstIndex">The index of the first element we want to swap</param>
        /// <param name="secondIndex">The index of the second element we want to swap</param>
        /// <returns>The swapped collection</returns>
        public static IEnumerable<T> SwapElements<T>(this IEnumerable<T> source, int firstIndex, int secondIndex)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var items = source.ToArray();
            return Swap(items, firstIndex, secondIndex);
        }

        /// <summary>
        /// Swaps in place and returns the same array. Both indices must lie within it. Equal
        /// indices leave the order unchanged.
        /// </summary>
        private static IEnumerable<T> Swap<T>(T[] items, int index1, int index2)
        {
            if (index1 < 0 || index1 >= items.Length)
            {
                throw new ArgumentOutOfRangeException("index1");
            }

            if (index2 < 0 || index2 >= items.Length)
            {
                throw new ArgumentOutOfRangeException("index1");
            }

            var temp = items[index1];
            items[index1] = items[index2];
            items[index2] = temp;
            return items;
        }

        /// <summary>
        /// Swap the first specified item with the second specified item
        /// </summary>
        /// <param name="source">The source list</param>
        /// <param name="firstItem">The first element we will swap</param>
        /// <param name="secondItem">The second element we will swap</param>
        /// <returns>The swapped collection</returns>
        public static IEnumerable<T> SwapItems<T>(this IEnumerable<T> source, T firstItem, T secondItem)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var items = source.ToArray();
            // Each lookup takes the first equal element. An item that is not found gives -1, which
            // Swap rejects with ArgumentOutOfRangeException, not the InvalidOperationException the
            // single-item methods throw.
            var firstPosition = Array.FindIndex(items, i => i.Equals(firstItem));
            var secondPosition = Array.FindIndex(items, i => i.Equals(secondItem));
            return Swap(items, firstPosition, secondPosition);
        }
    }
}
