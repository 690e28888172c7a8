// Stand-in for the db4o library: a small working replacement, see the README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Db4objects.Db4o.Linq
{
    public interface IDb4oLinqQuery<T> : IEnumerable<T>
    {
    }

    public static class Db4oLinqQueryExtensions
    {
        /// <summary>
        /// Cast copies every stored T into a list at once, and OrderBy and Where then run in memory
        /// through LINQ to Objects.
        /// </summary>
        public static IDb4oLinqQuery<T> Cast<T>(this IObjectContainer container)
        {
            return new Db4oLinqQuery<T>(container.Query<T>(o => true));
        }

        public static IDb4oLinqQuery<T> OrderBy<T, TKey>(this IDb4oLinqQuery<T> query, Func<T, TKey> keySelector)
        {
            return new Db4oLinqQuery<T>(Enumerable.OrderBy(query, keySelector));
        }

        public static IDb4oLinqQuery<T> Where<T>(this IDb4oLinqQuery<T> query, Func<T, bool> predicate)
        {
            return new Db4oLinqQuery<T>(Enumerable.Where(query, predicate));
        }
    }

    class Db4oLinqQuery<T> : IDb4oLinqQuery<T>
    {
        private readonly IEnumerable<T> _objetos;

        public Db4oLinqQuery(IEnumerable<T> objetos)
        {
            _objetos = objetos;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _objetos.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
