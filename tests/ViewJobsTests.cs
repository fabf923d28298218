/*
 * Tests of the jobs that CommunicationProtocol and ModbusParameter share, run against both types
 * through member data. Host opens each view in a shown window and starts it through Init with
 * invoke id "7". The tests then change FrameDtm properties (lock, user level, culture, connection,
 * help file) or write items with given state flags. They check the button bar, the header bar,
 * whether the window closed, item registrations and the lines written to the console.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUAVEVIK;
using StandIn;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 3 to 6, shared by the two views: access, frame notifications, header bar, resources.</summary>
    public class ViewJobsTests
    {
        /// <summary>
        /// Each entry is one view type, so every MemberData theory runs once per view.
        /// </summary>
        public static IEnumerable<object[]> Views => new[] { new object[] { typeof(CommunicationProtocol) }, new object[] { typeof(ModbusParameter) } };

        private static void AssertButtons(Host host, bool edit, string secondText)
        {
            // Buttons 1 and 3 follow the edit right, button 2 is always shown and button 4 never
            // is; only button 2's text changes, from cancel to close.
            Assert.Equal(new[] { edit, true, edit, false }, new[] { host.Buttons.ShowButton1, host.Buttons.ShowButton2, host.Buttons.ShowButton3, host.Buttons.ShowButton4 });
            Assert.Equal(secondText, host.Buttons.Button2Text);
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void LockAndUserLevelChooseTheButtonsAgainWhenTheyChange(Type view)
        {
            using (Host host = new Host(view))
            {
                AssertButtons(host, true, "DTGBUTTONCONTROL_CANCEL");
                // Locking makes the view read-only through the same button switch, and unlocking
                // must restore the edit buttons and saving to the database.
                host.Dtm.Locked = true;
                AssertButtons(host, false, "DTGBUTTONCONTROL_CLOSE");
                Assert.False(host.Header.SaveToDatabaseToolStripMenuItem.Enabled);
                host.Dtm.Locked = false;
                AssertButtons(host, true, "DTGBUTTONCONTROL_CANCEL");
                Assert.True(host.Header.SaveToDatabaseToolStripMenuItem.Enabled);

                // Observer keeps printing and the device button but loses saving and writing to
                // the device; Maintenance loses all four.
                host.Dtm.UserLevel = SV4USER.Observer;
                AssertButtons(host, false, "DTGBUTTONCONTROL_CLOSE");
                Assert.Equal(new[] { true, false, true, false }, new[] { host.Header.PrintToolStripMenuItem.Enabled,
                    host.Header.SaveToDatabaseToolStripMenuItem.Enabled, host.Header.EnableButtonDevice, host.Header.EnableToDeviceButton });

                host.Dtm.UserLevel = SV4USER.Maintenance;
                AssertButtons(host, false, "DTGBUTTONCONTROL_CLOSE");
                Assert.Equal(new[] { false, false, false, false }, new[] { host.Header.PrintToolStripMenuItem.Enabled,
                    host.Header.SaveToDatabaseToolStripMenuItem.Enabled, host.Header.EnableButtonDevice, host.Header.EnableToDeviceButton });
            }
        }

        [Theory]
        [InlineData(typeof(CommunicationProtocol), SV4USER.Observer)]
        [InlineData(typeof(ModbusParameter), SV4USER.Guest)]
        public void AReducedLevelShowsCloseOnlyWhateverTheLock(Type view, SV4USER level)
        {
            // The level is set before Init, so the view must choose read-only buttons at start-up
            // and not only when the level changes afterwards.
            using (Host host = new Host(view, dtm => dtm.UserLevel = level))
            {
                AssertButtons(host, false, "DTGBUTTONCONTROL_CLOSE");
                host.Dtm.Locked = true;
                // Unlocking must not bring back edit buttons that the user level forbids, so the
                // lock and the level are combined and neither simply sets the buttons.
                host.Dtm.Locked = false;
                AssertButtons(host, false, "DTGBUTTONCONTROL_CLOSE");
            }
        }

        [Theory]
        [InlineData(typeof(CommunicationProtocol), "&&private&&PreparetoRelease")]
        [InlineData(typeof(CommunicationProtocol), "&&private&&PreparetoReleaseComm")]
        [InlineData(typeof(ModbusParameter), "&&private&&PreparetoRelease")]
        [InlineData(typeof(ModbusParameter), "&&private&&PreparetoReleaseComm")]
        public void PrepareToReleaseClosesTheViewOnlyWhenTrue(Type view, string item)
        {
            using (Host host = new Host(view))
            {
                // A false value must be ignored; only true starts the release.
                host.Dtm.Items.Put(item, false);
                Assert.False(host.Closed);
                host.Dtm.Items.Put(item, true);
                Assert.True(host.Closed);
                // Closing also unregisters the view from every item, so no later write reaches a
                // disposed control.
                Assert.Equal(0, host.Dtm.Items.ViewCount);
            }
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void FetchedAndWritingFromDeviceNotificationsChangeNothing(Type view)
        {
            using (Host host = new Host(view))
            {
                const int Fetched = (int)AppletItemState_Flags.StateFetchedValuesFlag, Writing = (int)AppletItemState_Flags.StateWritingFromDevice;
                // NoErrorVerdictFlag, the fetched flag and the writing-from-device flag, alone or
                // with StateValueChanged, all mark notifications that the view must not act on.
                foreach (int state in new[] { (int)AppletItemState_Flags.NoErrorVerdictFlag, Fetched, Writing, Fetched | ItemManager.StateValueChanged, Writing | ItemManager.StateValueChanged })
                {
                    host.Dtm.Items.Put("&&private&&PreparetoRelease", true, state);
                    host.Dtm.Items.Put(FrameDtm.LockedItem, true, state);
                }
                // Neither the release item nor the lock item had any effect, so the window stays
                // open and the edit buttons stay.
                Assert.False(host.Closed);
                AssertButtons(host, true, "DTGBUTTONCONTROL_CANCEL");
            }
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void CultureAndConnectStateReachTheView(Type view)
        {
            // MarkingFrame shows through each title whether the text was loaded again and under
            // which culture.
            using (Host host = new Host(view, null, new MarkingFrame()))
            {
                Label title = host.Find<Label>("lblWindowName");
                Assert.Matches("^DTM_[A-Z_]+[+]$", title.Text);
                string loaded = title.Text;
                host.Dtm.CurrentFrameCulture = new CultureInfo("de-DE");
                // The title now equals the old text with "de-DE" appended, which proves the
                // culture change reloaded the text instead of leaving it as it was.
                Assert.Equal(loaded + "de-DE", title.Text);

                host.Dtm.IsConnected = true;
                // The connection state alone decides whether the whole view is enabled.
                Assert.True(host.View.Enabled);
                host.Dtm.IsConnected = false;
                Assert.False(host.View.Enabled);
            }
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void DestroyAndPrepareToReleaseCleanUpOnce(Type view)
        {
            using (Host host = new Host(view))
            {
                // Destroy must unregister all of the view's items and report OK.
                Assert.Equal(ViewResult.OK, ((IView)host.View).Destroy());
                Assert.Equal(0, host.Dtm.Items.ViewCount);
                // After Destroy, PrepareToRelease and every frame notification must do nothing: no
                // traces and no change to Enabled, because the view is no longer in use.
                string lines = Host.Console(() =>
                {
                    Assert.True(((IDtmActiveXControl)host.View).PrepareToRelease());
                    host.Dtm.IsConnected = true;
                    host.Dtm.UserLevel = SV4USER.Observer;
                    host.Dtm.CurrentFrameCulture = new CultureInfo("de-DE");
                    host.Dtm.Locked = true;
                });
                Assert.Equal("", lines);
                Assert.True(host.View.Enabled);
            }
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void AViewRegisteredBeforeInitRegistersItsItems(Type view)
        {
            FrameDtm dtm = new FrameDtm();
            using (Control screen = (Control)Activator.CreateInstance(view))
            {
                // A view registered before Init must register its items without writing anything,
                // so registration does not depend on Init having run.
                string lines = Host.Console(() => Assert.Equal(GeneralCodes.OK, dtm.Items.fncRegisterView((IView)screen)));
                Assert.Equal("", lines);
                Assert.Equal(1, dtm.Items.ViewsAt("&&private&&PreparetoRelease"));
            }
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void NavigationTreeAndStripTogglesStayInStep(Type view)
        {
            using (Host host = new Host(view))
            {
                RadTreeView tree = host.Find<RadTreeView>("navigationTree");
                SplitContainer split = host.Find<SplitContainer>("splitContainer1");
                // At start the first child of the first root is selected, the root is expanded and
                // the navigation panel is open.
                Assert.True(tree.Nodes[0].Nodes[0].Selected);
                Assert.True(tree.Nodes[0].IsExpanded);
                Assert.False(split.Panel1Collapsed);
                Assert.True(host.Header.EnableNavigationButton);

                // The menu item and the tool strip button toggle the same panel; each must update
                // the other's checked state, or the two would disagree after one click.
                host.Header.NavigationToolStripMenuItem.PerformClick();
                Assert.True(split.Panel1Collapsed);
                Assert.False(host.Header.CheckNavigationButton);
                // The header bar holds a menu strip and one plain tool strip; the filter picks the
                // second.
                ToolStrip strip = host.Header.Controls.OfType<ToolStrip>().Single(item => !(item is MenuStrip));
                strip.Items["Navigation"].PerformClick();
                Assert.False(split.Panel1Collapsed);
                Assert.True(host.Header.NavigationToolStripMenuItem.Checked);

                Label identification = host.Header.Controls.OfType<Label>().Single();
                host.Header.IdentficationToolStripMenuItem.PerformClick();
                Assert.False(host.Header.CheckIdentificationButton);
                Assert.False(identification.Visible);
                strip.Items["Identification"].PerformClick();
                Assert.True(host.Header.IdentficationToolStripMenuItem.Checked);
                Assert.True(identification.Visible);
                // Hiding the tool bar hides only the strip; the identification label keeps its own
                // setting.
                host.Header.ToolBarToolStripMenuItem.PerformClick();
                Assert.False(strip.Visible);
                Assert.True(identification.Visible);
            }
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void HelpOpensTheFileForTheCountryCodeOrTracesWithoutOne(Type view)
        {
            using (Host host = new Host(view))
            {
                // Without a help file the view only traces the missing file and opens nothing.
                Assert.Contains("No Help file specified", Host.Console(() => host.Header.HelpDTMToolStripMenuItem.PerformClick()));
                host.Dtm.HelpFile = "device.chm";
                host.Dtm.CurrentFrameCulture = new CultureInfo("de-DE");
                string lines = Host.Console(() => host.Header.HeaderBarToolStripHelpButton.PerformClick());
                // The country code passed is the culture's LCID; 1031 is the LCID of de-DE.
                Assert.Contains("Help: device.chm for country code 1031", lines);
            }
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void AboutAndPrintReachTheFrame(Type view)
        {
            using (Host host = new Host(view))
            {
                List<string> written = new List<string>();
                host.Dtm.Items.Changed += (name, value) => written.Add(name + "=" + value);
                string lines = Host.Console(() => host.Header.AboutToolStripMenuItem.PerformClick());
                // About asks the frame to open the dialog by writing three private items in this
                // order: the invoke id given to Init, the view to open and the operation to run.
                Assert.Equal(new[] { "&&private_FDT&&FDT_InvokeId=7", "&&private_FDT&&ActiveX_Viewname=DRAVEVIO.DTM500.Library.DTGAbout",
                    "&&private_FDT&&FDT_Operation=IFdtActiveX::OpenActiveXControlRequest" }, written);
                Assert.Contains("Frame: opening DRAVEVIO.DTM500.Library.DTGAbout for invoke id 7", lines);

                Assert.Contains("Print view shown", Host.Console(() => host.Header.PrintToolStripMenuItem.PerformClick()));
            }
        }

        [Theory]
        [MemberData(nameof(Views))]
        public void InsideAnMdiContainerTheMenuAndButtonsGo(Type view)
        {
            using (Host host = new Host(view))
            {
                ((IResource)host.View).IsLaunchedfromMDI = true;
                Assert.Empty(host.Header.HeaderBarMenuStrip.Items);
                Assert.False(host.Header.HeaderBarToolStripHelpButton.Available);
                Assert.False(host.Header.HeaderBarToolStripPrintButton.Available);
                Assert.False(host.Header.EnableButtonDevice || host.Header.EnableButtonDataBase || host.Header.EnableFromDeviceButton);
            }
        }

        [Theory]
        [InlineData(typeof(CommunicationProtocol), 1320)]
        [InlineData(typeof(ModbusParameter), 1319)]
        public void ResourcesAuditAndContextHelpPassToTheFrame(Type view, int helpId)
        {
            IResource unstarted = (IResource)Activator.CreateInstance(view);
            // Before Init the view has no frame to ask, so text lookups return null.
            Assert.Null(unstarted.GetTextFromResource("DTM_X"));
            using (Host host = new Host(view))
            {
                IResource resource = (IResource)host.View;
                Assert.Equal("DTM_X", resource.GetTextFromResource("DTM_X"));
                // The audit trail event reaches the frame with the variable name and the old and
                // new values unchanged.
                Assert.Contains("Audit trail: modbusAddress changed from 1 to 2", Host.Console(() => resource.PerformAuditTrailVariableEvent("modbusAddress", "1", "2")));
                Assert.Equal(helpId, ((IContextHelp)host.View).ContextHelpID);
            }
        }
    }
}
