using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;


namespace QUAVEVIK
{
    public sealed partial class DiagnosisOverview : UserControl, IView, IResource
    {
        #region "Private Implementation "

        /// <summary>
        /// switches the diagnosis overview between normal and simulation mode when the simulation status changes
        /// </summary>
        /// <param name="currentSimulationStatus">current Simulation Status</param>
        private void HandleDiagnosisSimulation(int currentSimulationStatus)
        {
            // Runs only when the status differs from the last one handled, so repeated reports of
            // the same status do not rebuild the trees or clear recorded alarms.
            if (currentSimulationStatus != intSimulationStatus)
            {
                // Status 1 selects simulation mode; any other value is treated as normal mode.
                if (currentSimulationStatus == 1)
                {
                    this.chkSimOffOn.Checked = true;
                    ShowOverviewSimln();
                    blnSimlnMode = true;

                    // Recorded alarms and their list view entries are cleared together so the
                    // lists stay consistent with what is shown.
                    if (prntlstviewDiagnosisRec.Items.Count > 0)
                    {
                        lstAlarms.Clear();
                        lstExAlarms.Clear();
                        prntlstviewDiagnosisRec.Items.Clear();
                    }

                    diagnosisTreeSimln.ClearNodes();
                    diagOverviewTree.ClearNodes();

                    diagnosisTreeSimln.Initialize(objAlwaysView, DiagnosisControlType.OverviewSimulation);
                    diagnosisTreeSimln.ClearCheckState();

                    InitOverviewDiag();
                    InitSimlnDiag();

                    // Protocol recording is switched off and locked while simulating; it is
                    // enabled again when leaving simulation mode.
                    this.ChkStartProtolRec.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    this.ChkStartProtolRec.Enabled = false;

                    blnInitializing = false;
                }
                else
                {
                    this.chkSimOffOn.Checked = false;
                    blnSimlnMode = false;

                    ShowOverview();
                    this.ChkStartProtolRec.Enabled = true;

                    diagOverviewTree.ClearNodes();
                    diagnosisTreeSimln.ClearNodes();

                    InitOverviewDiag();
                    InitSimlnDiag();

                    diagOverviewTree.Initialize(objAlwaysView, DiagnosisControlType.Overview);

                    blnInitializing = false;
                }
                // Stored last, after the mode switch has run, so the next call compares against
                // this status.
                intSimulationStatus = currentSimulationStatus;
            }
        }

        #endregion
    }
}
