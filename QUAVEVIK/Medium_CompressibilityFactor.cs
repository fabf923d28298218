/*
 * A Windows Forms control that groups a grid of label-text-unit fields with pressure and
 * temperature unit labels, and offers a reset button for the compressibility factor table.
 * RefreshStrings fills in the localized captions of the group box and reset button through an
 * IAlwaysView. The reset handler asks Helper to work out the pressure and temperature range. It
 * then writes 1 into every one of the 63 table entries, keyed by row and column index. Dispose
 * releases the component container before handing off to the base control.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELDEVIO;
namespace QUAVEVIK
{
    /// <summary>
    /// Parameterise MV Medium Component For Compressibility factor
    /// </summary>
    public sealed partial class Medium_CompressibilityFactor : UserControl
    {
        #region Private Variables
        /// <summary>
        /// Container for non-visual components, disposed in Dispose when the control is disposed
        /// with disposing set to true; it may stay null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbCompressFactors;
        /// <summary>
        /// Seven fields named T1 to T7 with no P part; together with the nine P1 to P9 fields below
        /// they match the seven columns and nine rows the reset loop walks.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP2;
        /// <summary>
        /// Sixty-three fields named by a T index of 1 to 7 and a P index of 1 to 9, one for each T
        /// and P pair, the same count as the 9 by 7 entries reset by btnReset_9_9_Click.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT7P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT6P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT5P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT4P1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its click handler is btnReset_9_9_Click, and RefreshStrings sets its caption.
        /// </summary>
        private System.Windows.Forms.Button btnReset_9_9;
        private DTGLabel dtgLBLPressUnit;
        private DTGLabel dtgLBLTempUnit;
        private MVTestButton mvTestButton1;

        /// <summary>
        /// Name of the component for debugging purpose
        /// </summary>
        private string strComponentName = "Parameterize - Compressibility Factor 9x7";

        #endregion
        /// <summary>
        /// Construc Medium_CompressibilityFactor 
        /// </summary>
        public Medium_CompressibilityFactor()
        {
            // Builds the child controls; RefreshStrings writes to gbCompressFactors and
            // btnReset_9_9, so it only works on a control that has been constructed this way.
            InitializeComponent();
        }
        /// <summary>
        /// Method to get the localized string
        /// </summary>
        /// <param name="alwaysView">AlwaysView Instance</param>
        internal void RefreshStrings(IAlwaysView alwaysView)
        {
            // The keys are the designer texts, so a second call loads the same keys again.
            gbCompressFactors.Text = alwaysView.LoadResString(CompressibilityFactorLayout.GroupTextId);
            // The caption comes from the resource id in CompressibilityFactorLayout, so the button
            // text follows the view's language rather than the text set at design time.
            btnReset_9_9.Text = alwaysView.LoadResString(CompressibilityFactorLayout.ResetTextId);
        }
        #region Event Handlers
        /// <summary>
        /// Implements the event handler for Reset Button
        /// and resets the Compress factor table value
        /// </summary>
        /// <param name="sender">Object corresponding to the PB</param>
        /// <param name="e">arguments corresponding to the even</param>
        private void btnReset_9_9_Click(object sender, EventArgs e)
        {
            // Only a NullReferenceException is caught here; any other exception thrown by Helper
            // leaves this click handler.
            try
            {
                int icnt = 0;
                int jcnt = 0;
                // Runs before any table entry is written, so a NullReferenceException here leaves
                // every entry unchanged.
                Helper.CalculatePressureTemperatureRange();
                // jcnt runs 0 to 8 inclusive (9 rows) and icnt runs 0 to 6 inclusive (7 columns),
                // giving 63 keys in all.
                for (jcnt = 0; jcnt <= 8; jcnt++)
                {
                    for (icnt = 0; icnt <= 6; icnt++)
                    {
                        // The key joins the prefix with both indices, for example jcnt 2 and icnt
                        // 5 give "flowComprFactGasTable_2_5", and each entry is set to 1.
                        Helper.UpdateFloatSVDObject("flowComprFactGasTable_" + jcnt + "_" + icnt, 1f);
                    }
                }
            }
            catch (NullReferenceException nullExcp)
            {
                // If the exception is raised partway through the loop, the calls already made keep
                // their value of 1 and the loop does not resume, so the table can end up partly
                // reset.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.FATAL_ERROR, "Error occured in Reset 9x7:" + nullExcp.Message);
            }

        }
        #endregion
        /// <summary>
        /// Releases the resources used by the control
        /// </summary>
        /// <param name="disposing">true to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: the container is only touched on an explicit dispose, and
            // only if one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when components is null or disposing is false, so the base
            // control releases its own resources.
            base.Dispose(disposing);
        }
    }
}
