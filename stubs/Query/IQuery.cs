// Stand-in for the db4o library: a small working replacement, see the README.
namespace Db4objects.Db4o.Query
{
    public interface IQuery
    {
        void Constrain(object constraint);

        IQuery Descend(string fieldName);

        IObjectSet Execute();
    }
}
