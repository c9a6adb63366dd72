/*
 * Holds the passed object in a static field, keeping it referenced.
 */
using System;

namespace DlgManagerNS
{
    public class LoadAssemblyDummy
    {
        private static Object _dummyObject;

        public static void Dummy(ref Object o)
        {
            _dummyObject = o;
        }
    }
}
