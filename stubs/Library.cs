// Stand-in for the framework library (DRAVEVIO.DTM500.Library): its interfaces and enumerations,
// with the members that the views use.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TELDEVIO;

namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult { OK, ERROR, Failed = ERROR }

    public enum GeneralCodes { OK, ViewRegistrationFailed }

    public enum DataState { }

    /// <summary>User levels; the two views name the reduced levels differently.</summary>
    public enum SV4USER { Observer, Operator = Observer, Maintenance, Guest = Maintenance, Administrator }

    public enum AppletItemState_Flags { NoErrorVerdictFlag = 0, StateFetchedValuesFlag = 8, StateWritingFromDevice = 16 }

    public enum DataTypeId { Bool, UnsignedByte, UnsignedInt32 }

    public enum DTGSVItemType { Standard, ActiveX_Applet }

    public enum SeverityLevel { SV_INFO, SV_ERR, SV_FATAL, Warning, Error, HardError }

    public enum Severity { Info, Warning, Error, Exception, FATAL_ERROR }

    public enum ParameterIcon { None }

    public enum ComboParameterIcon { None, Write }

    public enum ConnectionState { NotRequired, Offline }

    public enum DataSource { None, RAMValue }

    public enum DeviceDiagnosisStatus { None }

    public enum InstanceDataSet { NotRequired, OfflineRAM }

    public interface IView
    {
        ViewResult Destroy();

        ViewResult Hide();

        ViewResult Show();

        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);

        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }

    public interface IAppletItemManager
    {
        GeneralCodes fncRegisterView(IView view);

        GeneralCodes fncUnRegisterView(IView view);

        GeneralCodes fncStartFormbyRef(ref IView view, string typeName);

        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int reserved);

        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow);

        GeneralCodes fncPutStringValue(int itemHandle, string value);
    }

    public interface IResource
    {
        Icon GetIconFromResource(string ResourceId);

        Image GetImageFromResource(string ResourceId);

        string GetTextFromResource(string ResourceId);

        bool IsLaunchedfromMDI { set; }

        void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo);

        void UpdateParameterDataState(string ObjectName, DataState ParameterState);

        void IsLaunchedFromEasySetUp();

        void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError);
    }

    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IDTMStartAlwaysCallback
    {
    }

    public interface IAlwaysView
    {
        event EventHandler<CustomEventArgs> ConnectStateChanged;

        event EventHandler<CustomEventArgs> CultureChanged;

        event EventHandler<CustomEventArgs> UserLevelChanged;

        CultureInfo CurrentFrameCulture { get; }

        bool IsConnected { get; }

        SV4USER UserLevel { get; }

        int GetCountryCode { get; }

        string LoadResString(string key);

        GeneralCodes StartSequence(string name, bool wait);

        GeneralCodes ForceSequence(string name);
    }

    public interface IFDTManagerCallback
    {
        IDTMStartAlwaysCallback FetchStartAlwaysView();

        IAppletItemManager FetchAppletItemmanager();

        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);

        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int countryCode, string helpFile);
    }

    /// <summary>Help dialog: reports the file and country code it would open.</summary>
    public class DlgHelp : IDlgHelp
    {
        public void ShowHelp(Control owner, int countryCode, string helpFile)
        {
            Console.WriteLine("Help: " + helpFile + " for country code " + countryCode);
        }
    }

    /// <summary>Message boxes, written as console lines.</summary>
    public sealed class Dlg
    {
        public static Dlg GetInstance { get; } = new Dlg();

        public void DTGErrorMsg(string component, SeverityLevel level, string message)
        {
            Console.WriteLine("Message [" + level + "] " + component + ": " + message);
        }
    }

    /// <summary>Traces, written as console lines.</summary>
    public sealed class DTGDebuggerHelper
    {
        public static DTGDebuggerHelper GetInstance { get; } = new DTGDebuggerHelper();

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Console.WriteLine("Trace [" + severity + "] " + component + ": " + message);
        }
    }

    /// <summary>Print view: reports when it is shown.</summary>
    public class DTMPrintView : IView
    {
        public ViewResult Show()
        {
            Console.WriteLine("Print view shown");
            return ViewResult.OK;
        }

        public ViewResult Hide() => ViewResult.OK;

        public ViewResult Destroy() => ViewResult.OK;

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) => ViewResult.OK;

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) => ViewResult.OK;
    }
}
