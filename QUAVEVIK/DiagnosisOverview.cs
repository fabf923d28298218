/*
 * Shows a device's diagnosis overview, switching between a normal tree and a simulation tree
 * according to the device's simulation status. The frame hands in an item manager through
 * SetAppletItemManagRef, which registers the status and command 199 items and applies the current
 * status at once. Later changes reach NotifyChanged, which routes status changes to
 * HandleDiagnosisSimulation and stores changed condition codes in the slot of the current mode.
 * Each mode switch empties both trees, resets both condition slots and rebuilds the tree of the
 * new mode. Destroy unregisters the view and drops the items, after which notifications are
 * ignored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;


namespace QUAVEVIK
{
    public sealed partial class DiagnosisOverview : UserControl, IView, IResource
    {
        #region "Variables"

        /// <summary>
        /// Item of the device's simulation status: 1 simulation, any other value normal mode.
        /// </summary>
        private const string SimulationStatusItem = "diagSimulationStatus";

        /// <summary>
        /// Item of the 14 condition codes of command 199.
        /// </summary>
        private const string Command199Item = "diagCommand199Conditions";

        /// <summary>
        /// DTM object given by the frame; it loads the texts and resources.
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// Items of this view.
        /// </summary>
        private DTGSVItems objDtgItems;

        /// <summary>
        /// Recorded alarms and extended alarms.
        /// </summary>
        private readonly List<string> lstAlarms = new List<string>();
        private readonly List<string> lstExAlarms = new List<string>();

        /// <summary>
        /// Simulation status handled last; none before the first one.
        /// </summary>
        private int intSimulationStatus = -1;

        /// <summary>
        /// Chooses the condition slot NotifyChanged writes to: true selects [1], false selects [0].
        /// </summary>
        private bool blnSimlnMode;
        /// <summary>
        /// Cleared at the end of every status switch in HandleDiagnosisSimulation.
        /// </summary>
        private bool blnInitializing = true;
        private bool blnunregister;
        private bool blndontunregister;

        /// <summary>
        /// Condition codes held for the normal overview [0] and for simulation [1]; null when reset.
        /// </summary>
        private readonly double[][] arrConditionCodes = new double[2][];

        #endregion

        /// <summary>
        /// Creates the overview for the frame's DTM object.
        /// </summary>
        /// <param name="alwaysView">The frame's always view</param>
        public DiagnosisOverview(IAlwaysView alwaysView)
        {
            // The resource lookups of IResource forward to this object, and both trees are
            // initialized with it.
            this.objAlwaysView = alwaysView;
            InitializeComponent();
        }

        #region "Display"

        /// <summary>
        /// Hides the simulation tree before showing the normal one, so only one tree is visible at
        /// a time.
        /// </summary>
        private void ShowOverview()
        {
            diagnosisTreeSimln.Visible = false;
            diagOverviewTree.Visible = true;
        }

        private void ShowOverviewSimln()
        {
            diagOverviewTree.Visible = false;
            diagnosisTreeSimln.Visible = true;
        }

        /// <summary>
        /// Clears slot [0], so the next command 199 value in normal mode is stored without
        /// comparison.
        /// </summary>
        private void InitOverviewDiag()
        {
            arrConditionCodes[0] = null;
        }

        /// <summary>
        /// Clears slot [1] in the same way for simulation mode.
        /// </summary>
        private void InitSimlnDiag()
        {
            arrConditionCodes[1] = null;
        }

        #endregion

        #region "IView"

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A null from Register ends setup with ERROR; because of the short-circuit, command
            // 199 is not registered when the status item fails.
            if (objDtgItems.Register(DataTypeId.UnsignedByte, SimulationStatusItem, false, DTGSVItemType.Standard) == null
                || objDtgItems.Register(DataTypeId.UnsignedByte, Command199Item, false, DTGSVItemType.Standard) == null)
            {
                return ViewResult.ERROR;
            }
            // Applies the current status right away, so the right tree shows before any change
            // notification. Since intSimulationStatus starts at -1 and an unsigned byte converts
            // to 0 or more, this first call always switches.
            HandleDiagnosisSimulation(Convert.ToInt32(objDtgItems.GetItemCurrentValue(SimulationStatusItem)));
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Ignores notifications that arrive before setup, after Destroy, or for handles not
            // registered here.
            DTGSVItem item = objDtgItems == null ? null : objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (item == null)
            {
                return ViewResult.OK;
            }
            object value = objDtgItems.GetItemCurrentValue(item);
            switch (item.ItemName)
            {
                case SimulationStatusItem:
                    HandleDiagnosisSimulation(Convert.ToInt32(value));
                    break;
                case Command199Item:
                    double[] conditions = (double[])value;
                    // Index 1 holds simulation codes and index 0 normal codes.
                    int mode = blnSimlnMode ? 1 : 0;
                    // A null slot, reset at each mode switch, takes the first array without
                    // comparison. Otherwise a value equal to the stored one by IsDataEqual is
                    // skipped, so repeats are not passed on.
                    if (arrConditionCodes[mode] == null || !IsDataEqual(conditions, arrConditionCodes[mode]))
                    {
                        arrConditionCodes[mode] = conditions;
                        UnRegistercommand199(item.ItemName, arrConditionCodes[mode]);
                    }
                    break;
            }
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            if (objDtgItems != null)
            {
                // Unregisters the view before disposing the items. Setting the field to null makes
                // a second Destroy do nothing and makes NotifyChanged ignore later calls.
                objDtgItems.AppletItemManager.fncUnRegisterView(this);
                objDtgItems.Dispose();
                objDtgItems = null;
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        #endregion

        #region "IResource"

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Forwards to the frame's object and returns null when there is none; the image and
            // text lookups below behave the same way.
            return objAlwaysView == null ? null : ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return objAlwaysView == null ? null : ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return objAlwaysView == null ? null : ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            ((IResource)objAlwaysView).PerformAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        #region "Private Implementation "

        /// <summary>
        /// switches the diagnosis overview between normal and simulation mode when the simulation status changes
        /// </summary>
        /// <param name="currentSimulationStatus">current Simulation Status</param>
        private void HandleDiagnosisSimulation(int currentSimulationStatus)
        {
            // Acts only when the status differs from the last one handled, so repeated
            // notifications of the same status change nothing. Example: 0 then 1 switches twice; a
            // second 1 is skipped.
            if (currentSimulationStatus != intSimulationStatus)
            {
                // Only the value 1 means simulation; 0 and every other value take the normal
                // branch.
                if (currentSimulationStatus == 1)
                {
                    this.chkSimOffOn.Checked = true;
                    ShowOverviewSimln();
                    blnSimlnMode = true;

                    // The two alarm lists are cleared together with the recorded list view, and
                    // only when the view has entries.
                    if (prntlstviewDiagnosisRec.Items.Count > 0)
                    {
                        lstAlarms.Clear();
                        lstExAlarms.Clear();
                        prntlstviewDiagnosisRec.Items.Clear();
                    }

                    // Both trees are emptied before only the simulation tree is rebuilt.
                    diagnosisTreeSimln.ClearNodes();
                    diagOverviewTree.ClearNodes();

                    diagnosisTreeSimln.Initialize(objAlwaysView, DiagnosisControlType.OverviewSimulation);
                    diagnosisTreeSimln.ClearCheckState();

                    // Both condition slots are reset, so codes from the previous mode are never
                    // compared with the new ones.
                    InitOverviewDiag();
                    InitSimlnDiag();

                    // Protocol recording is unchecked and locked during simulation. The normal
                    // branch re-enables it but does not check it again.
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

                    // Both trees and both slots are cleared before only the overview tree is
                    // rebuilt.
                    diagOverviewTree.ClearNodes();
                    diagnosisTreeSimln.ClearNodes();

                    InitOverviewDiag();
                    InitSimlnDiag();

                    diagOverviewTree.Initialize(objAlwaysView, DiagnosisControlType.Overview);

                    blnInitializing = false;
                }
                // Stored only after the switch has finished, for the comparison on the next call.
                intSimulationStatus = currentSimulationStatus;
            }
        }

        #endregion
    }
}
