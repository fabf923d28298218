using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUAVEVIK;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 1 and 2: the two views show, read, commit, write and drop their items.</summary>
    public class EditViewTests
    {
        [Fact]
        public void ModbusParameterShowsTheDeviceDescriptionValues()
        {
            // The frame is left disconnected, so any StartSequence call copies nothing from the
            // device, and the fields show the items' start values loaded from Device.txt.
            using (Host host = new Host(typeof(ModbusParameter)))
            {
                Assert.Equal("9600", host.Find<DTGLblCmbUnit>("dtgLCUBaudrate").SelectedItem);
                Assert.Equal("None", host.Find<DTGLblCmbUnit>("dtgLCUParityBit").SelectedItem);
                Assert.Equal("247", host.Find<DTGLabelTextUnit>("txtAddress").Text);
                Assert.Equal("50", host.Find<DTGLabelTextUnit>("dtgLTURespDelayTime").Text);
                Assert.Equal("0", host.Find<DTGLabelTextUnit>("dtgLTUFormat").Text);
            }
        }

        [Fact]
        public void ModbusParameterReadsAppliesAndWritesWhenConnected()
        {
            using (Host host = new Host(typeof(ModbusParameter), dtm => { dtm.IsConnected = true; dtm.Device.Values["modbusAddress"] = 12.0; }))
            {
                DTGLabelTextUnit address = host.Find<DTGLabelTextUnit>("txtAddress");
                // A value of 12 can only come from the device: when connected, StartSequence reads
                // the device values into the items, and ItemManager.Put notifies every view
                // registered at them.
                Assert.Equal("12", address.Text);

                address.Text = "33";
                host.Find<DTGLblCmbUnit>("dtgLCUBaudrate").SelectedIndex = 4;
                host.Find<DTGLblCmbUnit>("dtgLCUParityBit").SelectedIndex = 2;
                host.Click("Button3");

                // Apply commits the typed text to the item as the number 33.0, not as the string
                // "33".
                Assert.Equal(33.0, host.Dtm.Items.Get("modbusAddress"));
                Assert.Equal(4.0, host.Dtm.Device.Values["modbusBaudrate"]);
                Assert.Equal(2.0, host.Dtm.Device.Values["modbusParityBit"]);
                Assert.Equal(50.0, host.Dtm.Device.Values["modbusRespDelayTime"]);
                Assert.Equal("2", host.Find<DTGLabelTextUnit>("dtgLTUFormat").Text);
                // Apply leaves the view open; Button1 below writes once more and then closes it.
                Assert.False(host.Closed);

                host.Find<DTGLabelTextUnit>("dtgLTURespDelayTime").Text = "70";
                host.Click("Button1");
                Assert.Equal(70.0, host.Dtm.Device.Values["modbusRespDelayTime"]);
                Assert.True(host.Closed);
            }
        }

        [Fact]
        public void CommunicationProtocolReadsAppliesAndWritesWhenConnected()
        {
            using (Host host = new Host(typeof(CommunicationProtocol), dtm => { dtm.IsConnected = true; dtm.Device.Values["ProtocolSetting"] = 1.0; }))
            {
                DTGLblCmbUnit setting = host.Find<DTGLblCmbUnit>("cboProtocol");
                Assert.Equal("Extended", setting.SelectedItem);
                // The connected read copied the seeded 1.0 into the item, and the combo shows that
                // value's entry as Extended.
                Assert.Equal(1.0, host.Dtm.Items.Get("ProtocolSetting"));

                host.Find<DTGLblCmbUnit>("dtgLblCmbUnit1").SelectedIndex = 1;
                host.Click("Button3");
                Assert.Equal(1.0, host.Dtm.Items.Get("communicationProtocol"));
                Assert.Equal(1.0, host.Dtm.Device.Values["communicationProtocol"]);

                setting.SelectedIndex = 0;
                host.Click("Button1");
                Assert.Equal(0.0, host.Dtm.Device.Values["ProtocolSetting"]);
                Assert.True(host.Closed);
            }
        }

        [Fact]
        public void OfflineApplyCommitsWithoutWritingTheDevice()
        {
            using (Host host = new Host(typeof(CommunicationProtocol)))
            {
                // Seeded to 0.0 so that the last assert can tell that an offline apply changed
                // only the item.
                host.Dtm.Device.Values["communicationProtocol"] = 0.0;
                host.Find<DTGLblCmbUnit>("dtgLblCmbUnit1").SelectedIndex = 1;
                host.Click("Button3");
                Assert.Equal(1.0, host.Dtm.Items.Get("communicationProtocol"));
                Assert.Equal(0.0, host.Dtm.Device.Values["communicationProtocol"]);
            }
        }

        [Theory]
        [InlineData(typeof(CommunicationProtocol), "dtgLblCmbUnit1", "communicationProtocol", false)]
        [InlineData(typeof(ModbusParameter), "dtgLCUBaudrate", "modbusBaudrate", false)]
        [InlineData(typeof(ModbusParameter), "dtgLCUBaudrate", "modbusBaudrate", true)]
        public void CancelAndCloseDropTheEditsAndClose(System.Type view, string field, string item, bool closeMenu)
        {
            using (Host host = new Host(view))
            {
                object before = host.Dtm.Items.Get(item);
                DTGLblCmbUnit combo = host.Find<DTGLblCmbUnit>(field);
                int shown = combo.SelectedIndex;
                // Moves the combo one entry away from what it shows, so that dropping the edit can
                // be seen.
                combo.SelectedIndex = shown + 1;
                if (closeMenu)
                    host.Header.CloseToolStripMenuItem.PerformClick();
                else
                    host.Click("Button2");
                // Cancel and the menu's Close must undo the edit in the control as well as leave
                // the item's value alone.
                Assert.Equal(shown, combo.SelectedIndex);
                Assert.Equal(before, host.Dtm.Items.Get(item));
                Assert.True(host.Closed);
            }
        }
    }
}
