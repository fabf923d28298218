// Stand-in for the frame application and its DTM object: the frame's settings (connected, user
// level, locked, culture, help file) with their change events, the views it started, and the
// applet item manager and device behind them. Texts are not shipped: LoadResString answers the key.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using TELDEVIO;

namespace StandIn
{
    public class FrameDtm : IDtm, IFDTManagerCallback, IDTMStartAlwaysCallback, IAlwaysView, IResource
    {
        public const string LockedItem = "&&private_Fdt&&Locked";

        private readonly Dictionary<string, IView> activeViews = new Dictionary<string, IView>();
        private bool connected;
        private SV4USER userLevel = SV4USER.Administrator;
        private CultureInfo culture = CultureInfo.InvariantCulture;

        public FrameDtm()
        {
            Items = new ItemManager(this);
            Device.Load(Items);
            Items.Put(LockedItem, false);
            Items.Changed += OnItemChanged;
        }

        public event EventHandler<CustomEventArgs> ConnectStateChanged;

        public event EventHandler<CustomEventArgs> CultureChanged;

        public event EventHandler<CustomEventArgs> UserLevelChanged;

        public ItemManager Items { get; }

        public Device Device { get; } = new Device();

        public string HelpFile { get; set; } = "";

        public bool IsConnected
        {
            get => connected;
            set { connected = value; ConnectStateChanged?.Invoke(this, new CustomEventArgs()); }
        }

        public SV4USER UserLevel
        {
            get => userLevel;
            set { userLevel = value; UserLevelChanged?.Invoke(this, new CustomEventArgs()); }
        }

        public CultureInfo CurrentFrameCulture
        {
            get => culture;
            set { culture = value; CultureChanged?.Invoke(this, new CustomEventArgs()); }
        }

        public bool Locked
        {
            get => Convert.ToBoolean(Items.Get(LockedItem));
            set => Items.Put(LockedItem, value);
        }

        public int GetCountryCode => culture.LCID;

        public virtual string LoadResString(string key) => key;

        public GeneralCodes StartSequence(string name, bool wait)
        {
            if (connected)
                Device.Read(name, Items);
            return GeneralCodes.OK;
        }

        public GeneralCodes ForceSequence(string name)
        {
            Device.Write(name, Items);
            return GeneralCodes.OK;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView() => this;

        public IAppletItemManager FetchAppletItemmanager() => Items;

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            activeViews[invokeId] = view;
            return true;
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            Console.WriteLine("Audit trail: " + parameterName + " changed from " + changedFrom + " to " + changedTo);
        }

        /// <summary>Releases the view started under the invoke id and closes its window.</summary>
        internal void CloseActivex(string invokeId)
        {
            if (invokeId == null || !activeViews.TryGetValue(invokeId, out IView view))
                return;
            activeViews.Remove(invokeId);
            (view as IDtmActiveXControl)?.PrepareToRelease();
            (view as Control)?.FindForm()?.Close();
        }

        private void OnItemChanged(string name, object value)
        {
            if (name == "&&private_FDT&&FDT_Operation" && (value as string) == "IFdtActiveX::OpenActiveXControlRequest")
                Console.WriteLine("Frame: opening " + Items.Get("&&private_FDT&&ActiveX_Viewname") + " for invoke id " + Items.Get("&&private_FDT&&FDT_InvokeId"));
        }

        Icon IResource.GetIconFromResource(string ResourceId) => null;

        Image IResource.GetImageFromResource(string ResourceId) => null;

        string IResource.GetTextFromResource(string ResourceId) => LoadResString(ResourceId);

        bool IResource.IsLaunchedfromMDI { set { } }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo) =>
            ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState) { }

        void IResource.IsLaunchedFromEasySetUp() { }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError) { }
    }
}
