// Stand-in for the interfaces of the vendor framework (DRAVEVIO.DTM500.Library) and of the FDT frame
// that the views implement or call; written from their callers in this repo.
using System;
using System.Drawing;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    #region View interfaces

    /// <summary>A view the item manager starts, notifies and ends.</summary>
    public interface IView
    {
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult Show();
        ViewResult Hide();
        ViewResult Destroy();
    }

    /// <summary>Texts, images and audit trail a view offers its controls.</summary>
    public interface IResource
    {
        string GetTextFromResource(string ResourceId);
        Icon GetIconFromResource(string ResourceId);
        Image GetImageFromResource(string ResourceId);
        void UpdateParameterDataState(string ObjectName, DataState ParameterState);
        void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo);
        void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError);
        void IsLaunchedFromEasySetUp();
        bool IsLaunchedfromMDI { set; }
    }

    /// <summary>A view that offers a help index.</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>The start-always view the DTM object creates.</summary>
    public interface IDTMStartAlwaysCallback
    {
        bool Initialize(IFDTManagerCallback fDTManagerCallback);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool VerifyDataset();
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type);
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type);
    }

    /// <summary>The DTM object as the start-always view and the views see it.</summary>
    public interface IFDTManagerCallback
    {
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        IAppletItemManager FetchAppletItemmanager();
        bool InvokeSVAppletRegisterView(ref IView objView, string strInvokeId, string strFunctionCall);
        bool NormalSequenceRequest(string strInvokeId, string strSequenceName);
        void OnItemListChanged(ItemListtype enmType);
        void ReleaseStartAlwaysViewRef();
        void ProcessAuditTrailVariableEvent(string strParameterName, string strChangedFrom, string strChangedTo);
    }

    /// <summary>A dialog the frame opens.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }

    #endregion
}

namespace Jigfdt.Fdt100
{
    /// <summary>The FDT DTM object as the frame hands it to a dialog.</summary>
    public interface IDtm
    {
    }
}

namespace DRAVEVIO.DTM500.Library.General
{
    /// <summary>Marks the namespace DRAVEVIO.DTM500.Library.General that a view imports.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DRAVEVIO.DTM500.Framework
{
    /// <summary>Marks the namespace DRAVEVIO.DTM500.Framework that a view imports.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DRAVEVIO.DTM500.CustomCtrls
{
    /// <summary>Marks the namespace DRAVEVIO.DTM500.CustomCtrls that a view imports.</summary>
    internal static class NamespaceMarker
    {
    }
}
