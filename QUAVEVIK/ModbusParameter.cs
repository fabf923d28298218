/*
 * Hosts a Modbus parameter page (baud rate, address, response delay time, parity bit, and a
 * read-only format field) as a user control that a device-tool frame drives through the IView,
 * IDtmActiveXControl, IResource and IContextHelp interfaces. The frame hands over an applet item
 * manager in SetAppletItemManagRef, which builds the objSVItems collection, registers the handles
 * that About uses and registers the items watched in NotifyChanged. Init then starts the form,
 * applies texts, access rights and the tree on the UI thread, binds the designer controls through
 * dtgCtrlItemHandler1 and, when online, starts the read sequence. Init reads objSVItems, and only
 * SetAppletItemManagRef assigns it, so that call has to come first. OK and Apply commit the edits
 * and, when connected, force the write sequence; Cancel and Close discard them. Destroy and
 * PrepareToRelease both end in Cleanup, which the blnDisposed flag makes run its body only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using TELDEVIO;

namespace QUAVEVIK
{
    public sealed class ModbusParameter : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Variable Declaration

        /// <summary>
        /// DTGSVItems object
        /// </summary>
        private DTGSVItems objSVItems;

        /// <summary>
        /// Object of FDTManager callback
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;

        /// <summary>
        /// AlwaysView object
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// InvokeID given by FDT
        /// </summary>
        private string strInvokeID;

        /// <summary>
        /// Signal status for Dispose method
        /// </summary>
        private bool blnDisposed;

        /// <summary>
        /// Object of Applet Item Manager
        /// </summary>
        private IAppletItemManager objAppletItemManager;

        /// <summary>
        /// Object of class implementing IVIew
        /// </summary>
        private IView objIView;

        /// <summary>
        /// Holds the value of DTM Locked state
        /// </summary>
        private bool blnFdtLocked;

        /// <summary>
        /// DTG Dialog Object
        /// </summary>
        private Dlg objDlg;

        /// <summary>
        /// FDT InvokeId Handle
        /// </summary>
        private int intFDTInvokeIdHdl = -1;

        /// <summary>
        /// FDT Operation  Handle
        /// </summary>
        private int intFDTOperationHdl = -1;

        /// <summary>
        /// FDT AciveX Name Handle
        /// </summary>
        private int intFDTActiveXViewNameHdl = -1;

        /// <summary>
        /// Component Name
        /// </summary>
        private string strComponentName = "Extras";

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// DtgCtrlItemHandler object
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;

        /// <summary>
        /// DTGHeaderBar object
        /// </summary>
        private DTGHeaderBar dtgHeaderBar1;

        /// <summary>
        /// DTGStatusBar Object
        /// </summary>
        private DTGStatusBar dtgStatusBar1;

        /// <summary>
        /// This is Object of dialog help class
        /// </summary>
        private IDlgHelp objHelp;

        /// <summary>
        /// Split container which contains the TreeView and Panel.
        /// </summary>
        private SplitContainer splitContainer1;

        /// <summary>
        /// Contains the Treeview.
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// Contains the Panel for ApplyControls.
        /// </summary>
        private Panel pnlControls;

        /// <summary>
        /// Contains the Panel for Window Name.
        /// </summary>
        private Panel panel2;

        /// <summary>
        /// RadTreeView Resource
        /// </summary>
        private Telerik.WinControls.UI.RadTreeView navigationTree;

        /// <summary>
        /// DTGButtonControl Resource
        /// </summary>
        private DTGButtonControl dtgButtonControl1;

        /// <summary>
        /// Label Resource
        /// </summary>
        private Label lblWindowName;

        /// <summary>
        /// Context help id for enable contex help in dtm tree
        /// </summary>
        private int intContextHelpId = 1319;

        /// <summary>
        /// Groupbox contains the DTGLabelTextUnit and DTGLblCmbUnit
        /// </summary>
        private GroupBox grpModbusParameter;

        /// <summary>
        /// DTGLblCmbUnit Resource
        /// </summary>
        private DTGLblCmbUnit dtgLCUBaudrate;

        /// <summary>
        /// DTGLblCmbUnit Resource
        /// </summary>
        private DTGLblCmbUnit dtgLCUParityBit;

        /// <summary>
        /// DTGLabelTextUnit Resource
        /// </summary>
        private DTGLabelTextUnit txtAddress;

        /// <summary>
        /// DTGLabelTextUnit Resource
        /// </summary>
        private DTGLabelTextUnit dtgLTUFormat;

        /// <summary>
        /// DTGLabelTextUnit Resource
        /// </summary>
        private DTGLabelTextUnit dtgLTURespDelayTime;

        #endregion

        #region Constructors
        /// <summary>
        /// /// Intialize the Component Views.
        /// </summary>
        public ModbusParameter()
        {
            
            // InitializeComponent has to run before anything else here, because every handler
            // wired below hangs off header bar items and controls that only exist once the
            // designer code has created them.
            InitializeComponent();
        
            //Register the events in the ViewHeaderBar
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.IdentficationToolStripMenuItem_Click);
            // The Navigation menu item and the header's own navigation button are kept in step in
            // both directions: this handler copies the menu state to the button, and
            // dtgHeaderBar1_NavigationClick copies the button state back to the menu.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.NavigationToolStripMenuItem_Click);

            // Make Treeview and Identification by default Visible
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            // Both items start checked while the tree panel is collapsed just below; LoadTreeNodes
            // opens the panel again later, but only when the tree it builds has child nodes under
            // its root.
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;

            // The Toolbar menu item only recomputes the header layout; the layout choice itself is
            // made in ShowHeaderBar from the two check states.
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.ToolBarToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            // The header's help button, the Help menu item and the F1 HelpRequested event further
            // down all lead to the same handler, so help is shown in one way only.
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(this.HelpDTMToolStripMenuItem_Click);

            // Hide Treeview by default
            splitContainer1.Panel1Collapsed = true;

            //Hide unwanted options in HeaderBar
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            // The file, database, settings and options entries are hidden and the options button
            // is disabled, which leaves this page with print, view toggles, help, about and close.
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.EnableButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;

            // Create the help class
            this.objHelp = new DlgHelp();
            
            //Register HelpRequested with HelpDTMToolStripMenuItem_Click
            this.HelpRequested += new HelpEventHandler(this.HelpDTMToolStripMenuItem_Click);

            //Register the events in the ViewHeaderBar
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.AboutToolStripMenuItem_Click);
            // Close from the menu discards pending edits before it asks the items collection to
            // close the control, which is the same as the Cancel button without its error
            // handling.
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.CloseToolStripMenuItem_Click);
            // The print button and the Print menu item share one handler, so ApplyUserAccess only
            // has to enable or disable the menu item to control menu printing.
            this.dtgHeaderBar1.PrintButtonClick += new EventHandler(dtgHeaderBar1_PrintButtonClick);    
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
        }
    
        /// <summary>
        /// Printing builds a fresh print view each time and shows it only when the applet item
        /// manager accepts its registration; a refused registration is neither shown to the user
        /// nor traced.
        /// </summary>
        void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
            {
            IView objPrintView = new DTMPrintView();
            // objAppletItemManager is assigned when the view is registered and in Init. A print
            // click before either would dereference null here.
            GeneralCodes objGeneralCodes = objAppletItemManager.fncRegisterView(objPrintView);
                if (objGeneralCodes == GeneralCodes.OK)
                {
                objPrintView.Show();
                }
            }
        #endregion

        #region Resource Extraction Methods
        /// <summary>
        /// Apply Resource for the Controls 
        /// </summary>
        private void ApplyResources()
            {
            // Until Init assigns objAlwaysView this does nothing, so the window label and group
            // box keep their designer texts, which are the resource keys themselves.
            if (this.objAlwaysView != null)
                {
                // The keys are the designer texts, so a culture change loads the same keys again.
                this.lblWindowName.Text = objAlwaysView.LoadResString("DTM_MODBUS_PARAMETER");
                // The group box title and the window label are both filled from the same resource
                // key, so they always show the same caption.
                this.grpModbusParameter.Text = objAlwaysView.LoadResString("DTM_MODBUS_PARAMETER");
                }
            }
        #endregion

        #region User Access Rights
        /// <summary>
        /// This method is called to override the access rights
        /// </summary>
        private void ApplyUserAccess()
        {
            // To see whether the device is in locked or not
            this.blnFdtLocked = Convert.ToBoolean(this.objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), this.objAlwaysView.CurrentFrameCulture.NumberFormat);
            // The lock flag is read with the frame culture's number format. When it is set, only
            // Button2 stays visible and is relabelled Close, so neither OK (Button1) nor Apply
            // (Button3), the two buttons that commit data, can be reached.
            if (this.blnFdtLocked)
            {
                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgButtonControl1.Button2Text = this.objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                // Unlocked, the OK, Cancel and Apply trio is restored, with Button2 titled Cancel
                // again, because this method also runs again when the lock or the user level
                // changes.
                this.dtgButtonControl1.ShowButton1 = true;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = true;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgButtonControl1.Button2Text = this.objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }

            // Printing is enabled again on every call and database saving follows the lock flag;
            // the switch below can then take either back for the lower user levels.
            this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !this.blnFdtLocked;
            // User levels other than Operator and Guest leave the header as set above. For
            // example, a Guest on an unlocked device ends with printing, database saving and both
            // device buttons disabled, while an Operator keeps printing and the device button but
            // loses To Device.
            switch (this.objAlwaysView.UserLevel)
            {
                case SV4USER.Operator:
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = true;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                case SV4USER.Guest:
                    this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = false;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }

            // This block comes after the lock handling so that it wins: an Operator or Guest sees
            // only Close even on an unlocked device, and neither can commit changes from this
            // page.
            if (this.objAlwaysView.UserLevel == SV4USER.Guest || this.objAlwaysView.UserLevel == SV4USER.Operator)
            {
                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgButtonControl1.Button2Text = this.objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
        }
        #endregion

        #region Events
        //Handle the click event
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Discarding the changes  As  titled &DiscardButtonClick..
            dtgCtrlItemHandler1.DiscardDataChanges();
            //Close the activex from the  FDT
            objSVItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Opening About writes three strings through the handles that RegisterObjects obtained:
        /// the invoke id, the name of the view to open and the open request. Each failed write
        /// shows a hard error, and the remaining writes are still attempted.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //To Register the InvokeId of this view
            GeneralCodes objGeneralCodes = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (objGeneralCodes != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.HardError, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            //To Register the Viewname which is going to be Opened
            objGeneralCodes = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            // The view name written here is the full type name of the about dialog in the shared
            // library.
            if (objGeneralCodes != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.HardError, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            //To List the operations which is going to be done
            objGeneralCodes = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            // The operation string is written last, after the invoke id and the view name it
            // refers to.
            if (objGeneralCodes != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.HardError, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        /// <summary>
        /// Toggling the toolbar only has to recompute the layout, because ShowHeaderBar reads both
        /// check states directly from the menu items.
        /// </summary>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// The menu item's new check state is copied to the header's identification button first,
        /// so that the button and the menu agree before the layout is recomputed.
        /// </summary>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Four cases come out of the two check states. Toolbar and identification both checked
        /// sets ShowMenuAndIdent to false. Toolbar checked with identification unchecked sets
        /// ShowMenuAndTool. Both unchecked sets ShowOnlyMenuBar. Toolbar unchecked with
        /// identification not unchecked, which includes Indeterminate, sets ShowMenuAndIdent to
        /// true.
        /// </summary>
        private void ShowHeaderBar()
        {
            //if Toolbar is checked selected
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    //Check Identification
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    //Uncheck Identification
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                //Only ToolBar Appear
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            }
            else
            {
                //Only two Contorl Appear
                dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        /// <summary>
        /// Reverse of IdentficationToolStripMenuItem_Click: the header button raises
        /// HideIdentificationClick, wired in the designer, and its state is copied into the menu
        /// item before the layout is recomputed.
        /// </summary>
        void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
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
        /// The menu check decides both the header navigation button state and whether the tree
        /// panel of the split container is shown.
        /// </summary>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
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
        /// To show the Help DTM File
        /// </summary>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file name comes from the items collection; the frame country code is passed
            // along so that ShowHelp can pick the language.
            string strHelpFile;
            strHelpFile = this.objSVItems.FetchHelpFileName();
            // An empty name only writes a trace warning, and the user sees nothing happen.
            if (strHelpFile.Length == 0)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, "No Help file specified");
            }
            else
            {
                this.objHelp.ShowHelp(this, this.objAlwaysView.GetCountryCode, strHelpFile);

            }

        }
        #endregion

        #region Methods

        /// <summary>
        /// Clean up all the resources
        /// </summary>
        private void Cleanup()
        {
            // Destroy and PrepareToRelease can both call this, so the blnDisposed check turns
            // every call after the first successful one into a no-op.
            try
            {
                if (this.blnDisposed)
                {
                    return;
                }
                //UnRegister the controls to DTG Ctrl Item Handler
                if (this.dtgCtrlItemHandler1 != null)
                {
                    // The control item handler is unregistered before the items collection is
                    // disposed, so the bound controls let go of their items while the collection
                    // still exists.
                    this.dtgCtrlItemHandler1.UnRegister();
                }

                //UnRegister  the objSVItems
                if (this.objSVItems != null)
                {
                    // The view is unregistered through the manager held by the items collection,
                    // and then the collection is disposed and dropped, which also keeps Dispose
                    // and the finally block below from disposing it a second time.
                    this.objSVItems.AppletItemManager.fncUnRegisterView(this);
                    this.objSVItems.Dispose();
                    this.objSVItems = null;
                }

                //Assing Null to objFDTManagerRef
                this.objFDTManagerRef = null;

                //objAlwaysView
                if (this.objAlwaysView != null)
                {
                    // The handlers added in RegisterEvent are removed so a released view gets no
                    // further callbacks.
                    this.objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);

                    this.objAlwaysView.UserLevelChanged -= new System.EventHandler<TELDEVIO.CustomEventArgs>(objAlwaysView_UserLevelChanged);
                    this.objAlwaysView.ConnectStateChanged -= new System.EventHandler<TELDEVIO.CustomEventArgs>(objAlwaysView_ConnectStateChanged);
                    this.objAlwaysView = null;
                }
                // The handler field is set to null as well, so any later call that reaches it
                // fails with a NullReferenceException.
                this.dtgCtrlItemHandler1 = null;
                // The flag is set only after every step has succeeded; if an exception stops the
                // block earlier, a later call runs the cleanup again.
                this.blnDisposed = true;
            }
            catch (NullReferenceException e)
            {
                // Only a NullReferenceException is caught and traced; any other exception type
                // leaves this method after the finally block has run.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Error, e.Message);
            }

            finally
            {
                // This only has work to do when the try block stopped before objSVItems was
                // cleared; after a normal run the field is already null here.
                if (this.objSVItems != null)
                {
                    //UnRegister  the objSVItems
                    this.objSVItems.AppletItemManager.fncUnRegisterView(this);
                    this.objSVItems.Dispose();
                    this.objSVItems = null;
                }
            }
        }

        /// <summary>
        /// Called when any exception occurs. Shows an error, closes the view and traces the exception.
        /// </summary>
        private void CloseOnError(NullReferenceException ex)
        {
            // The error dialog comes first, then the cancel handler discards the pending edits and
            // closes the control, and only after that are the message and stack trace written to
            // the trace.
            this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Error, this.objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, "Exception:" + ex.Message);
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, "Stack Trace :" + ex.StackTrace);
        }

        #region ControlMethod to perform CommitandClose/ DiscardandClose and Apply
        /// <summary>
        /// Handle the commit changes with close 
        /// Save the batch data changes and close the dtm
        /// </summary>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // The close request follows the save whatever the write sequence returned, because
            // SaveChanges only traces a failed start.
            this.SaveChanges();
            this.objSVItems.CloseActivex(this.strInvokeID);
        }

        /// <summary>
        /// Handle the commit changes without close 
        /// Save the batch data changes 
        /// </summary>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            // Apply uses the same save path as OK but leaves the view open for further edits.
            SaveChanges();
        }

        /// <summary>
        /// To Save the Changes
        /// </summary>
        private void SaveChanges()
        {
            // The edits are committed to the data set first; the write sequence that sends them to
            // the device only starts when the frame reports a connection, so when offline the
            // commit alone is done.
            this.dtgCtrlItemHandler1.CommitDataChanges();
            if (this.objAlwaysView.IsConnected)
            {
                GeneralCodes objGeneralcodes = this.objAlwaysView.ForceSequence("ModbusParameter_Write");
                if (objGeneralcodes != GeneralCodes.OK)
                {
                    // A refused sequence start is only traced, and the user sees no error.
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, " Error in Starting Sequence");
                }
            }
        }

        /// <summary>
        /// Handle the discard event
        /// </summary>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {

            try
            {
                // Pending edits are discarded before the close request, so nothing the user typed
                // in is kept. A NullReferenceException from either call goes to CloseOnError.
                this.dtgCtrlItemHandler1.DiscardDataChanges();
                this.objSVItems.CloseActivex(this.strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        #endregion

        #region Show and Hide Devicemenu and Treeview
        /// <summary>
        /// Show or Hide the navigation tree
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Wired to the header's HideNavClick in the designer; it copies the button state to
            // the menu item and shows or hides the tree panel to match.
            if (dtgHeaderBar1.CheckNavigationButton)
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
        #endregion 

        #region Events
        /// <summary>
        /// To Handle the Culture Change Event
        /// </summary>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Frame events can arrive on another thread, so the work is posted to the UI thread;
            // BeginInvoke returns at once, and the texts are applied some time after this handler
            // has returned.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyResources));
            }
            else
            {
                this.ApplyResources();
            }
        }

        /// <summary>
        /// Apply Screen Resources based on the culture change or frame change
        /// Call the Register event
        /// </summary>
        private void PerformGUIOperations()
        {
            // The order is fixed: texts first, then the frame event subscriptions, then access
            // rights, and the tree last. ApplyUserAccess reads objSVItems and objAlwaysView, so
            // both must already be set.
            this.ApplyResources();
            this.RegisterEvent();
            this.ApplyUserAccess();
            this.LoadTreeNodes();

        }

        /// <summary>
        /// Call the event which indicate when culture change happwns
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Each subscription added here is taken off again in Cleanup; calling this method
                // twice would add each handler twice.
                this.objAlwaysView.CultureChanged += new System.EventHandler<TELDEVIO.CustomEventArgs>(this.objAlwaysView_CultureChanged);
                this.objAlwaysView.UserLevelChanged += new System.EventHandler<TELDEVIO.CustomEventArgs>(this.objAlwaysView_UserLevelChanged);
                this.objAlwaysView.ConnectStateChanged += new System.EventHandler<TELDEVIO.CustomEventArgs>(this.objAlwaysView_ConnectStateChanged);
            }
            catch (NullReferenceException ex)
            {
                //Trace message for exception
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, "NullReferenceException in RegisterEvent");
                // A missing objAlwaysView is only traced, so the view keeps running without
                // culture, user-level or connection updates.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, "Exception:" + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// To Handle the Connect State change event
        /// </summary>
        private void objAlwaysView_ConnectStateChanged(object sender, CustomEventArgs e)
        {
            try
            {
                // The enabling work is posted to the UI thread when the event comes from another
                // thread, in the same way as culture changes.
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
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Error, "NullReferenceException in objAlwaysView_ConnectStateChanged " + ex.Message);
            }
        }

        /// <summary>
        /// Enabling View is done based on ConnectState
        /// if Connected Enable the View else Disable
        /// </summary>
        private void EnableView()
        {
            // Setting Enabled to false on the user control also disables every child control, so
            // while offline the buttons, header bar and fields all stop taking input.
            this.Enabled = this.objAlwaysView.IsConnected;
        }

        /// <summary>
        /// Apply the user access based on the user level change
        /// </summary>
        private void objAlwaysView_UserLevelChanged(object sender, CustomEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // User-level changes rerun the full ApplyUserAccess, lock flag included, because
                // the button set depends on both.
                this.BeginInvoke(new MethodInvoker(delegate { this.ApplyUserAccess(); }));              
            }
            else
            {
                this.ApplyUserAccess();
            }
        }

        /// <summary>
        /// Creation of TreeNodes and load the device specific info
        /// </summary>
        private void LoadTreeNodes()
        {
            // The tree is rebuilt from the page's resource key through the static TreeHelper state
            // set in Init; the navigation button stays disabled unless child nodes are found.
            TreeHelper.MakeTree(ref this.navigationTree, "DTM_MODBUS_PARAMETER", "DTM_MODBUS_PARAMETER");
            dtgHeaderBar1.EnableNavigationButton = false;
            // An empty tree returns here with the navigation button disabled and the tree panel
            // left as it was.
            if (navigationTree.Nodes.Count == 0)
            {
                return;
            }

            // The root node is drawn bold in a font derived from this control's own font.
            this.navigationTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            // With at least one child, the first child is selected, the navigation button is
            // enabled, the tree panel is opened and every node is expanded.
            if (this.navigationTree.Nodes[0].Nodes.Count > 0)
            {
                this.navigationTree.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                this.navigationTree.ExpandAll(); 
            }
        }
        #endregion 
        #endregion

        #region FDT Implementations

        #region IView Implementations

        /// <summary>
        /// IView::Destroy
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Destroy()
        {
            // Destroy always reports OK; errors during cleanup only go to the trace.
            this.Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// IView::Hide
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Hide()
        {
            // Hide and Show need no work here and always report OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// IView::NotifyChanged
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // A state of NoErrorVerdictFlag alone means nothing to process.
            if (lStateInfo == (int)AppletItemState_Flags.NoErrorVerdictFlag)
            {
                return ViewResult.OK;
            }

            // Fetched-value notifications are ignored, whatever other bits they carry.
            if ((lStateInfo & (int)AppletItemState_Flags.StateFetchedValuesFlag) != 0)
            {
                return ViewResult.OK;
            }

            // The same applies to writing from the device. Only notifications with neither bit set
            // reach the item handling below.
            if ((lStateInfo & (int)AppletItemState_Flags.StateWritingFromDevice) != 0)
            {
                return ViewResult.OK;
            }

            // Without an items collection the handle cannot be resolved, so this is the only case
            // that reports Failed.
            if (this.objSVItems == null)
            {
                return ViewResult.Failed;
            }

            // The item and its current value are fetched once before the switch; the
            // prepare-to-release and parity cases use that value, while the lock case reads its
            // value again by name.
            DTGSVItem objSVItem = this.objSVItems.GetItemByHandle(lAppletItemHandle);
            object objItemValue = this.objSVItems.GetItemCurrentValue(objSVItem);

            switch (objSVItem.ItemName)
            {
                case "&&private_Fdt&&Locked":
                    // The lock flag is stored and the button and header rules are reapplied on
                    // every lock notification.
                    this.blnFdtLocked = Convert.ToBoolean(this.objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                        this.objAlwaysView.CurrentFrameCulture.NumberFormat);
                    this.ApplyUserAccess();
                    break;

                case "&&private&&PreparetoReleaseComm":
                case "&&private&&PreparetoRelease":
                    // Here the value is converted with the culture itself instead of its number
                    // format. Any nonzero value means true, so a value of 1 closes the control and
                    // 0 leaves it open.
                    Boolean blnPreparetoRelease = Convert.ToBoolean(objItemValue, this.objAlwaysView.CurrentFrameCulture);
                    if (blnPreparetoRelease)
                    {
                        this.objSVItems.CloseActivex(this.strInvokeID);
                    }
                    break;

                case "modbusParityBit":
                    // A new parity bit value is copied unchanged into modbusFormat, which the
                    // designer binds to the read-only format field, so the format shown on screen
                    // follows the parity selection.
                    this.objSVItems.PutItemValue("modbusFormat", objItemValue);
                    break;

                default:
                    break;
            }
            // Items with any other name, and every case that ran through, report OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// IView::SetAppletItemManagerRef
        /// Register the AppletItems
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // A new items collection is built on the manager and view handle given by the
                // frame, and the dialog helper is taken from Dlg.GetInstance before anything can
                // need it for error messages.
                this.objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.objDlg = Dlg.GetInstance;

                // If the FDT items cannot be registered, the method stops here, before
                // objAppletItemManager is stored and before any item handles are requested.
                if (!this.objSVItems.RegisterFDTItems())
                {
                    return ViewResult.Failed;
                }

                // to register fdt resources, at the manager that gave the view handle
                this.objAppletItemManager = clsAppletItemManager;
                // RegisterObjects relies on both objAppletItemManager and objDlg, so it has to
                // come after the two assignments above.
                RegisterObjects(lViewHandle);

                // A failed registration of any of the private items below is only traced; the
                // method still returns OK, and NotifyChanged will then get no notices for that
                // item.
                if (this.objSVItems.Register(DataTypeId.UnsignedByte, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Standard) ==
                    null)
                {
                    // Failed to Register the prepare to release comm item
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(
                        this.strComponentName,
                        Severity.Warning,
                        "Failed to Register private applet item prepare to release comm");
                }

                if (this.objSVItems.Register(DataTypeId.UnsignedByte, "&&private&&PreparetoRelease", false, DTGSVItemType.Standard) ==
                    null)
                {
                    // Failed to Register the prepare to release item
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(
                        this.strComponentName,
                        Severity.Warning,
                        "Failed to Register private applet item prepare to release");
                }

                if (this.objSVItems.Register(DataTypeId.UnsignedByte, "&&private_Fdt&&Locked", false, DTGSVItemType.Standard) == null)
                {
                    // Failed to Register the locked item
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(
                        this.strComponentName,
                        Severity.Warning,
                        "Failed to Register the Private Applet Item FDT LOCKED");
                }

                // The parity bit and format items are registered so that NotifyChanged is told
                // about parity changes and can write the format item.
                if (this.objSVItems.Register(DataTypeId.UnsignedInt32, "modbusParityBit", false, DTGSVItemType.Standard) ==
                    null)
                {
                    // Failed to Register modbusParityBit
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(
                        this.strComponentName,
                        Severity.Warning,
                        "Failed to Register the modbusParityBit");
                }

                if (this.objSVItems.Register(DataTypeId.UnsignedInt32, "modbusFormat", false, DTGSVItemType.Standard) == null)
                {
                    // Failed to Register modbusFormat
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(
                        this.strComponentName,
                        Severity.Warning,
                        "Failed to Register the modbusFormat");
                }
                // OK is returned even when some of the item registrations above were only traced
                // as failures.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                //Trace message for exception
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Error, ex.Message + ex.StackTrace);
                // Any other exception is traced and reported to the host as a failure.
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// To Register the FDT Objects 
        /// </summary>
        private void RegisterObjects(int viewHandle)
        {
            //To Regiter the FDT Object FDT_InvodID
            GeneralCodes objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem(
                    "&&private_FDT&&FDT_InvokeId",
                    false,
                    viewHandle,
                    ref this.intFDTInvokeIdHdl,
                    0,
                    0);

            // On success the handle returned through ref is kept while the view's registration at
            // that item is removed at once; About later writes the invoke id through this handle.
            if (objGeneralCodes != GeneralCodes.OK)
            {
                // A failure shows a warning dialog with the item name, and the next item is still
                // registered.
                objDlg.DTGErrorMsg(
                    this.strComponentName,
                    SeverityLevel.Warning,
                    "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, this.intFDTInvokeIdHdl, false);
            }

            //To Regiter the FDT Object FDT_ACTIVEx_VIEWNAME
            objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem(
                    "&&private_FDT&&ActiveX_Viewname",
                    false,
                    viewHandle,
                    ref this.intFDTActiveXViewNameHdl,
                    0,
                    0);

            // The view-name handle follows the same keep-handle, drop-registration pattern as the
            // invoke id.
            if (objGeneralCodes != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(
                    this.strComponentName,
                    SeverityLevel.Warning,
                    "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, this.intFDTActiveXViewNameHdl, false);
            }

            //To Regiter the FDT Object FDT_OPERATION
            objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem(
                    "&&private_FDT&&FDT_Operation",
                    false,
                    viewHandle,
                    ref this.intFDTOperationHdl,
                    0,
                    0);

            // The operation handle is registered last, using the same pattern.
            if (objGeneralCodes != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(
                    this.strComponentName,
                    SeverityLevel.Warning,
                    "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, this.intFDTOperationHdl, false);
            }
        }

        /// <summary>
        /// IView::Show
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Show()
        {
            // Showing the view needs no work here because Init has already built the GUI.
            return ViewResult.OK;
        }

        #endregion

        #region IContextHelp Implementations

        /// <summary>
        /// IContextHelp::ContextHelpID Property 
        /// </summary>
        Int32 IContextHelp.ContextHelpID
        {
            // The frame reads this fixed id when it asks for context help for this page.
            get { return this.intContextHelpId; }
        }

        #endregion

        #region IDtmActiveXControl Implementations

        /// <summary>
        /// IDtmActiveXControl::Init
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // An IDtm that does not implement IFDTManagerCallback gives null here, and the
                // next call then throws a NullReferenceException, which ends in CloseOnError and a
                // false result.
                this.objFDTManagerRef = dtm as IFDTManagerCallback;

                IDTMStartAlwaysCallback objICallBack = this.objFDTManagerRef.FetchStartAlwaysView();
                // This is a direct cast, so an object of the wrong type throws
                // InvalidCastException, which the NullReferenceException handler below does not
                // catch.
                this.objAlwaysView = (IAlwaysView)objICallBack;

                // The interface is copied into a field because both the registration call and
                // fncStartFormbyRef take it by ref.
                this.objIView = this;
                bool blnRegistered = this.objFDTManagerRef.InvokeSVAppletRegisterView(ref this.objIView, invokeId, functionCall);

                // If the frame refuses the registration, Init traces it and returns false before
                // any GUI work is done.
                if (!blnRegistered)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Warning, "Returning since not registered.");
                    return false;
                }

                this.objAppletItemManager = this.objFDTManagerRef.FetchAppletItemmanager();
                // The form is started under the full type name of this class; a failure returns
                // false without a trace.
                GeneralCodes objGeneralCodes = this.objAppletItemManager.fncStartFormbyRef(ref this.objIView, "QUAVEVIK.ModbusParameter");
                if (objGeneralCodes != GeneralCodes.OK)
                {
                    return false;
                }

                // The invoke id is stored only after the form has started; every later close
                // request and the About handler use it.
                this.strInvokeID = invokeId;

                // These TreeHelper members are static, so they are shared by every user of
                // TreeHelper, and they must be set before LoadTreeNodes runs inside
                // PerformGUIOperations.
                TreeHelper.objAlwaysView = this.objAlwaysView;
                TreeHelper.objSVItems = this.objSVItems;

                // When called from another thread, the GUI work is only queued, so the lines after
                // this one can run before texts, events and access rights are in place.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.PerformGUIOperations));
                }
                else
                {
                    this.PerformGUIOperations();
                }

                // resize the DTM to avoid wrong display of elements
                if (!this.InvokeRequired)
                {
                    // The size set here, 758 by 644, is the same as the designer size.
                    this.ReSize();
                }
                else
                {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(ReSize));
                }


                // The control item handler is registered with the manager and this view as its
                // resource; Cleanup unregisters it again.
                this.dtgCtrlItemHandler1.Register(this.objAppletItemManager, this);

                if (this.objAlwaysView.IsConnected)
                {
                    // The read sequence starts only when online; when offline the fields show what
                    // is already in the data set.
                    this.objAlwaysView.StartSequence("ModbusParameter_Read", false);
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException anywhere in Init shows the fatal error, discards and
                // closes, and reports false to the frame.
                this.CloseOnError(ex);
                return false;
            }
        }


        /// <summary>
        /// IDtmActiveXControl::PrepareToRelease
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Release is never refused: cleanup runs, and true is returned even if cleanup only
            // traced an error.
            this.Cleanup();
            return true;
        }

        /// <summary>
        /// Re size the DTM.
        /// </summary>
        private void ReSize()
        {
            // Fixed size used by Init to restore the designed layout.
            this.Size = new Size(758, 644);
        }

        #endregion

        #region IResource Implementations

        /// <summary>
        /// IResource::GetIconFromResource
        /// </summary>       
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The resource calls are passed on to the frame's view object; before Init and after
            // Cleanup that object is null, so each call returns null.
            if (this.objAlwaysView == null)
            {
                return null;
            }

            // The view object is cast to IResource for each call, and the resource id is passed on
            // unchanged.
            return ((IResource)this.objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// IResource::GetImageFromResource
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (this.objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)this.objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// IResource::GetTextFromResource
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (this.objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)this.objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// IResource::NextClickedinEasySetup
        /// </summary>      
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        /// <summary>
        /// IResource::IsLaunchedfromMDI
        /// </summary>       
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Launching inside an MDI frame strips the menu, hides the status bar, the help
                // and print buttons and a separator, and disables the device and database buttons.
                // A false value changes nothing, so nothing is restored.
                if (value)
                {
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDataBase = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// IResource::PerformAuditTrailVariableEvent
        /// </summary>        
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit trail events go straight to the FDT manager reference that Init stored and
            // Cleanup clears.
            this.objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// IResource::UpdateParameterDataState
        /// </summary>      
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// IResource::IsLaunchetFromEasySetUp
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        #endregion
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// Disposes of the components used in resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The items collection is disposed here too, but only when disposing with a components
            // container present; Cleanup sets the field to null, so a collection it has already
            // disposed is not disposed twice.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
                if (this.objSVItems != null)
                {
                    this.objSVItems.Dispose();
                    this.objSVItems = null;
                }
            }
            // The base class disposes the child controls whatever the branch above did.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            #region  Designer generated code
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModbusParameter));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.navigationTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.grpModbusParameter = new System.Windows.Forms.GroupBox();
            this.dtgLTURespDelayTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUFormat = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAddress = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLCUParityBit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLCUBaudrate = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.grpModbusParameter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = false;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.navigationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // navigationTree
            // 
            this.navigationTree.AccessibleName = "RadTreeView";
            this.navigationTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.navigationTree.AllowDefaultContextMenu = false;
            this.navigationTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.navigationTree.BackColor = System.Drawing.Color.Transparent;
            this.navigationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navigationTree.BackgroundImage")));
            this.navigationTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.navigationTree.Location = new System.Drawing.Point(0, 0);
            this.navigationTree.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.navigationTree.Name = "navigationTree";
            // 
            // 
            // 
            this.navigationTree.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.navigationTree.ShowLines = true;
            this.navigationTree.Size = new System.Drawing.Size(159, 482);
            this.navigationTree.TabIndex = 0;
            this.navigationTree.Text = "radTreeView1";
            this.navigationTree.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 4;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.grpModbusParameter);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(593, 412);
            this.pnlControls.TabIndex = 1;
            // 
            // grpModbusParameter
            // 
            this.grpModbusParameter.Controls.Add(this.dtgLTURespDelayTime);
            this.grpModbusParameter.Controls.Add(this.dtgLTUFormat);
            this.grpModbusParameter.Controls.Add(this.txtAddress);
            this.grpModbusParameter.Controls.Add(this.dtgLCUParityBit);
            this.grpModbusParameter.Controls.Add(this.dtgLCUBaudrate);
            this.grpModbusParameter.Location = new System.Drawing.Point(21, 17);
            this.grpModbusParameter.Name = "grpModbusParameter";
            this.grpModbusParameter.Size = new System.Drawing.Size(546, 180);
            this.grpModbusParameter.TabIndex = 2;
            this.grpModbusParameter.TabStop = false;
            this.grpModbusParameter.Text = "DTM_MODBUS_PARAMETER";
            // 
            // dtgLTURespDelayTime
            // 
            this.dtgLTURespDelayTime.AcceptsReturn = false;
            this.dtgLTURespDelayTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTURespDelayTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTURespDelayTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTURespDelayTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTURespDelayTime.AutoSize = true;
            this.dtgLTURespDelayTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTURespDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTURespDelayTime.CaptionLabel = "DTM_MODBUS_RESPONSEDELAYTIME";
            this.dtgLTURespDelayTime.CaptionUnit = "ms";
            this.dtgLTURespDelayTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTURespDelayTime.CycleTimeText = ((short)(0));
            this.dtgLTURespDelayTime.CycleTimeUnit = ((short)(0));
            this.dtgLTURespDelayTime.HideSelection = true;
            this.dtgLTURespDelayTime.LabelTextId = "DTM_MODBUS_RESPONSEDELAYTIME";
            this.dtgLTURespDelayTime.LeftLabel = 0;
            this.dtgLTURespDelayTime.LeftText = 175;
            this.dtgLTURespDelayTime.LeftUnit = (System.UInt16)(368);
            this.dtgLTURespDelayTime.Lines = new string[0];
            this.dtgLTURespDelayTime.Location = new System.Drawing.Point(6, 72);
            this.dtgLTURespDelayTime.MaxLength = 32767;
            this.dtgLTURespDelayTime.MaxLimt = "";
            this.dtgLTURespDelayTime.MinLimt = "";
            this.dtgLTURespDelayTime.Multiline = false;
            this.dtgLTURespDelayTime.Name = "dtgLTURespDelayTime";
            this.dtgLTURespDelayTime.ObjectNameDispVal = "";
            this.dtgLTURespDelayTime.ObjectNameText = "modbusRespDelayTime";
            this.dtgLTURespDelayTime.ObjectNameUnit = "ms";
            this.dtgLTURespDelayTime.PasswordChar = '\0';
            this.dtgLTURespDelayTime.ReadOnly = false;
            this.dtgLTURespDelayTime.RegisterStatusText = false;
            this.dtgLTURespDelayTime.RegisterStatusUnit = false;
            this.dtgLTURespDelayTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTURespDelayTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLTURespDelayTime.SetPrecision = ((System.UInt16)(0));
            this.dtgLTURespDelayTime.ShowIcon = true;
            this.dtgLTURespDelayTime.Size = new System.Drawing.Size(416, 20);
            this.dtgLTURespDelayTime.SuppressResize = true;
            this.dtgLTURespDelayTime.TabIndex = 8;
            this.dtgLTURespDelayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTURespDelayTime.TextWidth = 187;
            this.dtgLTURespDelayTime.ToolTipIcon = null;
            this.dtgLTURespDelayTime.ToolTipText = "DTM_TOOLTIP_MODBUS_RESPONSEDELAYTIME";
            this.dtgLTURespDelayTime.UnitTextId = "";
            this.dtgLTURespDelayTime.UseSystemPasswordChar = false;
            this.dtgLTURespDelayTime.VisibleLabel = true;
            this.dtgLTURespDelayTime.VisibleUnit = true;
            this.dtgLTURespDelayTime.WidthLabel = 145;
            this.dtgLTURespDelayTime.WidthUnit = (System.UInt16)(46);
            this.dtgLTURespDelayTime.WordWrap = true;
            // 
            // dtgLTUFormat
            // 
            this.dtgLTUFormat.AcceptsReturn = false;
            this.dtgLTUFormat.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUFormat.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUFormat.AutoSize = true;
            this.dtgLTUFormat.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUFormat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUFormat.CaptionLabel = "DTM_MODBUS_FORMAT";
            this.dtgLTUFormat.CaptionUnit = "";
            this.dtgLTUFormat.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUFormat.CycleTimeText = ((short)(0));
            this.dtgLTUFormat.CycleTimeUnit = ((short)(0));
            this.dtgLTUFormat.HideSelection = true;
            this.dtgLTUFormat.LabelTextId = "DTM_MODBUS_FORMAT";
            this.dtgLTUFormat.LeftLabel = 0;
            this.dtgLTUFormat.LeftText = 175;
            this.dtgLTUFormat.LeftUnit = (System.UInt16)(351);
            this.dtgLTUFormat.Lines = new string[0];
            this.dtgLTUFormat.Location = new System.Drawing.Point(6, 98);
            this.dtgLTUFormat.MaxLength = 32767;
            this.dtgLTUFormat.MaxLimt = "";
            this.dtgLTUFormat.MinLimt = "";
            this.dtgLTUFormat.Multiline = false;
            this.dtgLTUFormat.Name = "dtgLTUFormat";
            this.dtgLTUFormat.ObjectNameDispVal = "";
            this.dtgLTUFormat.ObjectNameText = "modbusFormat";
            this.dtgLTUFormat.ObjectNameUnit = "bit";
            this.dtgLTUFormat.PasswordChar = '\0';
            this.dtgLTUFormat.ReadOnly = true;
            this.dtgLTUFormat.RegisterStatusText = false;
            this.dtgLTUFormat.RegisterStatusUnit = false;
            this.dtgLTUFormat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUFormat.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLTUFormat.SetPrecision = ((System.UInt16)(0));
            this.dtgLTUFormat.ShowIcon = true;
            this.dtgLTUFormat.Size = new System.Drawing.Size(402, 20);
            this.dtgLTUFormat.SuppressResize = true;
            this.dtgLTUFormat.TabIndex = 7;
            this.dtgLTUFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUFormat.TextWidth = 170;
            this.dtgLTUFormat.ToolTipIcon = null;
            this.dtgLTUFormat.ToolTipText = "DTM_TOOLTIP_MODBUS_FORMAT";
            this.dtgLTUFormat.UnitTextId = "";
            this.dtgLTUFormat.UseSystemPasswordChar = false;
            this.dtgLTUFormat.VisibleLabel = true;
            this.dtgLTUFormat.VisibleUnit = true;
            this.dtgLTUFormat.WidthLabel = 145;
            this.dtgLTUFormat.WidthUnit = (System.UInt16)(50);
            this.dtgLTUFormat.WordWrap = true;
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = false;
            this.txtAddress.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAddress.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAddress.AutoSize = true;
            this.txtAddress.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAddress.CaptionLabel = "DTM_MODBUS_ADDRESS";
            this.txtAddress.CaptionUnit = "";
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAddress.CycleTimeText = ((short)(0));
            this.txtAddress.CycleTimeUnit = ((short)(0));
            this.txtAddress.HideSelection = true;
            this.txtAddress.LabelTextId = "DTM_MODBUS_ADDRESS";
            this.txtAddress.LeftLabel = 0;
            this.txtAddress.LeftText = 175;
            this.txtAddress.LeftUnit = (System.UInt16)(411);
            this.txtAddress.Lines = new string[0];
            this.txtAddress.Location = new System.Drawing.Point(6, 46);
            this.txtAddress.MaxLength = 32767;
            this.txtAddress.MaxLimt = "";
            this.txtAddress.MinLimt = "";
            this.txtAddress.Multiline = false;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ObjectNameDispVal = "";
            this.txtAddress.ObjectNameText = "modbusAddress";
            this.txtAddress.ObjectNameUnit = "";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.ReadOnly = false;
            this.txtAddress.RegisterStatusText = false;
            this.txtAddress.RegisterStatusUnit = false;
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAddress.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtAddress.SetPrecision = ((System.UInt16)(0));
            this.txtAddress.ShowIcon = true;
            this.txtAddress.Size = new System.Drawing.Size(406, 20);
            this.txtAddress.SuppressResize = true;
            this.txtAddress.TabIndex = 5;
            this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddress.TextWidth = 230;
            this.txtAddress.ToolTipIcon = null;
            this.txtAddress.ToolTipText = "DTM_TOOLTIP_MODBUS_ADDRESS";
            this.txtAddress.UnitTextId = "";
            this.txtAddress.UseSystemPasswordChar = false;
            this.txtAddress.VisibleLabel = true;
            this.txtAddress.VisibleUnit = false;
            this.txtAddress.WidthLabel = 145;
            this.txtAddress.WidthUnit = (System.UInt16)(42);
            this.txtAddress.WordWrap = true;
            // 
            // dtgLCUParityBit
            // 
            this.dtgLCUParityBit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUParityBit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUParityBit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUParityBit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUParityBit.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUParityBit.CaptionLabel = "DTM_MODBUS_PARITYBIT";
            this.dtgLCUParityBit.CaptionUnit = null;
            this.dtgLCUParityBit.ComboWidth = 230;
            this.dtgLCUParityBit.CycleTimeCombo = ((short)(0));
            this.dtgLCUParityBit.DataSource = null;
            this.dtgLCUParityBit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUParityBit.DropDownHeight = 106;
            this.dtgLCUParityBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUParityBit.DropDownWidth = 140;
            this.dtgLCUParityBit.Editable = true;
            this.dtgLCUParityBit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUParityBit.FormatInfo = null;
            this.dtgLCUParityBit.FormattingEnabled = true;
            this.dtgLCUParityBit.IntegralHeight = true;
            this.dtgLCUParityBit.ItemHeight = 13;
            this.dtgLCUParityBit.LabelTextId = "DTM_MODBUS_PARITYBIT";
            this.dtgLCUParityBit.LeftCombo = ((System.UInt16)(175));
            this.dtgLCUParityBit.LeftLabel = ((System.UInt16)(0));
            this.dtgLCUParityBit.LeftUnit = ((System.UInt16)(411));
            this.dtgLCUParityBit.Location = new System.Drawing.Point(6, 124);
            this.dtgLCUParityBit.MaxDropDownItems = 8;
            this.dtgLCUParityBit.MaxLength = 0;
            this.dtgLCUParityBit.Name = "dtgLCUParityBit";
            this.dtgLCUParityBit.ObjectNameCombo = "modbusParityBit";
            this.dtgLCUParityBit.ObjectNameUnit = "";
            this.dtgLCUParityBit.RegisterStatusCombo = false;
            this.dtgLCUParityBit.RegisterStatusUnit = false;
            this.dtgLCUParityBit.SelectedIndex = -1;
            this.dtgLCUParityBit.SelectedItem = null;
            this.dtgLCUParityBit.SelectedValue = null;
            this.dtgLCUParityBit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLCUParityBit.ShowIcon = true;
            this.dtgLCUParityBit.Size = new System.Drawing.Size(405, 21);
            this.dtgLCUParityBit.Sorted = false;
            this.dtgLCUParityBit.SuppressResize = true;
            this.dtgLCUParityBit.TabIndex = 4;
            this.dtgLCUParityBit.ToolTipIcon = null;
            this.dtgLCUParityBit.ToolTipText = "DTM_TOOLTIP_MODBUS_PARITYBIT";
            this.dtgLCUParityBit.UnitTextId = "";
            this.dtgLCUParityBit.VisibleLabel = true;
            this.dtgLCUParityBit.VisibleUnit = false;
            this.dtgLCUParityBit.WidthLabel = 145;
            this.dtgLCUParityBit.WidthUnit = ((System.UInt16)(33));
            // 
            // dtgLCUBaudrate
            // 
            this.dtgLCUBaudrate.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUBaudrate.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUBaudrate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUBaudrate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUBaudrate.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUBaudrate.CaptionLabel = "DTM_MODBUS_BAUDRATE";
            this.dtgLCUBaudrate.CaptionUnit = null;
            this.dtgLCUBaudrate.ComboWidth = 230;
            this.dtgLCUBaudrate.CycleTimeCombo = ((short)(0));
            this.dtgLCUBaudrate.DataSource = null;
            this.dtgLCUBaudrate.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUBaudrate.DropDownHeight = 106;
            this.dtgLCUBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUBaudrate.DropDownWidth = 140;
            this.dtgLCUBaudrate.Editable = true;
            this.dtgLCUBaudrate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUBaudrate.FormatInfo = null;
            this.dtgLCUBaudrate.FormattingEnabled = true;
            this.dtgLCUBaudrate.IntegralHeight = true;
            this.dtgLCUBaudrate.ItemHeight = 13;
            this.dtgLCUBaudrate.LabelTextId = "DTM_MODBUS_BAUDRATE";
            this.dtgLCUBaudrate.LeftCombo = ((System.UInt16)(175));
            this.dtgLCUBaudrate.LeftLabel = ((System.UInt16)(0));
            this.dtgLCUBaudrate.LeftUnit = ((System.UInt16)(411));
            this.dtgLCUBaudrate.Location = new System.Drawing.Point(6, 19);
            this.dtgLCUBaudrate.MaxDropDownItems = 8;
            this.dtgLCUBaudrate.MaxLength = 0;
            this.dtgLCUBaudrate.Name = "dtgLCUBaudrate";
            this.dtgLCUBaudrate.ObjectNameCombo = "modbusBaudrate";
            this.dtgLCUBaudrate.ObjectNameUnit = "";
            this.dtgLCUBaudrate.RegisterStatusCombo = false;
            this.dtgLCUBaudrate.RegisterStatusUnit = false;
            this.dtgLCUBaudrate.SelectedIndex = -1;
            this.dtgLCUBaudrate.SelectedItem = null;
            this.dtgLCUBaudrate.SelectedValue = null;
            this.dtgLCUBaudrate.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLCUBaudrate.ShowIcon = true;
            this.dtgLCUBaudrate.Size = new System.Drawing.Size(405, 21);
            this.dtgLCUBaudrate.Sorted = false;
            this.dtgLCUBaudrate.SuppressResize = true;
            this.dtgLCUBaudrate.TabIndex = 3;
            this.dtgLCUBaudrate.ToolTipIcon = null;
            this.dtgLCUBaudrate.ToolTipText = "DTM_TOOLTIP_MODBUS_BAUDRATE";
            this.dtgLCUBaudrate.UnitTextId = "";
            this.dtgLCUBaudrate.VisibleLabel = true;
            this.dtgLCUBaudrate.VisibleUnit = false;
            this.dtgLCUBaudrate.WidthLabel = 145;
            this.dtgLCUBaudrate.WidthUnit = ((System.UInt16)(33));
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(18, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(216, 16);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "DTM_MODBUS_PARAMETER";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Offline;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.RAMValue;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.OfflineRAM;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // ModbusParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "ModbusParameter";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigationTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.grpModbusParameter.ResumeLayout(false);
            this.grpModbusParameter.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

            #endregion Designer generated code
        }

        #endregion
    }
}
