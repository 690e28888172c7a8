// Stand-in for the db4o library: a small working replacement, see the README.
namespace Db4objects.Db4o
{
    public static class Db4oFactory
    {
        public static IObjectContainer OpenFile(string path)
        {
            return new ObjectContainer(path);
        }
    }
}
