// Stand-in for the db4o library: a small working replacement, see the README.
using System;
using System.Collections.Generic;
using Db4objects.Db4o.Query;

namespace Db4objects.Db4o
{
    public interface IObjectContainer
    {
        void Store(object obj);

        IObjectSet QueryByExample(object template);

        IQuery Query();

        IList<T> Query<T>(Predicate<T> match);

        void Close();
    }
}
