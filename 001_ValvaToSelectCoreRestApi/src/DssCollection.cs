using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    ///     Represents a mutable collection of <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">
    ///     The <see cref="System.Type"/> of value in the collection.
    /// </typeparam>
    public class DssCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        ///     Initializes a new instance of this class.
        /// </summary>
        public DssCollection()
        {
        }

        /// <summary>
        ///     Initializes a new instance of this class with
        ///     the specified <paramref name="values"/>.
        /// </summary>
        /// <param name="values">
        ///     Values to include in the collection.
        /// </param>
        public DssCollection(params T[] values)
            : base(values)
        {
        }

        /// <summary>
        ///     Initializes a new instance of this class with
        ///     the specified <paramref name="values"/>.
        /// </summary>
        /// <param name="values">
        ///     Values to include in the collection.
        /// </param>
        public DssCollection(List<T> values)
            : base(values)
        {
        }

        /// <summary>
        ///     Initializes a new instance of this class with
        ///     the specified <paramref name="values"/>.
        /// </summary>
        /// <param name="values">
        ///     Values to include in the collection.
        /// </param>
        public DssCollection(IEnumerable<T> values)
            : base(values)
        {
        }

        /// <summary>
        ///     Implicit conversion for T[] to DssCollection.
        /// </summary>
        public static implicit operator DssCollection<T>(T[] value)
        {
            // Copies the array's elements, so later changes to the array do not show in the
            // collection. A null array throws ArgumentNullException from the base constructor.
            return new DssCollection<T>(value);
        }
    }
}

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    ///     Helpers for <see cref="DssCollection{T}"/>.
    /// </summary>
    public static class DssCollection
    {
        /// <summary>
        ///     Copies the values of <paramref name="values"/> into a new <see cref="DssCollection{T}"/>;
        ///     null stays null.
        /// </summary>
        public static DssCollection<T> Convert<T>(System.Collections.ObjectModel.ObservableCollection<T> values)
        {
            return values == null ? null : values as DssCollection<T> ?? new DssCollection<T>((IEnumerable<T>)values);
        }
    }
}
