// Tests of the jobs that rest on the stand-ins of outside libraries: the module tree of the upgrade wizard (001,
// ModyfikatorModules) on the ObjectListView replacement, and the KSeF number check of the purchase register (007).
using System.Collections;
using BrightIdeasSoftware;
using KSeF.Client.Core;
using Xunit;

namespace Suite.Tests
{
    public class StubsTests
    {
        private sealed class Database
        {
            public string Name { get; set; }

            public List<string> Modules { get; } = new();
        }

        [Fact]
        public void ModuleTreeShowsEachDatabaseWithItsModules()
        {
            using var tree = new TreeListView { View = View.Details, VirtualMode = true };
            // As ModyfikatorModules.Configure: only databases with modules expand; modules are leaves.
            tree.CanExpandGetter = x => x is Database d && d.Modules.Count > 0;
            tree.ChildrenGetter = x => (IEnumerable)(x as Database)?.Modules ?? Array.Empty<object>();
            tree.Columns.Clear();
            tree.Columns.Add(new OLVColumn("Nazwa modułu", "Name") { AspectGetter = x => (x as Database)?.Name ?? x as string ?? "" });
            tree.Columns.Add(new OLVColumn("Stan", "") { AspectGetter = x => x is string ? "OK" : "" });
            var first = new Database { Name = "BAZA1", Modules = { "FK", "KADRY" } };
            var empty = new Database { Name = "BAZA2" };

            tree.Roots = new List<Database> { first, empty };
            Assert.Equal(2, tree.GetItemCount());
            tree.ExpandAll();

            Assert.Equal(new object[] { first, "FK", "KADRY", empty }, Enumerable.Range(0, tree.GetItemCount()).Select(tree.GetModelObject));
            Assert.Equal("OK", tree.Items[1].SubItems[1].Text);
            Assert.Contains("KADRY", tree.Items[2].Text);
            Assert.Contains("BAZA2", tree.Items[3].Text);
        }

        [Fact]
        public void KsefNumberCheckAcceptsItsChecksumAndRejectsAnother()
        {
            Assert.True(KsefNumberValidator.IsValid("5265877635-20250826-0100001AF629-AF", out string message), message);

            Assert.False(KsefNumberValidator.IsValid("5265877635-20250826-0100001AF629-AE", out message));
            Assert.NotEqual(string.Empty, message);
        }
    }
}
