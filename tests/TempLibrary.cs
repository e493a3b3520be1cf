/*
 * Points the static AppConfig paths at a new, uniquely named folder under the system temp
 * directory. It creates the database file there and, unless told not to, all tables. Dispose
 * deletes the folder. Because AppConfig is shared, the assembly attribute runs the tests one at a
 * time.
 */
using System;
using System.IO;
using DAL;
using Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyviTro.Tests
{
    /// <summary>
    /// A fresh database and resource folder in a temporary directory, set into AppConfig as the program does.
    /// </summary>
    public class TempLibrary : IDisposable
    {
        /// <summary>
        /// A new Guid in N format for each instance keeps one test's folder apart from another's.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "syvitro-test-" + Guid.NewGuid().ToString("N"));

        public TempLibrary(bool createTables = true)
        {
            AppConfig.ResourcePath = Path.Combine(Dir, "Res");
            AppConfig.DataPath = Path.Combine(Dir, "Data", "data.db");
            AppConfig.TempDir = Path.Combine(Dir, "temp");
            Directory.CreateDirectory(AppConfig.ResourcePath);
            new SQLiteHelper().CreateDBFile(AppConfig.DataPath);
            if (createTables)
            {
                new AppConfigDAL().CreateAllTable(AppConfig.DataPath);
            }
        }

        public void Dispose()
        {
            // An IOException while deleting, such as from a file still held open, is swallowed so
            // that cleanup does not fail the test.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
