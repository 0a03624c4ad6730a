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
    public sealed class Diagnosis : UserControl, IView, IDtmActiveXControl
    {
        #region Variables definitions

        private const string COMPONENT_NAME = "FEX100-Diagnosis";
        private static DTGDebuggerHelper objDebugger;
        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private DTGSVItems objSvItems;
        private IDlg objDlg;
        private string strInvokeID;
        private bool blnPrepareFlg;
        private bool blnDisposed;
        private readonly List<DiagNodeProperties> lstDiagNodes = new List<DiagNodeProperties>();
        private RadTreeView radTreeView1;
        private ImageList imageList1;

        #endregion

        #region Constructor and layout

        /// <summary>
        /// Creates the view; it stays hidden until Init succeeds.
        /// </summary>
        public Diagnosis()
        {
            objDebugger = DTGDebuggerHelper.GetInstance;
            InitializeComponent();
            Visible = false;
        }

        /// <summary>
        /// The tree over the whole view; one blank placeholder image per ImageListIconIndex.
        /// </summary>
        private void InitializeComponent()
        {
            imageList1 = new ImageList();
            for (int intIndex = 0; intIndex <= (int)ImageListIconIndex.Fail; intIndex++)
            {
                imageList1.Images.Add(new Bitmap(16, 16));
            }
            radTreeView1 = new RadTreeView();
            radTreeView1.Name = "radTreeView1";
            radTreeView1.Dock = DockStyle.Fill;
            radTreeView1.ImageList = imageList1;
            radTreeView1.ShowLines = true;
            Controls.Add(radTreeView1);
            Name = "Diagnosis";
            Size = new Size(600, 500);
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
        private void ShowDiagnosisInfo(object sender, CustomDiagnosisInfo e)
        {
            objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Informational, "Diagnosis active: " + e.RadTreeNodeInfo.Name + " = " + e.Value);
        }

        #endregion

        #region IView Members

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (objDlg == null) objDlg = Dlg.GetInstance;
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

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (objSvItems == null) return ViewResult.Error;
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null) return ViewResult.Error;
                object objValue = objSvItems.GetItemCurrentValue(objItem);
                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        if (Convert.ToBoolean(objValue) && !blnPrepareFlg) objSvItems.CloseActivex(strInvokeID);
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

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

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
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null) return false;
                objFDTManagerRef = dtm as IFDTManagerCallback;
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                IView objIView = this;
                if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                IAppletItemManager objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                if (objAppManager.fncStartFormbyRef(ref objIView, "FEX100DP.Diagnosis") != GeneralCodes.OK) return false;
                strInvokeID = invokeId;
                MakeTree();
                if (objAlwaysView.IsConnected) objAlwaysView.ForceSequence("DiagnosisUpload", true);
                Visible = true;
                return true;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
                return false;
            }
        }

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
            if (blnDisposed) return;
            blnDisposed = true;
            if (objAlwaysView != null) objAlwaysView.DiagnosisReadSequenceCompleted -= objAlwaysView_DiagnosisReadSequenceCompleted;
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
