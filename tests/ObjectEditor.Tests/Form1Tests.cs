/*
 * Tests the editor window end to end. Each test gets a new, shown Form1 and its own temporary
 * file, writes 380-byte prototype records into that file and loads it. It then drives the private
 * controls, reached by reflection, and checks the pid list, the selected kind page and the saved
 * bytes. The assembly attribute below keeps test classes in this assembly from running at the same
 * time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObjectEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObjectEditor.Tests
{
    /// <summary>
    /// Drives the editor window as the program builds it: a shown Form1 with its own prototype table.
    /// </summary>
    public sealed class Form1Tests : IDisposable
    {
        /// <summary>
        /// These are the Name values of the tcType pages in order. The tests tie kind byte k to
        /// page k-1, so kind 1 shows tArmor, 3 shows tWeapon and 12 shows tWall.
        /// </summary>
        private static readonly string[] KindPages =
            { "tArmor", "tDrug", "tWeapon", "tAmmo", "tMisc", "tMiscEx", "tKey", "tContainer", "tDoor", "tGrid", "tGeneric", "tWall" };

        private readonly Form1 form = new Form1();
        /// <summary>
        /// Path.GetTempFileName creates an empty file for each test instance, and Dispose deletes
        /// it again.
        /// </summary>
        private readonly string file = Path.GetTempFileName();

        public Form1Tests()
        {
            form.Show();
            // Show raises Load and DoEvents drains the queued messages, so the controls are set up
            // before any test touches them.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(file);
        }

        private T Control<T>(string name)
        {
            // Each name must match a private instance field of Form1 exactly. An unknown name
            // makes GetField return null, and the GetValue call then throws.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private ushort[] Listed(Form1 window)
        {
            // Find searches child controls at every depth, and Single requires exactly one lbList.
            // Items are unboxed as ushort, so an item of any other type throws.
            return window.Controls.Find("lbList", true).OfType<ListBox>().Single().Items.Cast<ushort>().ToArray();
        }

        /// <summary>
        /// Writes 380-byte records, each (pid, kind), back to back.
        /// </summary>
        private void WriteProtos(params (ushort pid, byte kind)[] protos)
        {
            byte[] data = new byte[protos.Length * 380];
            for (int i = 0; i < protos.Length; i++)
            {
                BitConverter.GetBytes(protos[i].pid).CopyTo(data, i * 380);
                data[i * 380 + 2] = protos[i].kind;
                // Byte 100 differs for each record, so the saved-file check can tell records apart
                // beyond their pid and kind.
                data[i * 380 + 100] = (byte)(i + 1);
            }
            File.WriteAllBytes(file, data);
        }

        [Fact]
        public void WindowComesUpWithKindPagesAndTickedKindBoxes()
        {
            TabControl pages = Control<TabControl>("tcType");
            Assert.Equal(KindPages, pages.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray());
            Assert.All(KindPages, name => Assert.True(Control<CheckBox>("cbShow" + name.Substring(1)).Checked));
            Assert.Same(form, Control<ListBox>("lbList").FindForm());
            Assert.Equal(11999m, Control<NumericUpDown>("nPid").Maximum);
            Assert.Equal(3, Control<TabControl>("txtWeapSApic").TabPages.Cast<TabPage>().Count(p => p.Name.StartsWith("tabPage1")));
        }

        [Fact]
        public void LoadListsTheValidPidsOfTheFileInPidOrder()
        {
            // Pids 0 and 12000 are dropped, and nPid allows at most 11999. The rest come back
            // sorted, 5 before 7, even though 7 was written first.
            WriteProtos((7, 3), (0, 1), (5, 1), (12000, 1));
            form.LoadProtoFile(file);
            Assert.Equal(new ushort[] { 5, 7 }, Listed(form));
        }

        [Fact]
        public void UntickingAKindBoxLeavesTheOtherKind()
        {
            WriteProtos((5, 1), (7, 3));
            form.LoadProtoFile(file);
            Control<CheckBox>("cbShowArmor").Checked = false;
            Assert.Equal(new ushort[] { 7 }, Listed(form));
            Control<CheckBox>("cbShowArmor").Checked = true;
            Assert.Equal(new ushort[] { 5, 7 }, Listed(form));
        }

        [Fact]
        public void ChoosingAnEntryShowsItsPidAndKindPage()
        {
            WriteProtos((5, 1), (7, 12));
            form.LoadProtoFile(file);
            // Setting SelectedItem raises the selection change that fills nPid and, unless cbFix
            // is set, switches tcType to the entry's kind page.
            Control<ListBox>("lbList").SelectedItem = (ushort)7;
            Assert.Equal(7m, Control<NumericUpDown>("nPid").Value);
            Assert.Equal("tWall", Control<TabControl>("tcType").SelectedTab.Name);
        }

        [Fact]
        public void FixedPageStaysWhenAnEntryOfAnotherKindIsChosen()
        {
            WriteProtos((5, 1), (7, 3));
            form.LoadProtoFile(file);
            Control<CheckBox>("cbFix").Checked = true;
            Control<ListBox>("lbList").SelectedItem = (ushort)7;
            Assert.Equal(7m, Control<NumericUpDown>("nPid").Value);
            Assert.Equal("tArmor", Control<TabControl>("tcType").SelectedTab.Name);
        }

        [Fact]
        public void AddStoresThePidWithThePageKindAndPidZeroAddsNothing()
        {
            // Page index 2 is tWeapon, so the added pid gets kind 3 and disappears from the list
            // when cbShowWeapon is cleared.
            Control<TabControl>("tcType").SelectedIndex = 2;
            Control<NumericUpDown>("nPid").Value = 42;
            Control<Button>("bAdd").PerformClick();
            Assert.Equal(new ushort[] { 42 }, Listed(form));
            Control<CheckBox>("cbShowWeapon").Checked = false;
            Assert.Empty(Listed(form));
            Control<CheckBox>("cbShowWeapon").Checked = true;
            Control<NumericUpDown>("nPid").Value = 0;
            Control<Button>("bAdd").PerformClick();
            Assert.Equal(new ushort[] { 42 }, Listed(form));
        }

        [Fact]
        public void SavedFileLoadsIntoANewWindowWithTheSameList()
        {
            WriteProtos((9, 2), (5, 3));
            form.LoadProtoFile(file);
            // Adding over pid 5 clears its record: only the pid and the armor page's kind remain.
            Control<NumericUpDown>("nPid").Value = 5;
            // With tcType still on its first page, the new record has kind 1 and replaces pid 5's
            // kind 3 and its byte 100.
            Control<Button>("bAdd").PerformClick();
            string saved = file + ".saved";
            form.SaveProtoFile(saved);
            byte[] original = File.ReadAllBytes(file);
            byte[] written = File.ReadAllBytes(saved);
            using (Form1 other = new Form1())
            {
                other.LoadProtoFile(saved);
                File.Delete(saved);
                Assert.Equal(new ushort[] { 5, 9 }, Listed(other));
            }
            byte[] added = new byte[380];
            added[0] = 5;
            added[2] = 1;
            // The saved file holds the records in pid order, 760 bytes in all: first the new pid-5
            // record, then pid 9 copied unchanged from the first 380 bytes of the source.
            Assert.Equal(added.Concat(original.Take(380)), written);
        }
    }
}
