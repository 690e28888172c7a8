// Stand-in for the db4o library: a small working replacement, see the README.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Db4objects.Db4o.Query
{
    class SodaQuery : IQuery
    {
        private const BindingFlags Campos = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private readonly ObjectContainer _container;
        private readonly List<object> _restricoes = new List<object>();
        private readonly Dictionary<string, SodaQuery> _campos = new Dictionary<string, SodaQuery>();

        public SodaQuery(ObjectContainer container)
        {
            _container = container;
        }

        public void Constrain(object constraint)
        {
            _restricoes.Add(constraint);
        }

        public IQuery Descend(string fieldName)
        {
            if (!_campos.ContainsKey(fieldName))
            {
                _campos[fieldName] = new SodaQuery(_container);
            }
            return _campos[fieldName];
        }

        public IObjectSet Execute()
        {
            return new ObjectSet(_container.Objetos.Where(Aceita).ToList());
        }

        private bool Aceita(object candidato)
        {
            foreach (object restricao in _restricoes)
            {
                Type tipo = restricao as Type;
                if (tipo != null ? !tipo.IsInstanceOfType(candidato) : !Combina(restricao, candidato))
                {
                    return false;
                }
            }
            foreach (KeyValuePair<string, SodaQuery> campo in _campos)
            {
                FieldInfo info = candidato == null ? null : candidato.GetType().GetField(campo.Key, Campos);
                if (info == null || !campo.Value.Aceita(info.GetValue(candidato)))
                {
                    return false;
                }
            }
            return true;
        }

        // As in QBE: the candidate has the example's class and every field set in the example.
        private static bool Combina(object exemplo, object candidato)
        {
            if (candidato == null || !exemplo.GetType().IsInstanceOfType(candidato))
            {
                return false;
            }
            foreach (FieldInfo campo in exemplo.GetType().GetFields(Campos))
            {
                object valor = campo.GetValue(exemplo);
                // A value-type field is boxed and is never null, so a 0 or false in the example
                // must still match, whereas db4o's QBE ignores fields left at their default
                // values.
                if (valor != null && !valor.Equals(campo.GetValue(candidato)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
