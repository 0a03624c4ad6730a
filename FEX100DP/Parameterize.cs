using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace FEX100DP
{
    /// <summary>
    /// The Parameterize view: a page tree built from the "Parameterize" menu data and the page of the node clicked.
    /// </summary>
    public sealed partial class Parameterize : UserControl, IView, IResource, IDtmActiveXControl
    {
        #region Fields

        private const string COMPONENT_NAME = "FEX100 DP Parameterize";
        private readonly DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly Dictionary<string, UserControl> objPages = new Dictionary<string, UserControl>();
        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppletItemManager;
        private DTGSVItems objSvItems;
        private Control objShownPage;
        private bool blnDisposed;

        #endregion

        #region Constructor

        /// <summary>
        /// Lays out the tree and the pages (one shown at a time) and keys the pages by their sections in the menu data.
        /// </summary>
        public Parameterize()
        {
            InitializeComponent();
            objPages.Add(DTMConstants.DEVICE_SETUP, objDevice);
            objPages.Add(DTMConstants.DEVICE_INFO, objDeviceInfo);
            objPages.Add(DTMConstants.PRM_DIAGNOSTICS, objDiagnostics);
            objPages.Add(DTMConstants.INPUT_OUTPUT, objInputOutput);
            objPages.Add(DTMConstants.TOTALIZER, objTotalizer);
            objPages.Add(DTMConstants.ANALOG_INPUT1, objAnalogInput1);
            objPages.Add(DTMConstants.ANALOG_INPUT3, objAnalogInput3);
        }

        #endregion

        #region Pages

        /// <summary>
        /// Builds the tree from the menu data and shows the first page.
        /// </summary>
        private void MakeTree()
        {
            FEXHelper.MakeTree(ref radTreeView1, Constants.MENU_PARAMETERIZE);
            if (radTreeView1.Nodes.Count == 0 || radTreeView1.Nodes[0].Nodes.Count == 0)
                return;
            // TreeMouseClick bolds the root by this text.
            radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString(DTMConstants.PARAMETERIZE);
            radTreeView1.ExpandAll();
            radTreeView1.Nodes[0].Nodes[0].Selected = true;
            ShowPage(Convert.ToString(radTreeView1.Nodes[0].Nodes[0].Tag));
        }

        /// <summary>
        /// Shows the page of the node clicked.
        /// </summary>
        /// <param name="sender">The tree.</param>
        /// <param name="e">The node clicked.</param>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            ShowPage(FEXHelper.TreeMouseClick(e, ref radTreeView1, Font));
        }

        /// <summary>
        /// Shows the page of a section; the page left unregisters its cyclic and revision items, the page shown
        /// registers them. The root and unknown sections change nothing.
        /// </summary>
        /// <param name="strSection">The section of the node clicked.</param>
        private void ShowPage(string strSection)
        {
            UserControl objPage;
            if (strSection == null || !objPages.TryGetValue(strSection, out objPage) || objPage == objShownPage)
                return;
            if (objShownPage != null)
            {
                EnterOrLeave(objShownPage, false);
                objShownPage.Visible = false;
            }
            objShownPage = objPage;
            objPage.Visible = true;
            EnterOrLeave(objPage, true);
        }

        /// <summary>
        /// The Register* calls of a page shown (blnEnter) or the UnRegister* calls of a page left.
        /// </summary>
        /// <param name="objPage">The page.</param>
        /// <param name="blnEnter">True when the page is shown.</param>
        private void EnterOrLeave(Control objPage, bool blnEnter)
        {
            if (objPage == objDevice)
            {
                if (blnEnter)
                    objDevice.RegisterSTRevObject();
                else
                    objDevice.UnRegisterSTRevObject();
            }
            else if (objPage == objDiagnostics)
            {
                if (blnEnter)
                    objDiagnostics.RegisterSTRevObject();
                else
                    objDiagnostics.UnRegisterSTRevObject();
            }
            else if (objPage == objInputOutput)
            {
                if (blnEnter)
                    objInputOutput.RegisterCyclicReadValues();
                else
                    objInputOutput.UnRegisterCyclicReadValues();
            }
            else if (objPage == objTotalizer)
            {
                if (blnEnter)
                    objTotalizer.RegisterCyclicReadTotalizerValues();
                else
                    objTotalizer.UnRegisterCyclicReadTotalizerValues();
            }
            else if (objPage == objAnalogInput1)
            {
                if (blnEnter)
                    objAnalogInput1.RegisterSTRevObject();
                else
                    objAnalogInput1.UnRegisterSTRevObject();
            }
            else if (objPage == objAnalogInput3)
            {
                if (blnEnter)
                    objAnalogInput3.RegisterSTRevObject();
                else
                    objAnalogInput3.UnRegisterSTRevObject();
            }
        }

        /// <summary>
        /// Registers (or unregisters) the bound controls of a page with the store; the cyclic readings are left to
        /// the page's own RegisterCyclicRead* calls.
        /// </summary>
        /// <param name="objParent">The page or a group of it.</param>
        /// <param name="blnRegister">True to register, false to unregister.</param>
        private void RegisterBoundControls(Control objParent, bool blnRegister)
        {
            foreach (Control objControl in objParent.Controls)
            {
                IRegUnregister objBound = objControl as IRegUnregister;
                DTGLabelTextUnit objText = objControl as DTGLabelTextUnit;
                if (objBound == null)
                    RegisterBoundControls(objControl, blnRegister);
                else if (objText != null && objText.CycleTimeText > 0)
                    continue;
                else if (blnRegister)
                    objBound.Register(objAppletItemManager, this);
                else
                    objBound.UnRegister();
            }
        }

        /// <summary>
        /// Applies the user level (2 or 3 may edit) and the FDT lock to the pages that follow them.
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            bool blnUserLevel = objAlwaysView.UserLevel == 2 || objAlwaysView.UserLevel == 3;
            objDevice.UpdateGuiForUserLevel(blnUserLevel, !objAlwaysView.GetFDTLockStatus);
            objTotalizer.UpdateGuiForUserLevel(blnUserLevel, !objAlwaysView.GetFDTLockStatus);
        }

        /// <summary>
        /// A change of user level or FDT lock: applies it on the UI thread.
        /// </summary>
        /// <param name="sender">AlwaysView.</param>
        /// <param name="e">The event data.</param>
        private void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
            else
                UpdateGuiForUserLevel();
        }

        /// <summary>
        /// Releases the pages and the view once: the shown page's items, the bound controls, the events.
        /// </summary>
        private void Cleanup()
        {
            if (blnDisposed || objAppletItemManager == null)
                return;
            blnDisposed = true;
            if (objShownPage != null)
                EnterOrLeave(objShownPage, false);
            objAlwaysView.UserLevelUpdate -= objAlwaysView_UserLevelUpdate;
            objAlwaysView.FDTLockStatus -= objAlwaysView_UserLevelUpdate;
            objDevice.CleanUp(objAlwaysView);
            objDiagnostics.Cleanup();
            foreach (Control objPage in objPages.Values)
            {
                RegisterBoundControls(objPage, false);
                objAppletItemManager.fncUnRegisterView((IView)objPage);
            }
            objAppletItemManager.fncUnRegisterView(this);
            objSvItems.Dispose();
        }

        #endregion

        #region IDtmActiveXControl

        /// <summary>
        /// Starts the view as Simulation does, then registers the pages (then their bound controls), gives them
        /// AlwaysView, this view as parent and their captions, sets the SI units box from the store, and builds the tree.
        /// </summary>
        /// <param name="invokeId">The frame's id of this view.</param>
        /// <param name="functionCall">The function the frame calls.</param>
        /// <param name="dtm">The DTM object.</param>
        /// <returns>True when the view started</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;
                objFDTManagerRef = dtm as IFDTManagerCallback;
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                IView objIView = this;
                if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
                    return false;
                // Set by Easy Setup and Simulation too: the pages' FEXHelper calls need them.
                FEXHelper.objAlwaysView = objAlwaysView;
                FEXHelper.objDebugger = objDebugger;
                FEXHelper.objDlg = Dlg.GetInstance;
                objDevice.SetAlwaysView = objAlwaysView;
                objInputOutput.SetAlwaysView = objAlwaysView;
                objTotalizer.SetAlwaysView = objAlwaysView;
                objAnalogInput1.SetAlwaysView = objAlwaysView;
                objAnalogInput3.SetAlwaysView = objAlwaysView;
                objDevice.SetParent(this);
                objDeviceInfo.SetParent(this);
                objDiagnostics.SetParent(this);
                objAnalogInput1.SetParent(this);
                objAnalogInput3.SetParent(this);
                if (objFDTManagerRef.FetchAppletItemmanager().fncStartFormbyRef(ref objIView, "FEX100DP.Parameterize") != GeneralCodes.OK)
                    return false;
                // Bound controls last: the pages' rules set precision, units and tooltips before they register.
                foreach (Control objPage in objPages.Values)
                {
                    objAppletItemManager.fncRegisterView((IView)objPage);
                    RegisterBoundControls(objPage, true);
                }
                // The Device page keeps the SI units choice in the store, not in a new box.
                objDevice.chkSIUnitsOnly.Checked = FEXHelper.GetUIntObjectValue(DTMConstants.SIUNITSCHECKED, false) == 1;
                objDevice.RefreshUI(objAlwaysView);
                objDeviceInfo.RefreshUI(objAlwaysView);
                objDiagnostics.RefreshUI(objAlwaysView);
                objInputOutput.RefreshUI(objAlwaysView);
                objTotalizer.RefreshUI(objAlwaysView);
                objAnalogInput1.RefreshUI(objAlwaysView);
                objAnalogInput3.RefreshUI(objAlwaysView);
                objAlwaysView.UserLevelUpdate += objAlwaysView_UserLevelUpdate;
                objAlwaysView.FDTLockStatus += objAlwaysView_UserLevelUpdate;
                UpdateGuiForUserLevel();
                MakeTree();
                return true;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// The frame closes the view: releases it.
        /// </summary>
        /// <returns>True</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }

        #endregion

        #region IView

        /// <summary>
        /// Takes the store and registers the connect state.
        /// </summary>
        /// <param name="lViewHandle">The view's handle.</param>
        /// <param name="clsAppletItemManager">The item store.</param>
        /// <returns>Returns ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            FEXHelper.objDTGSVItems = objSvItems;
            // The Totalizer page keeps the connect state.
            return objSvItems.Register(DataTypeId.Int, "&&private&&Connect", false, DTGSVItemType.NonName) == null ? ViewResult.Error : ViewResult.OK;
        }

        /// <summary>
        /// The connect state changed: the Totalizer page keeps it.
        /// </summary>
        /// <param name="lAppletItemHandle">The item's handle.</param>
        /// <param name="bShadowValue">True for the device value.</param>
        /// <param name="lStateInfo">The change's state bits.</param>
        /// <param name="lUserlong">The registration's userLong.</param>
        /// <returns>Returns ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem = objSvItems == null ? null : objSvItems.GetItemByHandle(lAppletItemHandle);
            if (objItem != null && objItem.ItemName == "&&private&&Connect")
                objTotalizer.IsConnected = Convert.ToInt32(objSvItems.GetItemCurrentValue(objItem)) == (int)ConnectState.Connected;
            return ViewResult.OK;
        }

        /// <summary>
        /// Shows this view.
        /// </summary>
        /// <returns>Returns ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides this view.
        /// </summary>
        /// <returns>Returns ViewResult</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Destroys this view: releases it.
        /// </summary>
        /// <returns>Returns ViewResult</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        #endregion

        #region IResource

        string IResource.GetTextFromResource(string ResourceId)
        {
            return objAlwaysView == null ? ResourceId : objAlwaysView.LoadResString(ResourceId);
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return objAlwaysView == null ? null : (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return objAlwaysView == null ? null : (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        #endregion
    }
}
