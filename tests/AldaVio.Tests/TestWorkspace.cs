using System;
using System.Reflection;

namespace AldaVio.Tests
{
    /// <summary>
    /// The workspace the job tests start from: the instance a second start gets (Program.GotMutex
    /// set), whose constructor returns at once, before the licence check and the global database.
    /// Each test class then gives it the members its job needs, as the Workspace constructor would.
    /// </summary>
    internal static class TestWorkspace
    {
        internal static Workspace Bare()
        {
            Program.GotMutex = true;
            try
            {
                return (Workspace)Activator.CreateInstance(typeof(Workspace), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { null }, null);
            }
            finally
            {
                Program.GotMutex = false;
            }
        }

        /// <summary>Sets one of the Workspace's own fields, as its constructor does.</summary>
        internal static void Set(Workspace ws, string field, object value)
        {
            typeof(Workspace).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ws, value);
        }
    }
}
