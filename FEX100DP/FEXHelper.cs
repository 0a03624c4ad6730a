/*
 * Static helpers shared by the FEX100DP views: they build a RadTreeView navigation tree from menu
 * data, bold the group of the node the user clicks, trim header-bar buttons, open a print view,
 * and read or write named items through the applet item manager. The static fields objDTGSVItems,
 * objAlwaysView and objDebugger are shared by every caller and must be assigned before the helpers
 * run; the helpers read them without null checks. MakeTree builds the tree by recursing through
 * FillTree, and TreeMouseClick then relies on the first root node and the Tag values FillTree and
 * MakeTree left on the nodes. Each item accessor first resolves a handle by name and then reads or
 * writes through it, logging failure codes instead of returning them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace FEX100DP
{
    /// <summary>
    /// Holds only static state and static methods, so every view in the process shares the same
    /// tree data source, resource view and logger.
    /// </summary>
    class FEXHelper
    {
        #region MemberDeclaration

        /// <summary>
        /// Source label for the handle and value failure messages below; the catch blocks log under
        /// the literal "FEX Helper" instead.
        /// </summary>
        static string strComponentName = "FEXHelper";
        /// <summary>
        /// Source of the menu data (GetNormalMenuData) and of the submenu test (CheckForMenuItem)
        /// that FillTree walks; must be set before MakeTree.
        /// </summary>
        internal static DTGSVItems objDTGSVItems;
        /// <summary>
        /// Supplies resource strings and the applet item manager; nearly every helper dereferences
        /// it, so an unset view ends in the NullReferenceException handlers.
        /// </summary>
        internal static IAlwaysView objAlwaysView;
        internal static IDlg objDlg;
        /// <summary>
        /// Logger used by every catch block and by the failure branches of the item accessors.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger;
        /// <summary>Values of TB2.MID_STATUS; US (2, as DTMConstants.MID_STATUS_LOCKED) locks the units.</summary>
        internal enum MIDElectronicUnit
        {
            US = DTMConstants.MID_STATUS_LOCKED
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Assigns objDebugger when an instance is created; the views (EasySetup, Simulation, ...) also set it
        /// when they start. The catch blocks below log through objDebugger.
        /// </summary>
        FEXHelper()
        {
            objDebugger = DTGDebuggerHelper.GetInstance;
        }
        #endregion

        #region GenricFunctions

        /// <summary>
        /// Recursively adds child nodes for the menu named by strParam and returns that menu's
        /// function name through sFunc. Sections is a comma-separated list. An entry that
        /// CheckForMenuItem rejects becomes a leaf that inherits the parent's Tag. An entry it
        /// accepts becomes a submenu whose Tag is the entry itself, and that submenu is filled by a
        /// recursive call. A NullReferenceException, for example from a missing Sections or
        /// FunctionName key, is logged, and the nodes added so far stay in place.
        /// </summary>
        static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {

            try
            {
                // Both keys are read unguarded: if the table lacks one, ToString on the null entry
                // throws and ends this level.
                Hashtable htMenudata = objDTGSVItems.GetNormalMenuData(strParam);
                string strSection = htMenudata["Sections"].ToString();
                sFunc = htMenudata["FunctionName"].ToString();
                string[] strMenuItem = strSection.Trim().Split(',');
                // Keeps only the text after the last dot: "Menu.Device.Open" gives "Open". A name
                // without a dot gives LastIndexOf -1, so Substring(0) keeps it whole.
                if (!string.IsNullOrEmpty(sFunc.Trim())) sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);
                foreach (string item in strMenuItem)
                {

                    // Only blank entries are skipped; a non-blank entry is used as it stands,
                    // spaces around it included, both as a resource id and as a menu key.
                    if (!string.IsNullOrEmpty(item.Trim()))
                    {
                        // Null when objAlwaysView is unset or the entry is empty (see
                        // GetTextFromResource); the value becomes the node's Name, and for leaves
                        // also its Text.
                        string strMenuTextKey = GetTextFromResource(item);
                        if (!(objDTGSVItems.CheckForMenuItem(item)))
                        {
                            RadTreeNode childnode = new RadTreeNode();
                            childnode.Text = strMenuTextKey;
                            childnode.Name = strMenuTextKey;
                            // The parent's Tag is copied at this moment. MakeTree sets the root's
                            // Tag only after FillTree returns, so leaves directly under the root
                            // get a null Tag, which TreeMouseClick handles through its null-Tag
                            // branch.
                            childnode.Tag = objTnode.Tag;
                            objTnode.Nodes.Add(childnode);
                        }
                        else
                        {
                            // The submenu's text comes straight from LoadResString rather than
                            // GetTextFromResource, so it has no null check on objAlwaysView.
                            RadTreeNode childnode = new RadTreeNode(objAlwaysView.LoadResString(item));
                            string strFunc = string.Empty;
                            childnode.Name = strMenuTextKey;
                             childnode.Tag=item;
                            // The child's function name lands in the local strFunc and is not used
                            // further; only the top-level name reaches the caller. An exception
                            // inside the recursion is caught there, so the partly filled child is
                            // still added below.
                            FillTree(childnode, item, ref strFunc);
                            objTnode.Nodes.Add(childnode);
                        }


                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is handled; any other exception leaves this method
                // and every recursive level above it.
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Returns null instead of throwing when the view is unset or the id is null or empty;
        /// otherwise returns whatever the view's resource lookup gives.
        /// </summary>
        internal static string GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null) return null;
            if (string.IsNullOrEmpty(ResourceId)) return null;
            return objAlwaysView.LoadResString(ResourceId);
        }
        /// <summary>
        /// Resets radTreeNode and all of its descendants to the regular style of the given font.
        /// Children that have children are handled by a recursive call, which also resets their own
        /// font; leaves are set directly. A new Font object is created for every node visited.
        /// </summary>
        internal static void UnboldTreeNode(RadTreeNode radTreeNode, Font font)
        {
            try
            {
                radTreeNode.Font = new Font(font, FontStyle.Regular);
                foreach (RadTreeNode objchildTreeNode in radTreeNode.Nodes)
                {

                    if (objchildTreeNode.Nodes.Count > 0)
                        UnboldTreeNode(objchildTreeNode, font);
                    else
                        objchildTreeNode.Font = new Font(font, FontStyle.Regular);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Handles a click by first unbolding the whole first root, then bolding the ancestor whose
        /// text equals the FEX_Parameterize resource. It checks the nodes that GetParentByDepth
        /// returns for Level-1, Level-2 and Level-3, and only the first match is bolded. It returns
        /// the Tag string that identifies what was clicked: the node's own Tag, or its Level-1
        /// ancestor's Tag when the node has none. It returns an empty string when a
        /// NullReferenceException occurs, for example when that Tag is also null.
        /// </summary>
        internal static string TreeMouseClick(RadTreeViewMouseEventArgs nodeInfo, ref RadTreeView radTreeView, Font font)
        {

            try
            {
                // Only Nodes[0] is reset, so a second root added by a repeated MakeTree keeps
                // whatever bold styling it had.
                UnboldTreeNode(radTreeView.Nodes[0], font);
                if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                }
                else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Text == objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Font = new Font(font, FontStyle.Bold);
                }
                else if(nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Text == objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Font = new Font(font, FontStyle.Bold);
                }
                string strTag = string.Empty;
                bool flag = false;
                // A null Tag marks a leaf placed directly under the root (see FillTree). The click
                // is redirected to its Level-1 ancestor, which becomes the selected node, is
                // bolded, and supplies the returned tag.
                if (nodeInfo.Node.Tag == null)
                {

                    radTreeView.SelectedNode = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1);
                                       nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                    // ToString on a null Tag throws here, and the catch turns that into an empty
                    // return value.
                    strTag = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Tag.ToString();
                    if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor") || nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == objAlwaysView.LoadResString("FEX_Transmitter"))
                    {
                        nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);

                    }
                    else if (nodeInfo.Node.Text == objAlwaysView.LoadResString("FEX_Overview"))
                    {

                        nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
                    }
                    // The flag keeps the own-Tag branch below from also running and overwriting
                    // strTag.
                    flag = true;
                }
                // The node has its own Tag (a submenu leaf or a submenu): bold it and return that
                // Tag.
                if (!flag)
                {
                    nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
                    strTag = nodeInfo.Node.Tag.ToString();
                    if (nodeInfo.Node.Text == objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor") || nodeInfo.Node.Text == objAlwaysView.LoadResString("FEX_Transmitter"))
                    {

                        nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
                    }



                }


                // Forces the tree to lay out again so the changed fonts are measured and drawn.
                radTreeView.InvalidateLayout();
                return strTag;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return string.Empty;
            }
        }
        /// <summary>
        /// Adds one root node, named from the rootName resource, to the tree and fills it through
        /// FillTree. The function name found for the root is then stored as the root's Tag. A null
        /// tree or an empty rootName returns with nothing added. Existing nodes are not cleared, so
        /// each call adds another root.
        /// </summary>
        internal static void MakeTree(ref RadTreeView radTreeView, string rootName)
        {

            try
            {
                if (radTreeView == null)
                    return;
                if (string.IsNullOrEmpty(rootName))
                    return;
                RadTreeNode rootnode = new RadTreeNode(objAlwaysView.LoadResString(rootName)); 
                string strFunc = string.Empty;
                FillTree(rootnode, rootName, ref strFunc);
                // Assigned after FillTree, so children created during the fill did not inherit
                // this value.
                rootnode.Tag = strFunc;
                radTreeView.Nodes.Add(rootnode);
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Sets the header bar up for the MDI case: the identification button is disabled and
        /// unchecked, only the toolbar is shown, navigation is checked, and help, print and one
        /// separator are hidden.
        /// </summary>
        internal static void HideButtonsInCaseOfMDIView(ref DTGHeaderBar dtgHeaderBar1)
        {

            try
            {

                dtgHeaderBar1.EnableIdentificationButton = false;
                dtgHeaderBar1.ShowOnlyToolBar = true;
                dtgHeaderBar1.CheckNavigationButton = true;
                dtgHeaderBar1.CheckIdentificationButton = false;
                dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                // Removes every item from the header menu strip; nothing here puts them back.
                dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;

            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Hides nine header-bar menu items. Returns true when all were hidden, or false after a
        /// NullReferenceException, in which case the items hidden before the failure stay hidden.
        /// </summary>
        internal static bool HideToolbarITems(ref DTGHeaderBar dtgHeaderBar1)
        {
            try
            {

                dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
                dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
                return true;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return false;
            }
        }
        #endregion

        #region PrintFunction
        /// <summary>
        /// Creates a print view and shows it only if the item manager registers it with
        /// SuccessfulNoErr. Any other code leaves the view unshown without logging.
        /// </summary>
        internal static void Print(IAppletItemManager objAppManager)
        {
            try
            {
                IView printview = new DTMPrintView();
                GeneralCodes ePrintRetCode = objAppManager.fncRegisterView(printview);
                if (ePrintRetCode == GeneralCodes.SuccessfulNoErr)
                    printview.Show();
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }
        #endregion PrintFunction

        #region Methods

        /// <summary>
        /// Writes a string item named objectName in two steps: resolve its handle, then put the
        /// value. Each step's failure code is logged, not returned, so the caller cannot tell
        /// whether the write happened. The ResourceBusy default is replaced by the first call's
        /// result before it is tested.
        /// </summary>
        internal static void UpdateStringSVDObject(string objectName, string value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.PutStringValue(itemHandle, value, false);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same two-step write as UpdateStringSVDObject, with the value passed to PutUIntValue as
        /// an int.
        /// </summary>
        internal static void UpdateUIntSVDObject(string objectName, int value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.PutUIntValue(itemHandle, value, false);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Converts each int to a byte before any manager call and then writes the bytes as an
        /// octet item. Convert.ToByte throws OverflowException for values outside 0 to 255 (256 or
        /// -1, for example), and that exception is not caught here. A null array is caught as a
        /// NullReferenceException, and an empty array writes zero bytes.
        /// </summary>
        internal static void UpdateOctetsSVDObject(string objectName, int[] value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
                byte[] objValue = new byte[value.Length];
                for (int i = 0; i < value.Length; i++)
                {
                    objValue[i] = Convert.ToByte(value[i]);
                }
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.PutOctetsValue(itemHandle, objValue, false);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same two-step write, but through fncPutFloatValue, which takes no third argument.
        /// </summary>
        internal static void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.fncPutFloatValue(itemHandle, value);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same two-step write for a bool through PutBooleanValue.
        /// </summary>
        internal static void UpdateBoolSVDObject(string objectName, bool value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.PutBooleanValue(itemHandle, value, false);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads an unsigned item into an int. Returns -1 when the handle lookup fails or an
        /// exception is caught; if GetUInt itself fails, it returns whatever item holds after that
        /// call. A read failure is logged with the same "Failed to update" text the setters use.
        /// </summary>
        internal static int GetUIntObjectValue(string objectName, bool shadow)
        {
            int item = -1;
            int itemHandle = -1;

            GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
            try
            {
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.GetUInt(itemHandle, ref item, shadow);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
                return item;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return item;
            }
        }

        /// <summary>
        /// Reads the old value of an unsigned item, with -1 as the fallback. shadow is accepted but
        /// not passed on, since GetUIntOldValue takes only the handle and the ref value.
        /// </summary>
        internal static int GetUIntObjectOldValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            int ItemValue = -1;
            GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
            try
            {
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.GetUIntOldValue(itemHandle, ref ItemValue);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
                return ItemValue;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return ItemValue;
            }
        }

        /// <summary>
        /// Reads a float item, passing shadow through to GetFloat. It returns -1 when the handle
        /// lookup fails, so callers cannot tell that from a stored value of -1.
        /// </summary>
        internal static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            float ItemValue = -1;
            GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
            try
            {
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.GetFloat(itemHandle, ref ItemValue, shadow);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
                return ItemValue;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return ItemValue;
            }
        }

        /// <summary>
        /// Reads the old float value with a fallback of -1; shadow is not passed to
        /// GetFloatOldValue.
        /// </summary>
        internal static float GetFloatObjectOldValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            float ItemValue = -1;
            GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
            try
            {
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.GetFloatOldValue(itemHandle, ref ItemValue);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
                return ItemValue;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return ItemValue;
            }
        }

        /// <summary>
        /// Reads a string item, passing shadow through to fncGetString; it returns an empty string
        /// when the handle lookup fails or an exception is caught.
        /// </summary>
        internal static string GetStringObjectValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            string ItemValue = string.Empty;
            GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
            try
            {
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.fncGetString(itemHandle, ref ItemValue, shadow);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
                return ItemValue;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return ItemValue;
            }
        }

        /// <summary>
        /// Reads the old string value through fncGetStringOldValue, with an empty-string fallback;
        /// this one takes no shadow argument.
        /// </summary>
        internal static string GetStringOldObjectValue(string objectName)
        {
            int itemHandle = -1;
            string ItemValue = string.Empty;
            GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
            try
            {
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.fncGetStringOldValue(itemHandle, ref ItemValue);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
                return ItemValue;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return ItemValue;
            }
        }

        /// <summary>
        /// Reads an octet item into an int array. The 20-element array is passed by ref, so
        /// fncGetOctetsValue may fill it or replace it. A failed handle lookup or an exception
        /// returns the untouched array of 20 zeros. shadow is not passed on.
        /// </summary>
        internal static int[] GetOctectsObjectValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            int[] ItemValue = new int[20];
            GeneralCodes ItemValueCode = GeneralCodes.ResourceBusy;
            try
            {
                ItemValueCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                    objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ItemValueCode = objAlwaysView.GetIAppletItemManager.fncGetOctetsValue(itemHandle, ref ItemValue);
                    if (GeneralCodes.SuccessfulNoErr != ItemValueCode)
                        objDebugger.DTGDebugMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                }
                return ItemValue;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage("FEX Helper", Severity.SEVERITY_ERROR, ex.Message + "           " + ex.StackTrace);
                return ItemValue;
            }
        }

        #endregion Methods

    }
}
