// Stand-in for DevExpress XPO (DevExpress.Xpo.Metadata), written from the program's calls: the
// dictionary of persistent classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    public abstract class XPDictionary
    {
        readonly List<Type> classes = new List<Type>();

        internal IReadOnlyList<Type> Classes => classes;

        /// <summary>Takes in the persistent classes of the assemblies and checks that each can be stored.</summary>
        public void GetDataStoreSchema(params Assembly[] assemblies)
        {
            GetDataStoreSchema(assemblies.SelectMany(Types).ToArray());
        }

        static IEnumerable<Type> Types(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        public void GetDataStoreSchema(params Type[] types)
        {
            foreach (var t in types.Where(t => typeof(PersistentBase).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && !classes.Contains(t)))
            {
                ClassMeta.Get(t);
                classes.Add(t);
            }
        }
    }

    public class ReflectionDictionary : XPDictionary
    {
    }
}
