/*
 * A WinForms panel for a 9x7 compressibility-factor table, with a Reset button and resource-loaded
 * captions. Its Reset handler first calls Helper.CalculatePressureTemperatureRange and then writes
 * 1f into all 63 entries named flowComprFactGasTable_y_x through Helper.UpdateFloatSVDObject.
 * RefreshStrings reloads the group box and button captions from an IAlwaysView, so it can only run
 * once those controls exist. Null-reference failures during the reset are traced rather than
 * raised.
 */
using System;
using TELDEVIO;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
#region "EasySetup - Compressibility Factor 9x7 "

namespace QUAVEVIK
{
    public sealed partial class Medium_CompressibilityFactor_EasySetup : UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        #region "Variable declaration"
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbCompressFactors;
        /// <summary>
        /// Seven T fields, nine P fields and sixty-three TnPm fields; 63 matches the nine-by-seven
        /// key grid that the Reset handler writes.
        /// </summary>
        private DTGLabelTextUnit dtgLTUT1;
        private DTGLabelTextUnit dtgLTUT4;
        private DTGLabelTextUnit dtgLTUT3;
        private DTGLabelTextUnit dtgLTUT2;
        private DTGLabelTextUnit dtgLTUT7;
        private DTGLabelTextUnit dtgLTUT6;
        private DTGLabelTextUnit dtgLTUT5;
        private DTGLabelTextUnit dtgLTUP1;
        private DTGLabelTextUnit dtgLTUP9;
        private DTGLabelTextUnit dtgLTUP8;
        private DTGLabelTextUnit dtgLTUP7;
        private DTGLabelTextUnit dtgLTUP6;
        private DTGLabelTextUnit dtgLTUP5;
        private DTGLabelTextUnit dtgLTUP4;
        private DTGLabelTextUnit dtgLTUP3;
        private DTGLabelTextUnit dtgLTUP2;
        private DTGLabelTextUnit dtgLTUT1P1;
        private DTGLabelTextUnit dtgLTUT1P9;
        private DTGLabelTextUnit dtgLTUT1P8;
        private DTGLabelTextUnit dtgLTUT1P7;
        private DTGLabelTextUnit dtgLTUT1P6;
        private DTGLabelTextUnit dtgLTUT1P5;
        private DTGLabelTextUnit dtgLTUT1P4;
        private DTGLabelTextUnit dtgLTUT1P3;
        private DTGLabelTextUnit dtgLTUT1P2;
        private DTGLabelTextUnit dtgLTUT3P9;
        private DTGLabelTextUnit dtgLTUT3P8;
        private DTGLabelTextUnit dtgLTUT3P7;
        private DTGLabelTextUnit dtgLTUT3P6;
        private DTGLabelTextUnit dtgLTUT3P5;
        private DTGLabelTextUnit dtgLTUT3P4;
        private DTGLabelTextUnit dtgLTUT3P3;
        private DTGLabelTextUnit dtgLTUT3P2;
        private DTGLabelTextUnit dtgLTUT3P1;
        private DTGLabelTextUnit dtgLTUT2P9;
        private DTGLabelTextUnit dtgLTUT2P8;
        private DTGLabelTextUnit dtgLTUT2P7;
        private DTGLabelTextUnit dtgLTUT2P6;
        private DTGLabelTextUnit dtgLTUT2P5;
        private DTGLabelTextUnit dtgLTUT2P4;
        private DTGLabelTextUnit dtgLTUT2P3;
        private DTGLabelTextUnit dtgLTUT2P2;
        private DTGLabelTextUnit dtgLTUT2P1;
        private DTGLabelTextUnit dtgLTUT7P9;
        private DTGLabelTextUnit dtgLTUT7P8;
        private DTGLabelTextUnit dtgLTUT7P7;
        private DTGLabelTextUnit dtgLTUT7P6;
        private DTGLabelTextUnit dtgLTUT7P5;
        private DTGLabelTextUnit dtgLTUT7P4;
        private DTGLabelTextUnit dtgLTUT7P3;
        private DTGLabelTextUnit dtgLTUT7P2;
        private DTGLabelTextUnit dtgLTUT7P1;
        private DTGLabelTextUnit dtgLTUT6P9;
        private DTGLabelTextUnit dtgLTUT6P8;
        private DTGLabelTextUnit dtgLTUT6P7;
        private DTGLabelTextUnit dtgLTUT6P6;
        private DTGLabelTextUnit dtgLTUT6P5;
        private DTGLabelTextUnit dtgLTUT6P4;
        private DTGLabelTextUnit dtgLTUT6P3;
        private DTGLabelTextUnit dtgLTUT6P2;
        private DTGLabelTextUnit dtgLTUT6P1;
        private DTGLabelTextUnit dtgLTUT5P9;
        private DTGLabelTextUnit dtgLTUT5P8;
        private DTGLabelTextUnit dtgLTUT5P7;
        private DTGLabelTextUnit dtgLTUT5P6;
        private DTGLabelTextUnit dtgLTUT5P5;
        private DTGLabelTextUnit dtgLTUT5P4;
        private DTGLabelTextUnit dtgLTUT5P3;
        private DTGLabelTextUnit dtgLTUT5P2;
        private DTGLabelTextUnit dtgLTUT5P1;
        private DTGLabelTextUnit dtgLTUT4P9;
        private DTGLabelTextUnit dtgLTUT4P8;
        private DTGLabelTextUnit dtgLTUT4P7;
        private DTGLabelTextUnit dtgLTUT4P6;
        private DTGLabelTextUnit dtgLTUT4P5;
        private DTGLabelTextUnit dtgLTUT4P4;
        private DTGLabelTextUnit dtgLTUT4P3;
        private DTGLabelTextUnit dtgLTUT4P2;
        private DTGLabelTextUnit dtgLTUT4P1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnReset_9_9;
        private DTGLabel dtgLBLPressUnit;
        private DTGLabel dtgLBLTempUnit;
        private MVTestButton mvTestButton1;
        /// <summary>
        /// Source name passed to the debug trace when a reset fails.
        /// </summary>
        private string strComponentName = "EasySetup - Compressibility Factor 9x7";
        #endregion

        /// <summary>
        /// Builds the child controls. RefreshStrings dereferences gbCompressFactors and
        /// btnReset_9_9, so it relies on them being set here first.
        /// </summary>
        public Medium_CompressibilityFactor_EasySetup()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
        }

        #region "RefreshStrings"
        /// <summary>
        /// Method to refresh the strings of the controls
        /// </summary>
        /// <param name="alwaysView">IAlwaysView object</param>
        internal void RefreshStrings(IAlwaysView alwaysView)
        {
            // The keys are the designer texts, so a second call loads the same keys again.
            gbCompressFactors.Text = alwaysView.LoadResString(CompressibilityFactorLayout.GroupTextId);
            // Only the group box and the button get new text; the labels and fields keep whatever
            // text they already had.
            btnReset_9_9.Text = alwaysView.LoadResString(CompressibilityFactorLayout.ResetTextId);
        }
        #endregion

        #region Controls Events

        private void btnReset_9_9_Click(object sender, System.EventArgs e)
        {
            try
            {
                int x = 0;
              
                int y = 0;

                // Runs before any table write, so if it throws a NullReferenceException, no cell
                // is reset.
                Helper.CalculatePressureTemperatureRange();
                // y runs 0 to 8 (nine rows) and x runs 0 to 6 (seven columns), giving 63 keys. For
                // example, y=2, x=5 gives "flowComprFactGasTable_2_5". Every cell is set to 1f,
                // whatever it held before.
                for (y = 0; y <= 8; y++)
                {
                    for (x = 0; x <= 6; x++)
                        Helper.UpdateFloatSVDObject("flowComprFactGasTable_" + y + "_" + x, 1f);
                }
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught; any other exception reaches the click
                // caller. A failure partway through the loops leaves the earlier cells at 1 and
                // the later ones unchanged.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Exception,"Error occured in Reset 9x7:"+ ex.Message);
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components may never have been created, so it is checked before disposing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always called, including on the finalizer path where disposing is false and managed
            // children are left alone.
            base.Dispose(disposing);
        }
        #endregion

    }
}
#endregion
