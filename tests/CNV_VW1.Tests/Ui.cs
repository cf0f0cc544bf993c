using System;
using System.IO;
using System.Reflection;
using Xunit;

// ConfigClass is static and shared by all screens, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CNV_VW1.Tests
{
    /// <summary>
    /// Reaches the designer's private controls and handlers where a test cannot click.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        public static void Call(object owner, string handler, object sender = null)
        {
            owner.GetType().GetMethod(handler, Private).Invoke(owner, new[] { sender, EventArgs.Empty });
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
