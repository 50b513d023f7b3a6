using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#pragma warning disable 1591

namespace ObjectEditor {
    public partial class Form1 : Form {
        private void label13_Click(object sender, EventArgs e) {
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e) {
        }

        private void tabPage1_Click(object sender, EventArgs e) {
        }

        private void label22_Click(object sender, EventArgs e) {
        }

        private void label16_Click(object sender, EventArgs e) {
        }

        private void tabPage3_Click(object sender, EventArgs e) {
        }

        private void numericUpDown35_ValueChanged(object sender, EventArgs e) {
        }

        private void label37_Click(object sender, EventArgs e) {
        }

        private void nDrugAmount2s0_ValueChanged(object sender, EventArgs e) {
        }

        private void nDrugAddiction_ValueChanged(object sender, EventArgs e) {
        }

        private void numericUpDown64_ValueChanged(object sender, EventArgs e) {
        }

        private void numericUpDown65_ValueChanged(object sender, EventArgs e) {
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void radioButton24_CheckedChanged(object sender, EventArgs e) {
        }

        private void nWeapCaliber_ValueChanged(object sender, EventArgs e) {
        }

        private void nWeapTAround_ValueChanged(object sender, EventArgs e) {
        }

        private void nWeapTAtime_ValueChanged(object sender, EventArgs e) {
        }

        private void nAmmoCaliber_ValueChanged(object sender, EventArgs e) {
        }

        private void cbFix_CheckedChanged(object sender, EventArgs e) {
        }

        private void tcType_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void tcType_Selected(object sender, TabControlEventArgs e) {
        }

        private void label27_Click(object sender, EventArgs e) {
        }

        private void numericUpDown29_ValueChanged(object sender, EventArgs e) {
        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButton13_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButton15_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Runs before the tab switch takes effect, so setting Cancel keeps the current item-type
        /// tab selected; while cbFix is checked, every attempt to change tabs is refused, whether
        /// by mouse or keyboard.
        /// </summary>
        private void tcType_Selecting(object sender, TabControlCancelEventArgs e) {
            // Only a ticked box locks the tabs; an unticked box lets Selecting proceed unchanged.
            if (cbFix.Checked) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Any toggle of the armour filter, on or off, rebuilds the whole item list instead of
        /// adding or removing armour entries in place.
        /// </summary>
        private void cbShowArmor_CheckedChanged(object sender, EventArgs e) {
            RefreshList();
        }

        private void tabPage2_Click(object sender, EventArgs e) {
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e) {
        }

        private unsafe void lbList_SelectedIndexChanged(object sender, EventArgs e) {
            if (lbList.SelectedItem == null) {
                return;
            }
            ProtoItem* proto = Module1.GetProtoItem(protoTable, (ushort)lbList.SelectedItem);
            nPid.Value = Module1.GetProtoId(proto);
            // The page index is the kind less one; while cbFix is ticked, tcType_Selecting refuses the change.
            tcType.SelectedIndex = Module1.GetProtoKind(proto) - 1;
        }

        private void numUnarmedTree_ValueChanged(object sender, EventArgs e) {
        }
        /// <summary>
        /// The program's prototype table, allocated zeroed with the form.
        /// </summary>
        private readonly unsafe ItemManager* protoTable = NewProtoTable();

        private static unsafe ItemManager* NewProtoTable() {
            ItemManager* table = (ItemManager*)Marshal.AllocHGlobal(ItemManager.Size);
            Module1.memset(table, 0, ItemManager.Size);
            return table;
        }

        /// <summary>
        /// The record of a pid, where GetProtoItem finds it once the record holds that pid.
        /// </summary>
        private unsafe ProtoItem* ProtoSlot(int pid) {
            return (ProtoItem*)((IntPtr)protoTable + 36 + pid * ProtoSize);
        }

        private const int ProtoSize = 380;

        /// <summary>
        /// The kind boxes, in kind order: kind k is shown while box k - 1 is ticked.
        /// </summary>
        private CheckBox[] KindBoxes() {
            return new[] { cbShowArmor, cbShowDrug, cbShowWeapon, cbShowAmmo, cbShowMisc, cbShowMiscEx, cbShowKey,
                cbShowContainer, cbShowDoor, cbShowGrid, cbShowGeneric, cbShowWall };
        }

        private unsafe void RefreshList() {
            CheckBox[] boxes = KindBoxes();
            lbList.BeginUpdate();
            lbList.Items.Clear();
            for (ushort pid = 1; pid < 12000; pid++) {
                if (!Module1.IsValidProtoId(protoTable, pid)) {
                    continue;
                }
                int kind = Module1.GetProtoKind(Module1.GetProtoItem(protoTable, pid));
                if (kind >= 1 && kind <= boxes.Length && boxes[kind - 1].Checked) {
                    lbList.Items.Add(pid);
                }
            }
            lbList.EndUpdate();
        }

        /// <summary>
        /// Reads a file of 380-byte records into the slots of their pids (1 to 11999), marks the
        /// table active and lists it.
        /// </summary>
        internal unsafe void LoadProtoFile(string fileName) {
            byte[] data = File.ReadAllBytes(fileName);
            for (int offset = 0; offset + ProtoSize <= data.Length; offset += ProtoSize) {
                ushort pid = BitConverter.ToUInt16(data, offset);
                if (pid >= 1 && pid < 12000) {
                    Marshal.Copy(data, offset, (IntPtr)ProtoSlot(pid), ProtoSize);
                }
            }
            // The first byte of the table is its active flag (IsManagerActive).
            *(byte*)protoTable = 1;
            RefreshList();
        }

        /// <summary>
        /// Writes every slot that holds a pid, in pid order, in the format LoadProtoFile reads.
        /// </summary>
        internal unsafe void SaveProtoFile(string fileName) {
            using (FileStream file = File.Create(fileName)) {
                byte[] record = new byte[ProtoSize];
                for (int pid = 0; pid < 12000; pid++) {
                    if (Module1.HasProtoId(ProtoSlot(pid))) {
                        Marshal.Copy((IntPtr)ProtoSlot(pid), record, 0, ProtoSize);
                        file.Write(record, 0, ProtoSize);
                    }
                }
            }
        }

        private void bLoad_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    LoadProtoFile(dialog.FileName);
                }
            }
        }

        private void bSave_Click(object sender, EventArgs e) {
            using (SaveFileDialog dialog = new SaveFileDialog()) {
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    SaveProtoFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Stores the item being edited: its slot is cleared, then takes nPid's pid and the kind of
        /// tcType's page.
        /// </summary>
        private unsafe void bAdd_Click(object sender, EventArgs e) {
            ushort pid = (ushort)nPid.Value;
            ProtoItem* proto = ProtoSlot(pid);
            Module1.ClearProtoItem(proto);
            *(ushort*)proto = pid;
            *((byte*)proto + 2) = (byte)(tcType.SelectedIndex + 1);
            RefreshList();
        }

        /// <summary>
        /// Managed components are released only on an explicit Dispose call (b true); the finalizer
        /// path skips them and goes straight to the base class.
        /// </summary>
        protected override void Dispose(bool b) {
            if (b) {
                try {
                    DisposeComponents();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
namespace std {
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct NativeHandle {
        /// <summary>
        /// SpecialName marks this as an operator-style member; it forwards both pointers unchanged
        /// to Module1.AssignStreamState, so b and c must be valid for that call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void AssignFrom(NativeHandle* b, NativeHandle* c) {
            Module1.AssignStreamState(b, c);
        }
    }
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct NativeCursor {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(NativeCursor* b, NativeCursor* c) {
            // The pointer goes straight to Module1.IdentityAssignable with no null check here.
            Module1.IdentityAssignable(b);
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeRange {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void MoveFrom(NativeRange* b, NativeRange* c) {
            // Both pointers go straight to Module1.AssignNativeRange with no null check here.
            Module1.AssignNativeRange(b, c);
        }
    }
}
