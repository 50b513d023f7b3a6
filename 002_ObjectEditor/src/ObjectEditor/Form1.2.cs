using System;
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
            bool b = true;
            // Compares against true, so only a ticked box locks the tabs; an unticked box lets
            // Selecting proceed unchanged.
            if (cbFix.Checked == b) {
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

        private void lbList_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void numUnarmedTree_ValueChanged(object sender, EventArgs e) {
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
        /// to Module1.dsn, so b and c must be valid for that call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void AssignFrom(NativeHandle* b, NativeHandle* c) {
            Module1.dsn(b, c);
        }
    }
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct NativeCursor {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(NativeCursor* b, NativeCursor* c) {
            // Both pointers go straight to Module1.IdentityAssignable with no null check here.
            Module1.IdentityAssignable(b, c);
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeRange {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void MoveFrom(NativeRange* b, NativeRange* c) {
            // Both pointers go straight to Module1.dpm with no null check here.
            Module1.dpm(b, c);
        }
    }
}
