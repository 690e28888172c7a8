// Stand-in for the db4o library: a small working replacement, see the README.
// The objects are kept in memory and written to the file as JSON on Close.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Db4objects.Db4o.Query;
using Newtonsoft.Json;

namespace Db4objects.Db4o
{
    class ObjectContainer : IObjectContainer
    {
        private static readonly JsonSerializerSettings _formato = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            PreserveReferencesHandling = PreserveReferencesHandling.Objects
        };

        private readonly string _caminho;
        private readonly List<object> _objetos = new List<object>();

        public ObjectContainer(string caminho)
        {
            _caminho = caminho;
            if (File.Exists(caminho))
            {
                _objetos = JsonConvert.DeserializeObject<List<object>>(File.ReadAllText(caminho), _formato);
            }
        }

        internal List<object> Objetos
        {
            get { return _objetos; }
        }

        public void Store(object obj)
        {
            // Objects reached through fields are stored too. Strings, primitives and objects
            // already held are skipped, and an object is matched by reference.
            if (obj == null || obj is string || obj.GetType().IsPrimitive || _objetos.Any(o => ReferenceEquals(o, obj)))
            {
                return;
            }
            _objetos.Add(obj);
            foreach (FieldInfo campo in obj.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                Store(campo.GetValue(obj));
            }
        }

        public IObjectSet QueryByExample(object template)
        {
            IQuery query = Query();
            query.Constrain(template);
            return query.Execute();
        }

        public IQuery Query()
        {
            return new SodaQuery(this);
        }

        public IList<T> Query<T>(Predicate<T> match)
        {
            return _objetos.OfType<T>().Where(o => match(o)).ToList();
        }

        public void Close()
        {
            File.WriteAllText(_caminho, JsonConvert.SerializeObject(_objetos, _formato));
        }
    }
}
