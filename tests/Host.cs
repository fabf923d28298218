using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A frame whose texts mark each load with "+" and the culture's name, to see which texts were loaded again.</summary>
    internal sealed class MarkingFrame : FrameDtm
    {
        public override string LoadResString(string key) => key + "+" + CurrentFrameCulture.Name;
    }

    /// <summary>Opens a screen the way the frame does: in a shown window, started through Init.</summary>
    internal sealed class Host : IDisposable
    {
        internal readonly FrameDtm Dtm;
        internal readonly Form Window = new Form();
        internal readonly Control View;

        internal Host(Type viewType, Action<FrameDtm> setup = null, FrameDtm dtm = null)
        {
            Dtm = dtm ?? new FrameDtm();
            setup?.Invoke(Dtm);
            View = (Control)Activator.CreateInstance(viewType);
            Window.Controls.Add(View);
            Window.Show();
            Assert.True(((IDtmActiveXControl)View).Init("7", viewType.Name, Dtm));
        }

        internal T Find<T>(string name) where T : Control => (T)View.Controls.Find(name, true).Single();

        internal DTGHeaderBar Header => Find<DTGHeaderBar>("dtgHeaderBar1");

        internal DTGButtonControl Buttons => Find<DTGButtonControl>("dtgButtonControl1");

        internal void Click(string button) => ((Button)Buttons.Controls[button]).PerformClick();

        internal bool Closed => Window.IsDisposed || !Window.Visible;

        public void Dispose()
        {
            if (!Window.IsDisposed)
                Window.Dispose();
        }

        /// <summary>The console lines (traces, messages, the frame's reports) that the action writes.</summary>
        internal static string Console(Action action)
        {
            TextWriter old = System.Console.Out;
            StringWriter lines = new StringWriter();
            System.Console.SetOut(lines);
            try
            {
                action();
            }
            finally
            {
                System.Console.SetOut(old);
            }
            return lines.ToString();
        }
    }
}
