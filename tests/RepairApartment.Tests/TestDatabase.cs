/*
 * Gives each test its own empty database in a new temporary folder, pointing DataDirectory there
 * before creating it; disposing removes the folder.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RepairApartment.Tests
{
    /// <summary>
    /// A fresh Repair.sdf in a temporary folder, created as Program.Main creates it.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public readonly string Folder;

        public TestDatabase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "repair-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // Set before CreateDatabase so that paths using |DataDirectory| resolve to this
            // folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            Program.CreateDatabase();
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
