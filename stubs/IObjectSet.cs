// Stand-in for the db4o library: a small working replacement, see the README.
using System.Collections;
using System.Collections.Generic;

namespace Db4objects.Db4o
{
    /// <summary>
    /// Unlike db4o's IObjectSet, which is also a list, this one has no indexer and no Reset.
    /// </summary>
    public interface IObjectSet : IEnumerable
    {
        int Count { get; }

        bool HasNext();

        object Next();
    }

    class ObjectSet : IObjectSet
    {
        private readonly List<object> _objetos;
        private int _posicao;

        public ObjectSet(List<object> objetos)
        {
            _objetos = objetos;
        }

        public int Count
        {
            get { return _objetos.Count; }
        }

        public bool HasNext()
        {
            return _posicao < _objetos.Count;
        }

        public object Next()
        {
            return _objetos[_posicao++];
        }

        public IEnumerator GetEnumerator()
        {
            return _objetos.GetEnumerator();
        }
    }
}
