using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace FEX100DP
{
    /// <summary>
    /// The Diagnosis view: the tree of the diagnosis configuration file's nodes, one DiagNodeProperties each, shown
    /// as the overview (active alarms with cause and action, the worst state and the NAMUR status at the root).
    /// </summary>
    public sealed partial class Diagnosis : UserControl, IView, IDtmActiveXControl
    {
        #region Variables definitions

        /// <summary>
        /// View name.
        /// </summary>
        private const string COMPONENT_NAME = "FEX100-Diagnosis";
        /// <summary>
        /// Debugger reference.
        /// </summary>
        private static DTGDebuggerHelper objDebugger;
        /// <summary>
        /// FDT manager reference.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Always View reference.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// SVItems reference.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Dialog manager reference (installation root).
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Invoke ID received as part of initialization.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Set by PrepareToRelease: the release items then do not close the view again.
        /// </summary>
        private bool blnPrepareFlg;
        /// <summary>
        /// Cleanup has run.
        /// </summary>
        private bool blnDisposed;
        /// <summary>
        /// The properties of the tree's nodes, in file order.
        /// </summary>
        private readonly List<DiagNodeProperties> lstDiagNodes = new List<DiagNodeProperties>();

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the view; it stays hidden until Init succeeds.
        /// </summary>
        public Diagnosis()
        {
            objDebugger = DTGDebuggerHelper.GetInstance;
            InitializeComponent();
            // The icons are not here: one blank placeholder per ImageListIconIndex.
            for (int intIndex = 0; intIndex <= (int)ImageListIconIndex.Fail; intIndex++)
            {
                imageList1.Images.Add(new Bitmap(16, 16));
            }
            Visible = false;
        }

        #endregion

        #region Tree

        /// <summary>
        /// Builds the tree from the configuration file: each node under the node its Parent names (parents come
        /// first), with its DiagNodeProperties registered once the node and the handler are in place.
        /// </summary>
        private void MakeTree()
        {
            string strFile = Path.Combine(objDlg.GetInstallationRoot, DiagConstants.XMLFILENAME);
            if (!File.Exists(strFile))
            {
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Diagnosis configuration missing: " + strFile);
                return;
            }
            XmlDocument objDocument = new XmlDocument();
            objDocument.Load(strFile);
            Dictionary<string, RadTreeNode> dicNodes = new Dictionary<string, RadTreeNode>();
            foreach (XmlNode objXmlNode in XMLHelper.GetChildNodes(objDocument.DocumentElement.ChildNodes, "Node"))
            {
                DiagNodeProperties objProperties = new DiagNodeProperties(objXmlNode, objSvItems, objAlwaysView, DiagnosisControlType.Overview);
                RadTreeNode objNode = new RadTreeNode(objProperties.DisplayText);
                objNode.Name = objProperties.Name;
                objNode.ImageIndex = (int)ImageListIconIndex.OK;
                objNode.SelectedImageIndex = (int)ImageListIconIndex.OK;
                RadTreeNode objParent;
                if (objProperties.ParentName != null && dicNodes.TryGetValue(objProperties.ParentName, out objParent))
                {
                    objParent.Nodes.Add(objNode);
                }
                else
                {
                    radTreeView1.Nodes.Add(objNode);
                }
                dicNodes[objProperties.Name] = objNode;
                objProperties.DiagRadTreeNode = objNode;
                objProperties.RadTreeNodeDataHandler += objProperties_RadTreeNodeData;
                objProperties.Register();
                lstDiagNodes.Add(objProperties);
            }
            if (radTreeView1.Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Rebuilds the overview of every node whose value changed since its last build.
        /// </summary>
        private void RefreshOverview()
        {
            foreach (DiagNodeProperties objProperties in lstDiagNodes)
            {
                if (objProperties.blnValueChanged)
                {
                    objProperties.SetMessageNodesForOverview();
                }
            }
        }

        /// <summary>
        /// The device values were read (DiagnosisUpload): the overview follows them.
        /// </summary>
        /// <param name="sender">AlwaysView.</param>
        /// <param name="e">The sequence's result.</param>
        private void objAlwaysView_DiagnosisReadSequenceCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshOverview));
            }
            else
            {
                RefreshOverview();
            }
        }

        /// <summary>
        /// A node shows an active diagnosis: handed on as CustomDiagnosisInfo to the UI thread.
        /// </summary>
        /// <param name="objNode">The node.</param>
        /// <param name="intValue">Its diagnosis item's value.</param>
        private void objProperties_RadTreeNodeData(RadTreeNode objNode, int intValue)
        {
            CustomDiagnosisInfo objInfo = new CustomDiagnosisInfo(objNode, intValue);
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<CustomDiagnosisInfo>(ShowDiagnosisInfo), this, objInfo);
            }
            else
            {
                ShowDiagnosisInfo(this, objInfo);
            }
        }

        /// <summary>
        /// Logs the node and value of an active diagnosis.
        /// </summary>
        /// <param name="sender">The view.</param>
        /// <param name="e">Node and value.</param>
        private void ShowDiagnosisInfo(object sender, CustomDiagnosisInfo e)
        {
            objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Informational, "Diagnosis active: " + e.RadTreeNodeInfo.Name + " = " + e.Value);
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Initializes IView: the item list, the read event and the FDT and release items.
        /// </summary>
        /// <param name="lViewHandle">View handle.</param>
        /// <param name="clsAppletItemManager">AppletItemManager interface.</param>
        /// <returns>ViewResult.OK on success, Error otherwise.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objAlwaysView.DiagnosisReadSequenceCompleted += objAlwaysView_DiagnosisReadSequenceCompleted;
                bool blnReturn = objSvItems.RegisterFDTItems();
                blnReturn &= objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.NonName) != null;
                blnReturn &= objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.NonName) != null;
                return blnReturn ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// An item changed: the release items close the view, the diagnosis items go to their nodes' handlers.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle.</param>
        /// <param name="bShadowValue">IsShadowValue.</param>
        /// <param name="lStateInfo">StateInfo.</param>
        /// <param name="lUserlong">Userlong.</param>
        /// <returns>ViewResult.Error for an unknown item, OK otherwise.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (objSvItems == null)
                {
                    return ViewResult.Error;
                }
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.Error;
                }
                object objValue = objSvItems.GetItemCurrentValue(objItem);
                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        if (Convert.ToBoolean(objValue) && !blnPrepareFlg)
                        {
                            objSvItems.CloseActivex(strInvokeID);
                        }
                        break;
                    default:
                        // The diagnosis items of the nodes: their handlers note the change.
                        objItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// IDtmActiveXEvents: nothing to do.
        /// </summary>
        /// <returns>ViewResult.OK.</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// IDtmActiveXEvents: nothing to do.
        /// </summary>
        /// <returns>ViewResult.OK.</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// IDtmActiveXEvents: releases the view's items (Cleanup).
        /// </summary>
        /// <returns>ViewResult.OK.</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        #endregion

        #region IDtmActiveXControl

        /// <summary>
        /// Registers the view, starts it (SetAppletItemManagRef), builds the tree and, when connected, reads the
        /// diagnosis values (DiagnosisUpload; its end rebuilds the overview).
        /// </summary>
        /// <param name="invokeId">Invoke ID of the view.</param>
        /// <param name="functionCall">The function called (FEX100DP.Diagnosis).</param>
        /// <param name="dtm">The DTM object (an IFDTManagerCallback).</param>
        /// <returns>true when the view started, false otherwise.</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }
                objFDTManagerRef = dtm as IFDTManagerCallback;
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                IView objIView = this;
                if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                IAppletItemManager objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                if (objAppManager.fncStartFormbyRef(ref objIView, "FEX100DP.Diagnosis") != GeneralCodes.OK)
                {
                    return false;
                }
                strInvokeID = invokeId;
                MakeTree();
                if (objAlwaysView.IsConnected)
                {
                    objAlwaysView.ForceSequence("DiagnosisUpload", true);
                }
                Visible = true;
                return true;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// The frame releases the view: the release items then do not close it again; Cleanup.
        /// </summary>
        /// <returns>true.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            blnPrepareFlg = true;
            Cleanup();
            return true;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Drops the event and the items. The nodes' UnRegister is not called: it writes 0 to every diagnosis item,
        /// which would clear the read alarms in the store; disposing the item list unregisters them.
        /// </summary>
        private void Cleanup()
        {
            if (blnDisposed)
            {
                return;
            }
            blnDisposed = true;
            if (objAlwaysView != null)
            {
                objAlwaysView.DiagnosisReadSequenceCompleted -= objAlwaysView_DiagnosisReadSequenceCompleted;
            }
            foreach (DiagNodeProperties objProperties in lstDiagNodes)
            {
                objProperties.RadTreeNodeDataHandler -= objProperties_RadTreeNodeData;
            }
            lstDiagNodes.Clear();
            objAlwaysView = null;
            objFDTManagerRef = null;
            if (objSvItems != null)
            {
                objSvItems.AppletItemManager.fncUnRegisterView(this);
                objSvItems.Dispose();
                objSvItems = null;
            }
        }

        #endregion
    }
}
