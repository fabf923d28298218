#region Using Directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DRAVEVIO.DTM500.Library;
using TELDEVIO;
using Jigfdt.Fdt100;

#endregion

namespace QUAVEVIK
{
    /// <summary>
    /// Summary description for CommunicationProtocol.
    /// </summary>	
    public sealed partial class CommunicationProtocol : System.Windows.Forms.UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Variables

        /// <summary>
        /// DTM SV Items object
        /// </summary>
        private DTGSVItems objSVItems;

        /// <summary>
        /// IFDTManager callback object
        /// 
        /// IFDTManagerCallback object represents FDT frame communication service provider object.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;

        /// <summary>
        /// IAlwaysView object
        /// 
        /// IAlwaysView object represents DTM object, it is an FDT interface. All DTM object 
        /// are inherited from IALwaysView.
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// Component name variable used in debugger
        /// </summary>
        private string strComponentName = "Extras";

        /// <summary>
        /// Holds the value of "FDTInvokeIdHdl" app item handle
        /// </summary>
        private int intFDTInvokeIdHdl = -1;

        /// <summary>
        /// Holds the value of "FDTOperationHdl" app item handle
        /// </summary>
        private int intFDTOperationHdl = -1;

        /// <summary>
        /// Holds the value of "FDTActiveXViewNameHdl" app item handle
        /// </summary>
        private int intFDTActiveXViewNameHdl = -1;

        /// <summary>
        /// Context help id of this view.
        /// </summary>
        private int intContextHelpId = 1320;

        /// <summary>
        /// The invoke ID passed by the container for the initial activation.
        /// </summary>
        private string strInvokeID;

        /// <summary>
        /// Controls whether the resources are disposed or not.
        /// </summary>
        bool blnDisposed = false;

        /// <summary>
        /// Interface for AppletItemManager object.
        /// </summary>
        IAppletItemManager objAppletItemManager = null;

        /// <summary>
        /// Interface for IView Object.
        /// </summary>
        IView objIView = null;

        /// <summary>
        /// Interface for IViewHelp Object, that will provide help update on need basis.
        /// </summary>
        IDlgHelp objHelp = null;

        /// <summary>
        /// Check whether DTM is locked using FDT
        /// </summary>
        bool blnFdtLocked;

        /// <summary>
        /// Dlg class object
        /// </summary>
        Dlg objDlg;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public CommunicationProtocol()
        {
            InitializeComponent();

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            // The help button, the help menu item and F1 (HelpRequested) all open the same help
            // handler.
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);
            // The tree panel stays collapsed until LoadTreeNodes finds child nodes to show.
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;

            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);
            dtgHeaderBar1.PrintButtonClick += new System.EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new System.EventHandler(dtgHeaderBar1_PrintButtonClick);


        }

        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            IView objView = new DTMPrintView();

            // The print view is shown only if the applet item manager accepts its registration.
            GeneralCodes gResult = objAppletItemManager.fncRegisterView(objView);

            if (gResult == GeneralCodes.OK)
            {
                objView.Show();
            }
        }
        #endregion

        #region Properties

        #region Implementation of IResource

        /// <summary>
        /// It is implemented to extract resources, from the Library.
        /// </summary>
        /// <param name="ResourceId">Id of the resource whcih need to be extracted</param>
        /// <returns>
        /// returns image extracted from the library
        /// </returns>
        Icon IResource.GetIconFromResource(String ResourceId)
        {
            // Before Init has run, objAlwaysView is null, and every resource lookup returns null.
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// It is implemented to extract resources, from the Library.
        /// </summary>
        /// <param name="ResourceId">Id of the resource whcih need to be extracted</param>
        /// <returns>
        /// returns image extracted from the library
        /// </returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// It is implemented to extract resources, from the Library.
        /// </summary>
        /// <param name="ResourceId">Id of the resource whcih need to be extracted</param>
        /// <returns>
        /// returns text  extracted from the library.
        /// </returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// This Property is to control the disabling or enabling of title menu buttons
        /// when the DLL mentioned launches inside MDI container or on it's own.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only the true case is handled. Setting false leaves the header bar as it is.
                if (value)
                {
                    // When the view runs inside an MDI container, it drops its own menu, status
                    // bar, device buttons, help and print. Only the toolbar is left.
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.EnableFromDeviceButton = false;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    this.dtgHeaderBar1.EnableButtonDataBase = false;
                    this.dtgHeaderBar1.EnableButtonDevice = false;
                     this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                   
                }
            }
        }

        /// <summary>
        /// This method is called to log audit trail  when the user changes the parameter values from  default values in easy set up wizard.
        /// </summary>
        /// <param name="ParameterName">Parameter name to be logged</param>
        /// <param name="ChangedFrom">old value</param>
        /// <param name="ChangedTo">new value</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit entries are passed straight to the frame manager.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo); 
        }

        /// <summary>
        /// This method will be used to perform any control calculation during the proces of Parameter observation .
        /// The device management framework will call this method automatically with a dataState 
        /// of parameter observation.
        /// DTM developer is supposed to handle this state in their DTM resource,
        /// if requried.
        /// </summary>
        /// <param name="ParameterState">State of the Parameter which needs to be handled.</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// Implemetation of IResource.
        /// The device management framework will invoke this method once when ever DTM is launching from easySetUp wizard. DTM developer is supposed to inform the DTM resource
        /// that the DTM is launched from  EasySetUp wizard page
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// Whenever DTM is launched from EasySetup,
        /// the device management framework will call this method to get
        /// the index of the next control to be selected etc....
        /// DTM developer is supposed to return the ok message box details
        /// if any scenario comes like "device is not connected properly etc.."
        /// </summary>
        /// <param name="NextControlIndex">Index of the Next control name to be selected</param>
        /// <param name="IsLastControl">whether the current control is the last user control</param>
        /// <param name="IsError">whether the any error has taken place while furnishing the identification values </param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion


        #endregion

        #region Methods

        /// <summary>
        /// Apply resource for UI elements.
        /// </summary>
        private void ApplyResources()
        {
            if (objAlwaysView != null)
            {
                lblWindowName.Text = objAlwaysView.LoadResString("DTM_COMMUNICATION_PROTOCOL");
                grpCommunicationProtocol.Text = objAlwaysView.LoadResString("DTM_COMMUNICATION_PROTOCOL");
                lblHint1.Text = objAlwaysView.LoadResString("DTM_PROTOCOL_HINT1");
                lblHint2.Text = objAlwaysView.LoadResString("DTM_PROTOCOL_HINT2");
            }
        }

        /// <summary>
        /// Apply user access level for UI elements.
        /// </summary>
        private void ApplyUserAccess()
        {
            // The lock state decides the button set first. The user-level checks below run
            // afterwards and can only narrow it further.
            blnFdtLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);

            // A locked DTM leaves only the second button, relabelled as Close, so nothing can be
            // committed.
            if (blnFdtLocked == true)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }

            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            // Saving to the database follows the lock state unless the user level below turns it
            // off.
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !blnFdtLocked;

            // Levels other than Observer and Maintenance keep the settings made above.
            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.Observer:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                case SV4USER.Maintenance:
                    // Maintenance loses printing as well. Observer keeps it and gets the device
                    // button.
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }

            // Observer and Maintenance get only the Close button, whatever the lock state is.
            if (objAlwaysView.UserLevel == SV4USER.Observer || objAlwaysView.UserLevel == SV4USER.Maintenance)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
        }
        /// <summary>
        /// Handle when a user clicks on close button in the header bar.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSVItems.CloseActivex(strInvokeID);
        }
        /// <summary>
        /// Handle when a user clicks on About button under Help menu.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void AboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The invoke id and the view name are written first. The operation request is written
            // last, so its arguments are already in place when it is set.
            GeneralCodes gResult = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);

            // Each failed write shows an error but does not stop the next write, so all three are
            // always attempted.
            if (gResult != GeneralCodes.OK)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.SV_ERR, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));


            // This names the view that the open request refers to.
            gResult = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");

            if (gResult != GeneralCodes.OK)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.SV_ERR, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));

            gResult = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");

            if (gResult != GeneralCodes.OK)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.SV_ERR, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
        }
        /// <summary>
        /// Handle when a user clicks on toolbar button under menu.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }
        /// <summary>
        /// Handle when a user clicks on Identification button under MENU bar.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked == true)
            {
                this.dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                this.dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }
        /// <summary>
        /// show the header bar according to the setting.
        /// </summary>
        private void ShowHeaderBar()
        {
            // Four combinations of the toolbar and identification check states map to the header
            // bar display modes.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }
        /// <summary>
        /// Handle when a user clicks on hide identification button..
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // The menu check state is kept in step with the header button, then the layout is
            // refreshed.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }
        /// <summary>
        /// Handle when a user clicks on navigation button for tree structure .
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item and the header button both toggle the tree panel. Each one updates the
            // other's state.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked == true)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Handle when a user clicks on Help button under menu.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strHelpFileName = objSVItems.FetchHelpFileName();

            // An empty help file name means no help is configured. It is traced and no help window
            // opens.
            if (strHelpFileName.Length == 0)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "No Help file specified");
                return;
            }

            // The help file is opened for the frame's country code.
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHelpFileName);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Both IView.Destroy and PrepareToRelease call this method. The flag makes every
                // call after the first one do nothing.
                if (blnDisposed)
                    return;

                if (dtgCtrlItemHandler1!= null)
                {
                    // The control handler is unregistered before the SV items are released.
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }
                objFDTManagerRef = null;

                //Unsubscribing the events
                if (objAlwaysView != null)
                {
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                    objAlwaysView.UserLevelChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelChanged);
                    objAlwaysView.ConnectStateChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_ConnectStateChanged);
                    objAlwaysView = null;
                }

                dtgCtrlItemHandler1 = null;

                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, ex.Message);
            }
            finally
            {
                // This repeats the SV item release for the case where the exception came before
                // it. On the normal path objSVItems is already null and this block is skipped.
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }
            }

        }
        /// <summary>
        /// On Critical error, close the active X and handle the exception
        /// </summary>
        /// <param name="ex">the exception that occurred</param>
        private void CloseOnError(NullReferenceException ex)
        {
            // This calls the Cancel handler, so the view discards its changes and closes as on a
            // normal cancel.
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SV_FATAL, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "Exception:" + ex.Message);
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "Stack Trace :" + ex.StackTrace);
        }
        /// <summary>
        /// Handle when a user clicks on ok button in the edit tool.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // Ok commits and then closes without reading the values back from the device.
            SaveChanges();//writing values to server without re-reading.
            objSVItems.CloseActivex(strInvokeID);
        }
        /// <summary>
        /// Handle when a user clicks on apply button in the edit tool.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
        }
        /// <summary>
        /// Handle when a user clicks on Save Changes
        /// </summary>
        private void SaveChanges()
        {

            #region Commit the data into Device/File
            // Changes are always committed. The write sequence sends them to the device only while
            // it is connected.
            dtgCtrlItemHandler1.CommitDataChanges();

            #region Executing the Sequence
            if (objAlwaysView.IsConnected == true)
            {
                // A failed start of the write sequence is only traced. The committed data is kept
                // and nothing is shown to the user.
                GeneralCodes gResult = objAlwaysView.ForceSequence("CommunicationProtocol_Write");
                if (gResult != GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, " Error in Starting Sequence");
                }
            }
            #endregion
            #endregion


        }
        /// <summary>
        /// Handle when a user clicks on cancel button in the edit tool.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Pending changes are discarded before the view closes.
                dtgCtrlItemHandler1.DiscardDataChanges();
                objSVItems.CloseActivex(strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }

        }

        /// <summary>
        /// Handle when a user clicks on Navigation button.
        /// </summary>
        /// <param name="sender">the object which raised the event</param>
        /// <param name="e">the arguments sent by the event</param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {

            // The navigation button and the menu item mirror each other here, as in
            // NavigationToolStripMenuItem_Click.
            if (dtgHeaderBar1.CheckNavigationButton == true)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer1.Panel1Collapsed = true;

            }
        }

        /// <summary>
        /// Eventhandler for culture change.
        /// </summary>
        /// <param name="sender">Object which raised event</param>
        /// <param name="e"><see cref="CustomEventArgs"/>holds data between frame nad DTM</param>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Culture changes can come from a frame thread, so the resource update is posted to
            // the control's thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyResources));
            }
            else
            {
                ApplyResources();
            }
        }
        /// <summary>
        /// Consolidate all the GUI operations and perform at one point
        /// </summary>
        private void PerformGUIOperations()
        {
            // Resources are applied before ApplyUserAccess, which sets the button texts from
            // resources itself.
            this.ApplyResources();
            this.RegisterEvent();
            this.ApplyUserAccess();
            LoadTreeNodes();
        }
        /// <summary>
        /// Register for the events .
        /// </summary>
        private void RegisterEvent()
        {
            try
            {                
                this.objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);

               
                this.objAlwaysView.UserLevelChanged += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelChanged);
                this.objAlwaysView.ConnectStateChanged += new EventHandler<CustomEventArgs>(objAlwaysView_ConnectStateChanged);
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "NullReferenceException in RegisterEvent");
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "Exception:" + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "Stack Trace :" + ex.StackTrace);
            }
        }
        /// <summary>
        /// EventHandler to get connectionState changed event
        /// </summary>
        /// <param name="sender">Object which raised the event</param>
        /// <param name="e">Event argments</param>
        private void objAlwaysView_ConnectStateChanged(object sender, CustomEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.EnableView));
                }
                else
                {
                    this.EnableView();

                }
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "NullReferenceException in objAlwaysView_ConnectStateChanged " + ex.Message);
            }
        }
        /// <summary>
        /// Method used to enable or disable view controls on basis of navigation change
        /// </summary>
        private void EnableView()
        {
            // While the device is disconnected, the whole control is disabled.
            this.Enabled = objAlwaysView.IsConnected;
        }

        /// <summary>
        /// Eventhandler for UserLevel change.
        /// </summary>
        /// <param name="sender">Object which raised event</param>
        /// <param name="e"><see cref="CustomEventArgs"/>holds data between frame nad DTM</param>
        private void objAlwaysView_UserLevelChanged(object sender, CustomEventArgs e)
        {
            // User-level changes are marshalled to the control's thread in the same way as culture
            // changes.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    ApplyUserAccess();
                }));
            }
            else
            {
                ApplyUserAccess();
            }
        }

        private void LoadTreeNodes()
        {
            // The root node and its child use the same resource id.
            TreeHelper.MakeTree(ref navigationTree, "DTM_COMMUNICATION_PROTOCOL", "DTM_COMMUNICATION_PROTOCOL");
            // The navigation button stays disabled unless the root has at least one child. Only
            // then is the tree panel shown and expanded.
            dtgHeaderBar1.EnableNavigationButton = false;
            if (navigationTree.Nodes.Count != 0)
            {
                // The root is drawn in bold, based on the control font.
                navigationTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                if (navigationTree.Nodes[0].Nodes.Count > 0)
                {
                    navigationTree.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    navigationTree.ExpandAll();
                }
            }
            
        }
        #endregion

        #region Implementation of IView IMPLEMENTATION

        /// <summary>
        /// Destroy() is a method in the IView Interface. This methode is called by  FDT Frame to
        /// destroy view object. We have to do cleanup here.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease both end in Cleanup, which runs only once.
            this.Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide() is a method in the IView Interface. This methode is called by  FDT Frame to
        /// hide this view Object.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// NotifyChanged() is a method in the IView Interface. This methode is called by FDT Frame to
        /// notify the view about the stateInfo of a Application item.
        /// </summary>
        /// <param name="lAppletItemHandle">Application item handle number</param> 
        /// <param name="bShadowValue">Value of the entry indicated by lAppletItemHandle</param> 
        /// <param name="lStateInfo">State info , like new value ,or dirty value etc.</param>
        /// <param name="lUserlong">not used.</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // A state equal to exactly NoErrorVerdictFlag carries no change for this view and is
            // acknowledged at once. The later checks test single bits, so combined states get past
            // this one.
            if (lStateInfo == (int)AppletItemState_Flags.NoErrorVerdictFlag)
            {
                return ViewResult.OK;
            }

            //Do not consider if it is fetchedValue state. 
            if ((lStateInfo & (int)AppletItemState_Flags.StateFetchedValuesFlag) != 0)
            {
                return ViewResult.OK;
            }
            //State Info with bit flag STATE_WRITING_FROMDEVICE_FLAG is set, then return
            if ((lStateInfo & (int)AppletItemState_Flags.StateWritingFromDevice) != 0)
            {
                return ViewResult.OK;
            }

            // Notifications can still arrive after Cleanup has released objSVItems. ERROR is
            // returned then, because there is no item table to look the handle up in.
            if (objSVItems == null)
                return ViewResult.ERROR;

            DTGSVItem tempDTGSvItem = objSVItems.GetItemByHandle(lAppletItemHandle);
            object objValue = objSVItems.GetItemCurrentValue(tempDTGSvItem);

            // Only the three private items registered in SetAppletItemManagRef are acted on. Every
            // other handle falls through and returns OK.
            switch (tempDTGSvItem.ItemName)
            {
                case "&&private_Fdt&&Locked":
                    // The lock flag is read again from the item, not taken from objValue, and then
                    // ApplyUserAccess rebuilds the buttons for the new lock state.
                    blnFdtLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                    ApplyUserAccess();
                    break;

                // Both prepare-to-release items share one branch. A true value on either one
                // closes the view. A false value leaves it open.
                case "&&private&&PreparetoReleaseComm":

                case "&&private&&PreparetoRelease":

                    // The value is converted with the frame culture, so it is parsed the same way
                    // as the lock flag in ApplyUserAccess.
                    bool blnValue = Convert.ToBoolean(objValue, objAlwaysView.CurrentFrameCulture);
                    if (blnValue == true)
                    {
                        objSVItems.CloseActivex(strInvokeID);
                    }

                    break;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// SetAppletItemManagRef() is a method in the IView Interface. This methode
        /// is called by FDT Frame  to give the AppletItemManager reference to the View.
        /// This function is called when a view object is registered by the FDT Frame.
        /// </summary>
        /// <param name="lViewHandle">View handle</param> 
        /// <param name="clsAppletItemManager">Refrence to AppletItemManager object</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objDlg = Dlg.GetInstance;

                // If the FDT items cannot be registered, the method stops before any handles are
                // fetched and reports ERROR.
                if (objSVItems.RegisterFDTItems() == false)
                {
                    return ViewResult.ERROR;
                }

                // RegisterObjects fills the three handles that AboutToolStripMenuItem_Click later
                // writes through, at the manager that gave the view handle.
                objAppletItemManager = clsAppletItemManager;
                this.RegisterObjects(lViewHandle);

                //PREPARE TO RELEASE
                if (objSVItems.Register(DataTypeId.Bool, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.ActiveX_Applet) == null)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "Failed to Register private applet item prepare to release comm");

                if (objSVItems.Register(DataTypeId.Bool, "&&private&&PreparetoRelease", false, DTGSVItemType.ActiveX_Applet) == null)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "Failed to Register private applet item prepare to release");

                if (objSVItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.ActiveX_Applet) == null)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "Failed to Register the Private Applet Item FDT LOCKED");
                }

                // This returns OK even when one of the private items failed to register.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception here is traced and reported to the frame as ERROR.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// RegisterObjects is used to register the objects for this view 
        /// </summary>
        /// <param name="viewHandle">Handle to this view</param>
        private void RegisterObjects(int viewHandle)
        {
            //FDT Invoke ID string
            GeneralCodes gResult = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref intFDTInvokeIdHdl, 0, 0);

            // A failed registration leaves the handle at its initial -1, and only an info message
            // is shown.
            if (gResult != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SV_INFO, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                // After the handle has been obtained, this view is detached from the item, so
                // NotifyChanged gets no calls for it.
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTInvokeIdHdl, false);
            }

            //ActiveX_ViewName
            gResult = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false,viewHandle, ref intFDTActiveXViewNameHdl, 0, 0); 

            if (gResult != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SV_INFO, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTActiveXViewNameHdl, false);
            }

            //Fdt Operations
            gResult = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref intFDTOperationHdl, 0, 0);

            if (gResult != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SV_INFO, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTOperationHdl, false);
            }
        }

        /// <summary>
        /// Show() is a method in the IView Interface.This methode is called by  FDT Frame to
        /// show the view.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Implementation of IContextHelp
        /// <summary>
        /// ContextHelpID is a property in the IContextHelp Interface. This property will return
        /// the Context Help Id  to the FDT Frame or to the View object. 
        /// </summary>
        /// <returns>int</returns>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // The context help id is fixed for this view.
                return intContextHelpId;
            }
        }
        #endregion

        #region Implementation of IDtmActiveXControl
        /// <summary>
        /// This member initialize the DTM User Interface. This Interface member is called 
        /// immediately after DtmActiveXControl is instanciated.
        /// The call is performed only once during the instance live time.
        /// </summary>
        /// <param name="invokeId">The ID assigned by the container for this initialization.</param>
        /// <param name="functionCall">Name of the applet to be started </param>
        /// <param name="dtm">The IDtm reference of the owning DTM object.</param>
        /// <returns>HRESULT</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                objFDTManagerRef = dtm as IFDTManagerCallback;

                // The always-view is taken from the start callback. The resource and user-access
                // code all read through it.
                IDTMStartAlwaysCallback objDTMStartAlwaysCallback = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objDTMStartAlwaysCallback;
                //Registering the view with the FDT FrameWork manager.
                //FDT Manager will hold the view until Activex will launch.
                objIView = this;
                // If the frame does not accept the registration, Init returns false before any
                // view state is set.
                bool success = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (success == false)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Info, "Returning since not registered.");
                    return false;
                }

                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();

                //Start the DTM view
                GeneralCodes gResult = objAppletItemManager.fncStartFormbyRef(ref objIView, "QUAVEVIK.CommunicationProtocol");

                if (gResult != GeneralCodes.OK)
                    return false;

                // The invoke id is stored only after a successful start. CloseActivex and the
                // About request use it later.
                strInvokeID = invokeId;
                // TreeHelper gets its references before PerformGUIOperations runs, because
                // LoadTreeNodes builds the tree through TreeHelper.
                TreeHelper.objAlwaysView = objAlwaysView;
                TreeHelper.objSVItems = objSVItems;

                // The GUI work runs on the control's thread. From another thread it is posted, and
                // Init goes on without waiting for it.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(PerformGUIOperations));
                }
                else
                {
                    this.PerformGUIOperations();
                }
                if (this.InvokeRequired == false)
                {                    
                    this.ReSize();
                }
                else
                {
                    this.BeginInvoke(new MethodInvoker(this.ReSize));
                }
                // Controls are registered with the applet item manager only after the view has
                // started.
                dtgCtrlItemHandler1.Register(objAppletItemManager, this);//Register controls to SVT subsystem.

                // The read sequence starts only when the device is connected. When offline, the
                // view shows the values it already holds.
                if (objAlwaysView.IsConnected == true)
                {
                    objAlwaysView.StartSequence("CommunicationProtocol_Read", false);
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Any null reference during Init shows a fatal message, closes the view and
                // reports failure.
                CloseOnError(ex);
                return false;
            }

        }

        /// <summary>
        /// This Interface member is called when an activeX  is being released so that
        /// DTM can do cleaup.This would typically be done in cases when a user clicks on close
        /// of the DLL window or things such like., to prepare,the frame will make this call.
        /// </summary>
        /// <returns>HResult</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            this.Cleanup();
            return true;
        }
        #endregion

        #region Properties of IDtmActiveXControl
        /// <summary>
        /// Resize the active to have common size
        /// </summary>
        private void ReSize()
        {
            // This matches the size set in InitializeComponent, so the view keeps its designed
            // size after the frame hosts it.
            this.Size = new Size(758, 644);
        }
        #endregion
    }
}
