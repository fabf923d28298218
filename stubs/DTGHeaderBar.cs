// Stand-in for the framework library's header bar (DRAVEVIO.DTM500.Library): a menu strip, a tool
// strip and an identification area; the menu items, buttons and properties that the views use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGHeaderBar : UserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip { Dock = DockStyle.Top };
        private readonly Label identification = new Label { Dock = DockStyle.Fill, BackColor = Color.WhiteSmoke };
        private readonly ToolStripButton navigationButton = Button("Navigation", true);
        private readonly ToolStripButton identificationButton = Button("Identification", true);
        private readonly ToolStripButton deviceButton = Button("Device", true);
        private readonly ToolStripButton fromDeviceButton = Button("FromDevice", true);
        private readonly ToolStripButton toDeviceButton = Button("ToDevice", true);
        private readonly ToolStripButton dataBaseButton = Button("DataBase", true);

        public DTGHeaderBar()
        {
            ToolStripMenuItem file = new ToolStripMenuItem("File", null, NewToolStripMenuItem, ImpFileToolStripMenuItem,
                ExpFileToolStripMenuItem, LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem, PrintToolStripMenuItem,
                CloseToolStripMenuItem);
            ToolStripMenuItem view = new ToolStripMenuItem("View", null, IdentficationToolStripMenuItem, NavigationToolStripMenuItem,
                ToolBarToolStripMenuItem, ViewSettingToolStripMenuItem, UsToolStripMenuItem, UsCrtnStngAllToolStripMenuItem,
                UsDftStngToolStripMenuItem);
            ToolStripMenuItem help = new ToolStripMenuItem("Help", null, HelpDTMToolStripMenuItem, AboutToolStripMenuItem);
            HeaderBarMenuStrip.Items.AddRange(new ToolStripItem[] { file, view, help });
            IdentficationToolStripMenuItem.CheckOnClick = true;
            NavigationToolStripMenuItem.CheckOnClick = true;
            ToolBarToolStripMenuItem.CheckOnClick = true;
            ToolBarToolStripMenuItem.Checked = true;

            toolStrip.Items.AddRange(new ToolStripItem[] { navigationButton, identificationButton, deviceButton, fromDeviceButton,
                toDeviceButton, dataBaseButton, HeaderBarToolStripSeparator4, HeaderBarToolStripHelpButton, HeaderBarToolStripPrintButton });
            navigationButton.Click += (sender, e) => HideNavClick?.Invoke(this, e);
            identificationButton.Click += (sender, e) => HideIdentificationClick?.Invoke(this, e);
            HeaderBarToolStripHelpButton.Click += (sender, e) => HelpButtonClick?.Invoke(this, e);
            HeaderBarToolStripPrintButton.Click += (sender, e) => PrintButtonClick?.Invoke(this, e);
            Controls.AddRange(new Control[] { identification, toolStrip, HeaderBarMenuStrip });
        }

        private static ToolStripButton Button(string name, bool checkOnClick) =>
            new ToolStripButton(name) { Name = name, CheckOnClick = checkOnClick };

        public event EventHandler HideNavClick;

        public event EventHandler HideIdentificationClick;

        public event EventHandler HelpButtonClick;

        public event EventHandler PrintButtonClick;

        public MenuStrip HeaderBarMenuStrip { get; } = new MenuStrip { Dock = DockStyle.Top };

        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; } = new ToolStripSeparator();

        public ToolStripButton HeaderBarToolStripHelpButton { get; } = Button("Help", false);

        public ToolStripButton HeaderBarToolStripPrintButton { get; } = Button("Print", false);

        public ToolStripMenuItem NewToolStripMenuItem { get; } = new ToolStripMenuItem("New");
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; } = new ToolStripMenuItem("Import");
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; } = new ToolStripMenuItem("Export");
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; } = new ToolStripMenuItem("Load from database");
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; } = new ToolStripMenuItem("Save to database");
        public ToolStripMenuItem PrintToolStripMenuItem { get; } = new ToolStripMenuItem("Print");
        public ToolStripMenuItem CloseToolStripMenuItem { get; } = new ToolStripMenuItem("Close");
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; } = new ToolStripMenuItem("Identification");
        public ToolStripMenuItem NavigationToolStripMenuItem { get; } = new ToolStripMenuItem("Navigation");
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; } = new ToolStripMenuItem("Toolbar");
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; } = new ToolStripMenuItem("View settings");
        public ToolStripMenuItem UsToolStripMenuItem { get; } = new ToolStripMenuItem("User settings");
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; } = new ToolStripMenuItem("Use current settings for all");
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; } = new ToolStripMenuItem("Use default settings");
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; } = new ToolStripMenuItem("Help");
        public ToolStripMenuItem AboutToolStripMenuItem { get; } = new ToolStripMenuItem("About");

        /// <summary>True: menu and identification only; false: every strip.</summary>
        public bool ShowMenuAndIdent { set => ShowStrips(true, !value, true); }

        /// <summary>True: menu and toolbar only; false: every strip.</summary>
        public bool ShowMenuAndTool { set => ShowStrips(true, true, !value); }

        public bool ShowOnlyMenuBar { set => ShowStrips(true, !value, !value); }

        public bool ShowOnlyToolBar { set => ShowStrips(!value, true, !value); }

        private void ShowStrips(bool menu, bool tool, bool ident)
        {
            HeaderBarMenuStrip.Visible = menu;
            toolStrip.Visible = tool;
            identification.Visible = ident;
        }

        public bool CheckNavigationButton { get => navigationButton.Checked; set => navigationButton.Checked = value; }
        public bool EnableNavigationButton { get => navigationButton.Enabled; set => navigationButton.Enabled = value; }
        public bool CheckIdentificationButton { get => identificationButton.Checked; set => identificationButton.Checked = value; }
        public bool EnableIdentificationButton { get => identificationButton.Enabled; set => identificationButton.Enabled = value; }
        public bool CheckDevice { get => deviceButton.Checked; set => deviceButton.Checked = value; }
        public bool EnableButtonDevice { get => deviceButton.Enabled; set => deviceButton.Enabled = value; }
        public bool VisibleButtonDevice { get => deviceButton.Available; set => deviceButton.Available = value; }
        public bool CheckFromDevice { get => fromDeviceButton.Checked; set => fromDeviceButton.Checked = value; }
        public bool EnableFromDeviceButton { get => fromDeviceButton.Enabled; set => fromDeviceButton.Enabled = value; }
        public bool VisibleButtonFromDevice { get => fromDeviceButton.Available; set => fromDeviceButton.Available = value; }
        public bool CheckToDevice { get => toDeviceButton.Checked; set => toDeviceButton.Checked = value; }
        public bool EnableToDeviceButton { get => toDeviceButton.Enabled; set => toDeviceButton.Enabled = value; }
        public bool VisibleButtonToDevice { get => toDeviceButton.Available; set => toDeviceButton.Available = value; }
        public bool CheckDataBase { get => dataBaseButton.Checked; set => dataBaseButton.Checked = value; }
        public bool EnableButtonDataBase { get => dataBaseButton.Enabled; set => dataBaseButton.Enabled = value; }
        public bool VisibleButtonDataBase { get => dataBaseButton.Available; set => dataBaseButton.Available = value; }

        public bool EnableButtonAdjustSetValue { get; set; }
        public bool EnableButtonCalibration { get; set; }
        public bool EnableButtonDevReset { get; set; }
        public bool EnableButtonDiagnosis { get; set; }
        public bool EnableButtonLoadFromDatabase { get; set; }
        public bool EnableButtonNew { get; set; }
        public bool EnableButtonObserve { get; set; }
        public bool EnableButtonOptions { get; set; }
        public bool EnableButtonSaveToDatabase { get; set; }
        public bool EnableButtonSimulation { get; set; }
        public bool EnableButtonTrend { get; set; }
        public bool EnableEditMenus { get; set; }
        public bool EnableSepratorFirst { get; set; }
        public bool EnableSepratorSecond { get; set; }
        public bool VisibleButtonAdjustSetValue { get; set; }
        public bool VisibleButtonCalibration { get; set; }
        public bool VisibleButtonDevReset { get; set; }
        public bool VisibleButtonDiagnosis { get; set; }
        public bool VisibleButtonLoadFromDatabase { get; set; }
        public bool VisibleButtonNew { get; set; }
        public bool VisibleButtonObserve { get; set; }
        public bool VisibleButtonOptions { get; set; }
        public bool VisibleButtonSaveToDatabase { get; set; }
        public bool VisibleButtonSimulation { get; set; }
        public bool VisibleButtonTrend { get; set; }
        public bool VisibleSepratorFirst { get; set; }
        public bool VisibleSepratorSecond { get; set; }
        public string ToolTipFromDevice { get; set; }
        public string ToolTipHelpButton { get; set; }
        public string ToolTipHideIdentification { get; set; }
        public string ToolTipHideNavigation { get; set; }
        public string ToolTipLoadFromDatabase { get; set; }
        public string ToolTipNew { get; set; }
        public string ToolTipPrintButton { get; set; }
        public string ToolTipSaveToDatabase { get; set; }
        public string ToolTipTextAdjustSetVal { get; set; }
        public string ToolTipTextCalibration { get; set; }
        public string ToolTipTextDataBase { get; set; }
        public string ToolTipTextDesc { get; set; }
        public string ToolTipTextDescValue { get; set; }
        public string ToolTipTextDevice { get; set; }
        public string ToolTipTextDeviceDataSet { get; set; }
        public string ToolTipTextDeviceReset { get; set; }
        public string ToolTipTextDeviceValue { get; set; }
        public string ToolTipTextDiagnosis { get; set; }
        public string ToolTipTextObserve { get; set; }
        public string ToolTipTextOptionButton { get; set; }
        public string ToolTipTextSimulation { get; set; }
        public string ToolTipTextTag { get; set; }
        public string ToolTipTextTagValue { get; set; }
        public string ToolTipTextTrend { get; set; }
        public string ToolTipToDevice { get; set; }
    }
}
