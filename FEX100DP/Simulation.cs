/*
 * Hosts the simulation page of a device view inside an FDT frame. The user picks a simulation mode
 * and values, the page writes them to the device through named sequences, and it switches all
 * simulation off again before it closes. Init connects to the frame and registers the view.
 * SetAppletItemManagRef then builds the item set and sequence manager that most later steps use.
 * NotifyChanged receives item changes and passes the resulting UI updates to the UI thread. Apply
 * or Simulate run LoadSequences and DownloadToDevice, and closing runs through
 * MessagesForSimulationGUI, CloseSimulationGUI and SequenceToClose; the flags blnOkPressed,
 * blnCloseFromFrame, blnPrepareFlg and blnUserlevel coordinate these paths.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.Interfaces;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;

namespace FEX100DP
{
    public sealed partial class Simulation : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Source tag for many trace and debug messages in this class; some calls pass "Simulation"
        /// or Name instead.
        /// </summary>
        String strComponentName = "FEX100-Simulation";
        /// <summary>
        /// Item set created in SetAppletItemManagRef. Reads, writes, item registration and closing
        /// the ActiveX all go through it. Cleanup disposes it and sets it to null, and several
        /// handlers check for null before using it.
        /// </summary>
        private DTGSVItems objSvItems;
        private IFDTManagerCallback objFDTManagerRef;
        private IAppletItemManager objAppletItemManager;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// Invoke id received by Init. It is stored only after the form start succeeded.
        /// CloseActivex uses it, and Release and the About handler write it to the frame's
        /// invoke-id item.
        /// </summary>
        private String strInvokeID;
        private IDlgHelp objHelp;
        private bool blnDisposed;
        private String strDisplay;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Mirrors the "&amp;&amp;private&amp;&amp;Connect" item and is true only when that item
        /// reports Connected. EnableDisableSimulationGUI enables or disables the whole control from
        /// it.
        /// </summary>
        private bool blnConnected;
        /// <summary>
        /// Shared by the download handler and the switch-off handler. Each sets it when its
        /// sequence reports Executing and acts on OK only while it is set, so an OK that arrives
        /// without a preceding Executing is ignored.
        /// </summary>
        private bool blnWriteActive;
        /// <summary>
        /// Same guard for the Simulation_Download sequence: its OK is handled only after Executing
        /// was seen.
        /// </summary>
        private bool blnSimDownloadActive;
        /// <summary>
        /// Frame item handles filled by fncRegisterViewAtAppletItem in SetAppletItemManagRef; -1
        /// means the handle is not registered yet. Release and the About handler write strings
        /// through these handles.
        /// </summary>
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// True while a close is started by the frame rather than by this page's own buttons. The
        /// Close and OK handlers clear it. That makes MessagesForSimulationGUI ask a Yes/No
        /// question, and SequenceToClose track the switch-off sequence locally. A No answer sets it
        /// back to true.
        /// </summary>
        private bool blnCloseFromFrame = true;
        /// <summary>
        /// Static so the static COM registration functions can log through it; the constructor
        /// assigns it from DTGDebuggerHelper.GetInstance.
        /// </summary>
        private static DTGDebuggerHelper objDebugger;
        /// <summary>
        /// Set by Apply and Simulate. When the switch-off sequence completes with the mode combo on
        /// its first entry, this flag stops the chain before Simulation_Download. The
        /// Simulation_Download completion clears it.
        /// </summary>
        private bool blnApplyPressed;
        /// <summary>
        /// Marks a close in progress; CloseSimulationGUI and ShowMessageForSimulationGUI set it.
        /// When the switch-off sequence completes, this flag makes the handler end communication
        /// and close the control instead of starting Simulation_Download.
        /// </summary>
        private bool blnOkPressed;
        /// <summary>
        /// Guards CloseSimulationGUI against re-entry while CloseActivex runs; it is set just
        /// before that call and cleared right after it.
        /// </summary>
        private bool blnAlreadyClosed;
        /// <summary>
        /// Static, so it is shared by every instance of this page. It is set true before the close,
        /// Apply and Simulate writes, and set false once Simulation_Download completes.
        /// </summary>
        public static bool blnDontReRead;
        /// <summary>
        /// Last TB5.SIMULATION_MODE value received in NotifyChanged; ShowControl(int, bool) uses it
        /// to choose which input to enable.
        /// </summary>
        private int intSimValue;
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// Set by PrepareToRelease. Once true, neither the PreparetoRelease notification nor the
        /// switch-off completion calls CloseActivex itself.
        /// </summary>
        private bool blnPrepareFlg;
        private int intViewHandle;
        /// <summary>
        /// True once UpdateGuiForUserLevel saw an Operator or Maintenance level with no FDT lock.
        /// Apply, Simulate, both switch-off paths and the close messages all require it.
        /// </summary>
        private bool blnUserlevel;
        private DTGSequence objSeqDownload;
        /// <summary>
        /// Sequence names for the current Apply or Simulate. LoadSequences rebuilds it, and the
        /// download handler removes each finished entry and starts the next one.
        /// </summary>
        private Collection<String> strDownloadSequences;
        /// <summary>
        /// Tree node currently shown in bold. ShowControl(string) moves the bold style from it to
        /// the newly chosen node, and NodeMouseUp compares clicks against it.
        /// </summary>
        private RadTreeNode objLastSelectedNode;
        /// <summary>
        /// Context help id returned by IContextHelp.ContextHelpID. ShowControl(string) sets it for
        /// each page, and it stays 0 until a page is shown.
        /// </summary>
        private int intHelpIndex;
        private String strDataSimulation;
        private String strFunctionalBlockSimulation;
        private DTGSequence objDownloadSim;
        /// <summary>
        /// This control typed as IView, kept in a field because InvokeSVAppletRegisterView and
        /// fncStartFormbyRef take it by ref.
        /// </summary>
        private IView objIView;
        /// <summary>
        /// Applet item manager fetched from the frame in Init. It is separate from
        /// objAppletItemManager, which SetAppletItemManagRef receives. Release and the About
        /// handler write through this one.
        /// </summary>
        private IAppletItemManager objAppManager;
        private DTGSequence objSequence;

        /// <summary>
        /// Builds the designer controls, then wires the header bar menu items and buttons, which
        /// exist only after InitializeComponent. The page starts hidden with the navigation pane
        /// collapsed; Init makes it visible only after the view and the form are registered.
        /// </summary>
        public Simulation()
        {
            objDebugger = DTGDebuggerHelper.GetInstance;
            InitializeComponent();

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click +=
                new EventHandler(dTMIdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click +=
                new EventHandler(dTMNavigationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(dTMToolBarToolStripMenuItem_Click);
            // FEXHelper adjusts the header bar items by ref before the remaining handlers are
            // attached.
            FEXHelper.HideToolbarITems(ref dtgHeaderBar1);
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_HelpButtonClick);
            dtgHeaderBar1.HelpButtonClick += new EventHandler(dtgHeaderBar1_HelpButtonClick);
            objHelp = new DlgHelp();
            // F1 help requests go to the same handler as the help button and the help menu item.
            HelpRequested += new HelpEventHandler(dtgHeaderBar1_HelpButtonClick);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(dTMCloseToolStripMenuItem_Click);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(dTMAboutToolStripMenuItem_Click);
            Visible = false;
        }

        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Called by COM registration with the class type. It writes the Control key, an
            // Implemented Categories key, MiscStatus, the assembly's type library id and a
            // Major.Minor version under HKEY_CLASSES_ROOT\CLSID\{guid}. Only SecurityException is
            // caught, and it is logged as missing administrator rights.
            try
            {
                // The "B" format puts the GUID in braces. The key is opened writable because sub
                // keys are created beneath it.
                RegistryKey objCLSIDkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                objCLSIDkey.CreateSubKey("Control");
                objCLSIDkey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                objCLSIDkey.CreateSubKey("MiscStatus").SetValue("", "131457");
                objCLSIDkey.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                CultureInfo objCulture = CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;
                objCLSIDkey.CreateSubKey("Version").SetValue("",	objVersion.Major.ToString(objCulture) + "." + objVersion.Minor.ToString(objCulture));
                objCLSIDkey.Close();
            }
            catch (System.Security.SecurityException)
            {
                objDebugger.DTGDebugMessage("Simulation", Severity.Error, " caller has insufficient access rights administration right are required ");
            }
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID tree for the type. A missing key raises ArgumentException,
            // which is logged rather than rethrown, so unregistering twice does not fail.
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                objDebugger.DTGDebugMessage("Simulation", Severity.Error, " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                objDebugger.DTGDebugMessage("Simulation", Severity.Error, " no such registry key ");
            }
        }

        private void RefreshUI()
        {
            // Loads the localized texts for the window label, group boxes and Simulate button, and
            // narrows the four combos to 100. It is called from SetAppletItemManagRef and on
            // culture change, and both callers run it on the UI thread. A NullReferenceException,
            // such as one raised while objAlwaysView is unset, is only traced.
            try
            {
                strDisplay = GetTextFromResource(Constants.MENU_SIMULATION_SVD);
                lblWindowName.Text = strDisplay;
                cboSimulationMode.ComboWidth = 100;
                cboLogic1.ComboWidth = 100;
                cboLogic2.ComboWidth = 100;
                cboLogic3.ComboWidth = 100;
                grpSimulationMode.Text = objAlwaysView.LoadResString(grpSimulationMode.Text);
                grpSimulatedValue.Text = objAlwaysView.LoadResString(grpSimulatedValue.Text);
                grpFlow.Text = objAlwaysView.LoadResString("FEX_Flow");
                grpDigitalOutput.Text = objAlwaysView.LoadResString("FEX_GrpName_grpDigitalOutput");
                grpDataSimulation.Text = objAlwaysView.LoadResString(grpDataSimulation.Text);
                // The two page names are kept in fields because ShowControl(string) rebuilds the
                // window caption from them on every page change.
                strDataSimulation = objAlwaysView.LoadResString("DTM_DATA_SIMULATION");
                strFunctionalBlockSimulation = objAlwaysView.LoadResString("FEX_FuncBlkSimulation");
                btnSimulate.Text = objAlwaysView.LoadResString("DTM_Simulate");
                // The minimum and maximum velocity fields show read-only limits; they are disabled
                // here, and DisableControls keeps them disabled.
                txtFlowVelocityMax.Enabled = false;
                txtFlowVelocityMin.Enabled = false;
                // Subscribes the handler that reapplies the output simulation rules when the
                // simulation read sequence finishes; Cleanup removes this subscription.
                objAlwaysView.SimulationReadSequenceCompleted += objAlwaysView_SimulationReadSequenceCompleted;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(strComponentName, Severity.Error, (ex.Message + ex.StackTrace));
            }
        }

        /// <summary>
        /// Enables the disabled DTM's Toolbar buttons
        /// </summary>
        private void EnableDisabledtgHeaderBarButtons()
        {
            // Hides the device and database buttons. Navigation is enabled only when the tree root
            // has child nodes, and the control size is then fixed at 760 x 560.
            dtgHeaderBar1.EnableNavigationButton = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;
            if (radTreeView1.Nodes[0] != null)
            {
                if (radTreeView1.Nodes[0].Nodes.Count > 0) dtgHeaderBar1.EnableNavigationButton = true;
            }
            Size = new Size(760, 560);
        }

        /// <summary>
        /// Make Tree when the page is loading
        /// </summary>
        private void MakeTree()
        {
            // FEXHelper fills the tree for the "Simulation" page. An empty tree leaves navigation
            // disabled and skips the page selection below.
            FEXHelper.MakeTree(ref radTreeView1, "Simulation");
            dtgHeaderBar1.EnableNavigationButton = false;
            if (radTreeView1.Nodes.Count == 0)
                return;
            radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString("FEX_Simulation");
            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
            // The navigation pane appears only when the root has at least two children. With 2
            // children, the first child is bolded and selected, the pane opens and the tree
            // expands. With 0 or 1 child, the pane stays collapsed.
            if (radTreeView1.Nodes[0].Nodes.Count > 1)
            {
                radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                radTreeView1.Nodes[0].Nodes[0].Selected = true; 
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
            }
            else
            {
                dtgHeaderBar1.EnableNavigationButton = false;
                splitContainer1.Panel1Collapsed = true;
            }
            // Once the tree has a root, the data simulation page is always the first page shown.
            ShowControl("DTM_DATA_SIMULATION");
        }


        /// <summary>
        ///  Showing the respective control for the node selected in the navigation area
        /// </summary>
        /// <param name="ResourceID"></param>
        private void ShowControl(String ResourceID)
        {
            try
            {
                // Both pages are hidden first, and exactly one is shown for a known id. An unknown
                // id leaves both hidden and keeps the previous help index and caption. The caption
                // is the menu name, " / ", the page name and a space; for example, "Simulation"
                // and "Data Simulation" give "Simulation / Data Simulation ".
                grpDataSimulation.Visible = false;
                outputSimulation1.Visible = false;
                switch (ResourceID)
                {
                    case "DTM_DATA_SIMULATION":
                        intHelpIndex = 1163;
                        grpDataSimulation.Visible = true;
                        outputSimulation1.Visible = false;
                        lblWindowName.Text = strDisplay + " / " + strDataSimulation + " ";
                        break;
                    case "FEX_FuncBlkSimulation":
                        intHelpIndex = 1168;
                        grpDataSimulation.Visible = false;
                        outputSimulation1.Visible = true;
                        lblWindowName.Text = strDisplay + " / " + strFunctionalBlockSimulation + " ";
                        break;
                }

                // Nodes are matched by displayed text. The child whose Text equals the localized
                // resource of ResourceID becomes the bold node, and the previous node gets back a
                // regular font. If no child matches, objLastSelectedNode stays unchanged.
                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Text == objAlwaysView.LoadResString(ResourceID))
                    {
                        if (objLastSelectedNode != null) objLastSelectedNode.Font = new Font(objLastSelectedNode.Font, FontStyle.Regular);
                        objLastSelectedNode = node;
                        BoldNode();
                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference here closes the page through CloseOnError.
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Bold the selected tree node
        /// </summary>
        private void BoldNode()
        {
            // Uses the control's font rather than the node's own, so the bold node follows the
            // page font.
            if (objLastSelectedNode != null) objLastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        /// <summary>
        /// Downloads a sequence to the device, this is used while apply button clicking in case of the user with rights and while closing the DTM
        /// </summary>
        /// <param name="sequence"></param>
        /// <param name="useQueue"></param>
        /// <returns></returns>
        private GeneralCodes DownloadToDevice(String sequence, bool useQueue)
        {
            // Registers the sequence with objSequenceManager and attaches the download state
            // handler. With useQueue, the sequence goes to the frame as a normal request under a
            // fresh GUID; otherwise it is forced at once. An empty name registers nothing and
            // returns NotOK with CommunicationActive still set; Apply and Simulate then clear that
            // flag because the result is not OK.
            objAlwaysView.CommunicationActive = true;
            // Suppresses the termination message of outputSimulation1 during the download; the
            // read-completion handler sets it back to false.
            outputSimulation1.DontShowTerminationMessage = true;
            // Pending control edits are committed through the item handler before the sequence is
            // registered.
            dtgCtrlItemHandler1.CommitDataChanges();
            GeneralCodes objGeneralCodes = GeneralCodes.NotOK;
            if (!String.IsNullOrEmpty(sequence))
            {
                // Each call overwrites objSeqDownload, so the state handler always drives the most
                // recently registered download.
                objSeqDownload = objSequenceManager.RegisterSequence(sequence, 0);
                objSeqDownload.SequenceStateChanged += objDownload_OnSequenceStateChanged;
                if (useQueue)
                {
                    // Queued path: only a false return from the frame counts as a failure, and it
                    // clears CommunicationActive.
                    if (!objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequence))
                    {
                        objAlwaysView.CommunicationActive = false;
                        if (objGeneralCodes == GeneralCodes.NotExecutedCauseNoChange)
                            objDebugger.DTGTraceMessage(strComponentName, Severity.Informational, "There is no change in the values, Sequence is no needed!");
                        else if (objGeneralCodes == GeneralCodes.SEQUENCE_BUSY)
                            objDebugger.DTGTraceMessage(strComponentName, Severity.Informational, "Sequence is running in background, Please Wait!");
                        else objDebugger.DTGTraceMessage(strComponentName, Severity.Critical, "Error in Starting Sequence");
                    }
                }
                else
                {
                    // Force starts the sequence immediately. NotExecutedCauseNoChange and
                    // SEQUENCE_BUSY are traced as information and any other code as critical;
                    // every non-OK code clears CommunicationActive.
                    objGeneralCodes = objSeqDownload.Force();
                    if (objGeneralCodes != GeneralCodes.OK)
                    {
                        objAlwaysView.CommunicationActive = false;
                        if (objGeneralCodes == GeneralCodes.NotExecutedCauseNoChange)
                            objDebugger.DTGTraceMessage(strComponentName, Severity.Informational, "There is no change in the values, Sequence is no needed!");
                        else if (objGeneralCodes == GeneralCodes.SEQUENCE_BUSY)
                            objDebugger.DTGTraceMessage(strComponentName, Severity.Informational, "Sequence is running in background, Please Wait!");
                        else objDebugger.DTGTraceMessage(strComponentName, Severity.Critical, "Error in Starting Sequence");
                    }
                }
            }
            return objGeneralCodes;
        }

        /// <summary>
        /// This event is fired when a simulation download sequence gets
        /// executed at the backend, the output of the sequence is handled here
        /// On Completion of the sequence, the sequence will be unregistered and
        /// the next pending download sequence will be started
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objDownload_OnSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // State machine for the current download. Started asks the sequence to execute,
                // and Executing sets blnWriteActive. OK while that flag is set unregisters the
                // sequence, removes it from strDownloadSequences, and either starts the next name
                // or ends communication when none is left. Any other state, and any exception,
                // repeats the execute action. LoadSequences queues exactly one name, so a single
                // OK ends the chain.
                switch (e.SeqState)
                {
                    case Sequence.Started:
                        objSeqDownload.DOAction(Sequence.Me_Execute);
                        break;
                    case Sequence.Executing:
                        blnWriteActive = true;
                        break;
                    case Sequence.OK:
                        if (blnWriteActive)
                        {
                            blnWriteActive = false;
                            objSequenceManager.UnRegisterSequence(objSeqDownload.Identifier);
                            strDownloadSequences.Remove(objSeqDownload.Identifier);
                            if (strDownloadSequences.Count > 0)
                            {
                                // Chained downloads are forced directly (useQueue false), and each
                                // one re-registers objSeqDownload with this same handler.
                                DownloadToDevice(strDownloadSequences[0], false);
                            }
                            else objAlwaysView.CommunicationActive = false;
                        }
                        break;
                    default:
                        if (e.SeqState != Sequence.OK && objSeqDownload != null) objSeqDownload.DOAction(Sequence.Me_Execute);
                        break;
                }
            }
            catch (Exception)
            {
                // Even after an exception the sequence is pushed on to execute, so a failure while
                // handling one state does not leave the sequence stalled.
                if (e.SeqState != Sequence.OK && objSeqDownload != null) objSeqDownload.DOAction(Sequence.Me_Execute);
            }

        }

        /// <summary>
        /// This event is fired when Simulation Read Sequence gets
        /// executed at the backend it fires this event when done
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objAlwaysView_SimulationReadSequenceCompleted(object sender, CustomEventArgs e)
        {
            // Off the UI thread, BeginInvoke followed by EndInvoke waits until ApplyRules has
            // finished on the UI thread, so the commit below runs after the rules are applied. The
            // commit and the flag reset then run on the calling thread.
            if (InvokeRequired)
            {
                var objConfigInvoker = new MethodInvoker(outputSimulation1.ApplyRules);
                IAsyncResult result = BeginInvoke(objConfigInvoker);
                EndInvoke(result);
            }
            else outputSimulation1.ApplyRules();
            dtgCtrlItemHandler1.CommitDataChanges();
            outputSimulation1.DontShowTerminationMessage = false;

        }
        
        /// <summary>
        /// This event is fired when Write all simulation off sequence gets
        /// executed at the backend, the output of the sequence is handled here
        /// On Completion of the sequence, Terminating sequences will be unregistered and
        /// the method will be released
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objSequence_OnSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Handles WRITE_ALL_SIMULATION_OFF when SequenceToClose started it locally. Only
                // an OK after Executing acts, and only with user rights. During a close, it ends
                // communication and closes the ActiveX unless the frame started the close. After
                // Apply with the combo on its first entry, it only ends communication. Otherwise
                // it registers and starts Simulation_Download to write the new simulation values.
                switch (e.SeqState)
                {
                    case Sequence.Executing:
                        blnWriteActive = true;
                        break;
                    case Sequence.OK:
                        if (blnWriteActive)
                        {
                            if (blnUserlevel)
                            {
                                blnWriteActive = false;
                                GeneralCodes objGeneralCodes = GeneralCodes.OK;
                                // Unregistered by the same fixed name under which SequenceToClose
                                // registered it.
                                objSequenceManager.UnRegisterSequence("WRITE_ALL_SIMULATION_OFF");
                                if (blnOkPressed)
                                {
                                    objAlwaysView.CommunicationActive = false;
                                    if (blnCloseFromFrame)
                                        return;
                                    // Skipped once PrepareToRelease has set blnPrepareFlg, since
                                    // that path already runs Cleanup.
                                    if (!blnPrepareFlg) objSvItems.CloseActivex(strInvokeID);
                                    blnOkPressed = false;
                                    return;
                                }
                                // With Apply pressed and the mode combo on its first entry, no
                                // Simulation_Download is started.
                                if (blnApplyPressed && cboSimulationMode.SelectedIndex == 0)
                                {
                                    objAlwaysView.CommunicationActive = false;
                                    return;
                                }
                                objDownloadSim = objSequenceManager.RegisterSequence("Simulation_Download", 0);
                                objDownloadSim.SequenceStateChanged += objDownloadSim_OnSequenceStateChanged;
                                // Uses Start here, not Force. Any code other than OK is traced by
                                // kind and ends communication; OK leaves completion to
                                // objDownloadSim_OnSequenceStateChanged.
                                objGeneralCodes = objDownloadSim.Start();
                                if (objGeneralCodes != GeneralCodes.OK)
                                {
                                    if (objGeneralCodes == GeneralCodes.NotExecutedCauseNoChange)
                                    {
                                        objDebugger.DTGTraceMessage(strComponentName, Severity.Informational,
                                                                    FEXHelper.GetTextFromResource("DTM_ERRSTARTSEQ3"));
                                    }
                                    else if (objGeneralCodes == GeneralCodes.SEQUENCE_BUSY)
                                    {
                                        objDebugger.DTGTraceMessage(strComponentName, Severity.Informational,
                                                                    FEXHelper.GetTextFromResource("DTM_ERRSTARTSEQ2"));
                                    }
                                    else
                                    {
                                        objDebugger.DTGTraceMessage(strComponentName, Severity.Critical,
                                                                    FEXHelper.GetTextFromResource("DTM_ERRSTARTSEQ"));
                                        objDebugger.DTGTraceMessage(strComponentName, Severity.Debug, "Error in Starting Sequence " + objGeneralCodes);
                                    }
                                    objAlwaysView.CommunicationActive = false;
                                }
                            }
                            else
                            {
                                objDebugger.DTGTraceMessage(strComponentName, Severity.Debug, "No Rights to Run the Sequence for this User Level");
                            }
                        }
                        break;
                    default:
                        // Any state other than Executing and OK repeats the execute action.
                        if (e.SeqState != Sequence.OK && objSequence != null) objSequence.DOAction(Sequence.Me_Execute);
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.OK && objSequence != null) objSequence.DOAction(Sequence.Me_Execute);
            }
        }

        /// <summary>
        /// This event is fired when Write simulation values sequence gets
        /// executed at the backend, the output of the sequence is handled here
        /// On Completion of the sequence, Terminating sequences will be unregistered and
        /// the method will be released
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objDownloadSim_OnSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // On OK after Executing, re-enables the input for the stored mode on the UI thread
                // and clears blnDontReRead and the Apply flag. It then unregisters
                // Simulation_Download and ends communication. Exceptions are logged through
                // DebugTrace in addition to the execute retry.
                switch (e.SeqState)
                {
                    case Sequence.Executing:
                        blnSimDownloadActive = true;
                        break;
                    case Sequence.OK:
                        if (blnSimDownloadActive)
                        {
                            blnSimDownloadActive = false;
                            blnDontReRead = false;
                            if (InvokeRequired)
                            {
                                // The delegate reads intSimValue when it runs, so a mode
                                // notification that arrives in between takes effect.
                                var objConfigInvoker = new MethodInvoker(delegate { ShowControl(intSimValue, true); });
                                BeginInvoke(objConfigInvoker);
                            }
                            else
                            {
                                ShowControl(intSimValue, true);
                            }
                            blnApplyPressed = false;
                            objSequenceManager.UnRegisterSequence("Simulation_Download");
                            objAlwaysView.CommunicationActive = false;
                        }
                        break;
                    default:
                        if (e.SeqState != Sequence.OK && objDownloadSim != null) objDownloadSim.DOAction(Sequence.Me_Execute);
                        break;
                }
            }
            catch (Exception ex)
            {
                if (e.SeqState != Sequence.OK && objDownloadSim != null) objDownloadSim.DOAction(Sequence.Me_Execute);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Simulation - Diagnosis", ex.ToString());
            }
        }

        private void dTMToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggling the toolbar menu item only recomputes the header layout from the two check
            // states.
            ShowHeaderBar();
        }

        private void dTMIdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the menu check into the header bar's identification button so both stay in
            // step, then rebuilds the header layout.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        private void ShowHeaderBar() 
        {
            // Maps the toolbar and identification check states to one header bar flag. Both
            // checked clears ShowMenuAndIdent; toolbar only sets ShowMenuAndTool; neither sets
            // ShowOnlyMenuBar; identification only sets ShowMenuAndIdent. An Indeterminate state
            // matches no branch and leaves the header unchanged.
            if((dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked) && 
               (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)) 
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if((dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked) &&
               (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)) 
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if((dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked) &&
              (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)) 
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if((dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked) &&
              (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)) 
                dtgHeaderBar1.ShowMenuAndIdent = true;
        }
        /// <summary>
        /// This method is fired when framework calls the Destroy command
        /// Here only disposing all the registered controls, objects and resources
        /// are implemented
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Communication is marked inactive before the blnDisposed check. Event handlers
                // are detached before objAlwaysView is dropped, because they are removed through
                // it. The finally block unregisters the view and disposes objSvItems even when the
                // try part throws. Destroy and PrepareToRelease both reach this method.
                objAlwaysView.CommunicationActive = false;
                if (blnDisposed) return;
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                objAlwaysView.SimulationReadSequenceCompleted -= objAlwaysView_SimulationReadSequenceCompleted;
                objAlwaysView.CultureChanged -= objAlwaysView_CultureChanged;
                objAlwaysView.UserLevelUpdate -= objAlwaysView_UserLevelUpdate;
                // FDTLockStatus shares the user level handler, so it is removed with that same
                // handler.
                objAlwaysView.FDTLockStatus -= objAlwaysView_UserLevelUpdate;
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
                objDlg = null;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGDebugMessage(strComponentName, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        private void ShowNavigation(bool show)
        {
            // Collapses or expands the tree pane; the navigation button and menu handlers call it
            // with their check state.
            if (!show)
            {
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = false;
            }
        }


        /// <summary>
        /// Disabling Controls when a change event is fired and turning off all the combo rules
        /// </summary>
        /// <param name="change"></param>
        private void DisableControls(bool change)
        {
            // Disables every simulation value input; ShowControl(int, bool) then enables only the
            // one that belongs to the mode. With change set, all icons return to the Change state.
            txtFlowVelocity.Enabled = false;
            txtFlowVelocityMax.Enabled = false;
            txtFlowVelocityMin.Enabled = false;
            txtPulse1.Enabled = false;
            txtPulse2.Enabled = false;
            txtQ.Enabled = false;
            txtQMax.Enabled = false;
            txtQMin.Enabled = false;
            txtQPercentage.Enabled = false;
            cboLogic1.Enabled = false;
            cboLogic2.Enabled = false;
            cboLogic3.Enabled = false;
            if (change)
            {
                txtFlowVelocity.SetIcon = ParameterIcon.Change;
                txtFlowVelocityMax.SetIcon = ParameterIcon.Change;
                txtFlowVelocityMin.SetIcon = ParameterIcon.Change;
                txtPulse1.SetIcon = ParameterIcon.Change;
                txtPulse2.SetIcon = ParameterIcon.Change;
                txtQ.SetIcon = ParameterIcon.Change;
                txtQMax.SetIcon = ParameterIcon.Change;
                txtQMin.SetIcon = ParameterIcon.Change;
                txtQPercentage.SetIcon = ParameterIcon.Change;
                cboLogic1.SetIcon = ComboParameterIcon.Change;
                cboLogic2.SetIcon = ComboParameterIcon.Change;
                cboLogic3.SetIcon = ComboParameterIcon.Change;
            }
        }

        /// <summary>
        /// Show Control Based on the integer value
        /// </summary>
        /// <param name="intParam"></param>
        /// <param name="change"></param>
        private void ShowControl(int intParam, bool change)
        {
            // Maps the mode value to the input it enables: 1 flow velocity, 2 volume flow, 3 flow
            // percentage, 5 and 6 the two pulse outputs, 7 to 9 the three logic combos. Any other
            // value, such as 0 or 4, leaves every input disabled.
            DisableControls(change);
            switch (intParam)
            {
                //Flow Velocity													
                case 1:
                    txtFlowVelocity.Enabled = true;
                    break;
                //volume flow														
                case 2:
                    txtQ.Enabled = true;
                    break;
                // flow ratio 														
                case 3:
                    txtQPercentage.Enabled = true;
                    break;
                //Pulse output 1													
                case 5:
                    txtPulse1.Enabled = true;
                    break;
                //Pulse output 2													
                case 6:
                    txtPulse2.Enabled = true;
                    break;
                // Copy Select Output 1 to Logic Output 1						
                case 7:
                    cboLogic1.Enabled = true;
                    break;
                // Copy Select Output 2 to Logic Output 2							
                case 8:
                    cboLogic2.Enabled = true;
                    break;
                // Copy Select Output 3 to Logic Output 3							
                case 9:
                    cboLogic3.Enabled = true;
                    break;
            }
        }


        /// <summary>
        /// Get Text From IAlwaysView
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        private String GetTextFromResource(String ResourceId)
        {
            // Falls back to the id itself when objAlwaysView is absent, as after Cleanup, so the
            // id is shown instead of a translation.
            return objAlwaysView == null ? ResourceId : objAlwaysView.LoadResString(ResourceId);
        }


        /// <summary>
        /// Rule for Simulation Mode combo 
        /// based on Applicator mode and Digital Outputs Mode
        /// This will disable the Selection in SimulationMode drop down
        /// </summary>
        private void ApplySimulationModeComboRule()
        {
            // Builds a 9-entry array and writes it to the limit object of TB5.SIMULATION_MODE.
            // Which entries become 255 depends on the digital output function and the MID status;
            // all others stay 0. For example, unlocked with function 3 sets indices 0, 1, 2, 3, 6,
            // 7 and 8, leaving 4 and 5 at 0. A function value outside 0 to 3 sets no entry, but
            // the array is still written.
            int intDigitalOutput = FEXHelper.GetUIntObjectValue("TB3.DO1_DO2_FUNCTION", false);
            int intApplicatorMode = FEXHelper.GetUIntObjectValue("TB2.MID_STATUS", true);
            int[] intArray = new int[9];

            if (intApplicatorMode != DTMConstants.MID_STATUS_LOCKED)
            {
                if (intDigitalOutput == 0)
                {
                    intArray[0] = 255;
                    intArray[1] = 255;
                    intArray[2] = 255;
                    intArray[3] = 255;
                    intArray[4] = 255;
                    intArray[5] = 255;
                    intArray[8] = 255;
                }
                else if (intDigitalOutput == 1 || intDigitalOutput == 2)
                {
                    intArray[0] = 255;
                    intArray[1] = 255;
                    intArray[2] = 255;
                    intArray[3] = 255;
                    intArray[4] = 255;
                    intArray[7] = 255;
                    intArray[8] = 255;
                }
                else if (intDigitalOutput == 3)
                {
                    intArray[0] = 255;
                    intArray[1] = 255;
                    intArray[2] = 255;
                    intArray[3] = 255;
                    intArray[6] = 255;
                    intArray[7] = 255;
                    intArray[8] = 255;
                }
                FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&TB5.SIMULATION_MODE", intArray);
            }
            else if (intApplicatorMode == DTMConstants.MID_STATUS_LOCKED)
            {
                // In each branch, the locked rule leaves indices 1 to 3 at 0 where the unlocked
                // rule sets them. For example, locked with function 3 sets only 0, 6, 7 and 8.
                if (intDigitalOutput == 0)
                {
                    intArray[0] = 255;
                    intArray[4] = 255;
                    intArray[5] = 255;
                    intArray[8] = 255;
                }
                else if (intDigitalOutput == 1 || intDigitalOutput == 2)
                {
                    intArray[0] = 255;
                    intArray[4] = 255;
                    intArray[7] = 255;
                    intArray[8] = 255;
                }
                else if (intDigitalOutput == 3)
                {
                    intArray[0] = 255;
                    intArray[6] = 255;
                    intArray[7] = 255;
                    intArray[8] = 255;
                }
                FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&TB5.SIMULATION_MODE", intArray);
            }
        }

        private void UpdateGuiForUserLevel()
        {
            // Simulate is enabled only for the Operator or Maintenance level while the frame lock
            // is off; outputSimulation1 then applies its own access rules. This runs again on
            // every user level or lock change.
            if ((objAlwaysView.UserLevel == (int)DTGUserLevel.Operator || objAlwaysView.UserLevel == (int)DTGUserLevel.Maintenance) && !objAlwaysView.GetFDTLockStatus)
            {
                blnUserlevel = true;
                btnSimulate.Enabled = true;
            }
            else
            {
                btnSimulate.Enabled = false;
            }
            outputSimulation1.ApplyUserAccess();
        }

        /// <summary>
        /// Registering Events
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // User level changes and lock changes route to one handler. The GUI state is set
                // once right away, so it is correct before any change arrives. Only
                // ThreadAbortException is caught here.
                objAlwaysView.CultureChanged += objAlwaysView_CultureChanged;
                objAlwaysView.UserLevelUpdate += objAlwaysView_UserLevelUpdate;
                objAlwaysView.FDTLockStatus += objAlwaysView_UserLevelUpdate;
                UpdateGuiForUserLevel();
          }
            catch (System.Threading.ThreadAbortException)
            {
                objDebugger.DTGTraceMessage("Simulation", Severity.Error, "Register event failed");
            }
        }

        /// <summary>
        /// Whenever userlevel/lock status is changed, this event will be fired
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
        {
            UpdateGuiForUserLevel();
        }

        private void SetPrecisionForQAndQMinMax()
        {
            // Reads the flow rate decimal places with the current culture and applies them to Q, Q
            // Min and Q Max; a value of 3 sets SetPrecision of all three to 3. Each control is
            // then unregistered and registered again, with its precision already set.
            int intPrecision = Convert.ToInt16(objSvItems.GetItemCurrentValue("TB4.DECIMAL_PLACES_FLOWRATE"),
                                               objCurrentCulture.NumberFormat);
            txtQ.SetPrecision = intPrecision;
            txtQMax.SetPrecision = intPrecision;
            txtQMin.SetPrecision = intPrecision;
            txtQ.UnRegister();
            txtQ.Register(objAppletItemManager, this);
            txtQMax.UnRegister();
            txtQMax.Register(objAppletItemManager, this);
            txtQMin.UnRegister();
            txtQMin.Register(objAppletItemManager, this);
        }

        private void Pulse1And2ToolTip()
        {
            // The tooltip follows the device's upper limit: an upper limit of 5250 gives
            // "0...5250" on both pulse fields.
            string maxLimt = Convert.ToString(objSvItems.GetItemCurrentValue("TB3.SIMULATIONPULSE_RANGE_UPPER", false),
                                              objCurrentCulture.NumberFormat);
            txtPulse1.ToolTipText = "0..." + maxLimt;
            txtPulse2.ToolTipText = "0..." + maxLimt;
        }

        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Off the UI thread, RefreshUI is only queued, so objCurrentCulture below may already
            // hold the new culture when it runs. On the UI thread, RefreshUI runs first.
            if (InvokeRequired) BeginInvoke(new MethodInvoker(RefreshUI));
            else RefreshUI();
            objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
        }

        /// <summary>
        /// Protecting the control based on Online Status of the DTM.
        /// </summary>
        private void EnableDisableSimulationGUI()
        {
            // If connected to the device then only enabled
            if (blnConnected)
            {
                // Enabling the whole UserControl gates every child input and button at once; any
                // state other than Connected disables it.
                Enabled = true;
            }
                // If not fully connected to the device then disabling the GUI
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// This method gets back the default values
        /// </summary>
        private void GetBackDefaultValues()
        {
            // Each simulation object is registered temporarily, written with 0 and unregistered
            // again; an object that fails to register is skipped. objGeneralCodes holds only the
            // most recent write's code, and the message is logged when that code is OK.
            GeneralCodes objGeneralCodes = GeneralCodes.OK;
            if (objSvItems.Register(DataTypeId.Float, "TB5.SIMULATION_FLOW_VELOCITY", false, DTGSVItemType.NonName) != null)
            {
                objGeneralCodes = objSvItems.PutItemValue("TB5.SIMULATION_FLOW_VELOCITY", 0);
                objSvItems.UnRegister(objSvItems.GetItemByName("TB5.SIMULATION_FLOW_VELOCITY"));
            }

            if (objSvItems.Register(DataTypeId.Float, "SimulationVolumeFlowInUserUnit.value", false, DTGSVItemType.NonName) != null)
            {
                objGeneralCodes = objSvItems.PutItemValue("SimulationVolumeFlowInUserUnit.value", 0);
                objSvItems.UnRegister(objSvItems.GetItemByName("SimulationVolumeFlowInUserUnit.value"));
            }

            if (objSvItems.Register(DataTypeId.Float, "SimulationFlowValuesRatio.value", false, DTGSVItemType.NonName) != null)
            {
                objGeneralCodes = objSvItems.PutItemValue("SimulationFlowValuesRatio.value", 0);
                objSvItems.UnRegister(objSvItems.GetItemByName("SimulationFlowValuesRatio.value"));
            }

            if (objSvItems.Register(DataTypeId.Float, "pulseSimFreq.value", false, DTGSVItemType.NonName) != null)
            {
                objGeneralCodes = objSvItems.PutItemValue("pulseSimFreq.value", 0);
                objSvItems.UnRegister(objSvItems.GetItemByName("pulseSimFreq.value"));
            }

            if (objSvItems.Register(DataTypeId.Int, "lgcSimCmd_1", false, DTGSVItemType.NonName) != null)
            {
                objGeneralCodes = objSvItems.PutItemValue("lgcSimCmd_1", 0);
                objSvItems.UnRegister(objSvItems.GetItemByName("lgcSimCmd_1"));
            }

            if (objSvItems.Register(DataTypeId.Int, "lgcSimCmd_2", false, DTGSVItemType.NonName) != null)
            {
                objGeneralCodes = objSvItems.PutItemValue("lgcSimCmd_2", 0);
                objSvItems.UnRegister(objSvItems.GetItemByName("lgcSimCmd_2"));
            }

            if (objSvItems.Register(DataTypeId.Int, "lgcSimCmd_3", false, DTGSVItemType.NonName) != null)
            {
                objGeneralCodes = objSvItems.PutItemValue("lgcSimCmd_3", 0);
                objSvItems.UnRegister(objSvItems.GetItemByName("lgcSimCmd_3"));
            }

            if (objGeneralCodes == GeneralCodes.OK) objDebugger.DTGDebugMessage("Simulation", Severity.Error, "Gotback the default values successfully");
        }

        private void dtgButtonControl1_Button4Click(object sender, EventArgs e)
        {
            // Button 4 closes the ActiveX directly, without switching simulation off.
            objSvItems.CloseActivex(strInvokeID);
        }

        #region IView Members

        ViewResult IView.Destroy()
        {
            // Frees resources through Cleanup and always reports OK to the frame.
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Called by the applet item manager for each item change, possibly off the UI
                // thread, so each UI update below goes through BeginInvoke when needed.
                // Notifications flagged SupressNotify are acknowledged without action.
                if ((lStateInfo & (int)ItemState.SupressNotify) != 0)
                {
                    return ViewResult.OK;
                }
                // Before SetAppletItemManagRef, or after Cleanup, there is no item set and Error
                // is returned.
                if (null == objSvItems) return ViewResult.Error;
                // get handle by names
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null) return ViewResult.Error;
                // get Item value
                object objValue = objSvItems.GetItemCurrentValue(objItem);

                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        //DTM Unloading Event
                        bool blnPrepare = Convert.ToBoolean(objValue, CultureInfo.CurrentCulture);
                        // A true PreparetoRelease value closes the ActiveX unless PrepareToRelease
                        // has already begun.
                        if (blnPrepare)
                        {
                            if (!blnPrepareFlg) objSvItems.CloseActivex(strInvokeID);
                        }
                        break;
                    case "&&private&&Connect":
                        //GET ONLINE STATUS
                        ConnectState objConnectstate =
                       (ConnectState)Convert.ToInt16(objSvItems.GetItemCurrentValue("&&private&&Connect"),
                                                          objCurrentCulture.NumberFormat);
                        // Only Connected enables the GUI; every other ConnectState disables it.
                        if (objConnectstate == ConnectState.Connected) blnConnected = true;
                        else blnConnected = false;
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(EnableDisableSimulationGUI));
                        else EnableDisableSimulationGUI();
                        break;
                    case "TB3.DO1_DO2_FUNCTION":
                        if (InvokeRequired) BeginInvoke(new MethodInvoker(ApplySimulationModeComboRule));
                        else ApplySimulationModeComboRule();
                        break;
                    case "TB4.DECIMAL_PLACES_FLOWRATE":
                        if (InvokeRequired) BeginInvoke(new MethodInvoker(SetPrecisionForQAndQMinMax));
                        else SetPrecisionForQAndQMinMax();
                        break;
                    case "TB5.SIMULATION_MODE":
                        // Stored before marshalling so the delegate, and a later
                        // Simulation_Download completion, use the latest mode.
                        intSimValue = Convert.ToInt32(objValue, objCurrentCulture.NumberFormat);
                        if (InvokeRequired)
                        {
                            var objConfigInvoker = new MethodInvoker(delegate { ShowControl(intSimValue, true); });
                            BeginInvoke(objConfigInvoker);
                        }
                        else
                        {
                            ShowControl(intSimValue, true);
                        }
                        break;
                    case "TB3.SIMULATIONPULSE_RANGE_UPPER":
                        if (InvokeRequired) BeginInvoke(new MethodInvoker(Pulse1And2ToolTip));
                        else Pulse1And2ToolTip();
                        break;
                    case "TB2.MID_STATUS":
                        if (InvokeRequired) BeginInvoke(new MethodInvoker(ApplySimulationModeComboRule));
                        else ApplySimulationModeComboRule();
                        break;
                    default:
                        // Items not named above are routed by type. Parameter items raise their
                        // own change event; helper object items go to the sequence registered
                        // under the same name, if one exists. Other item types are ignored.
                        switch (objItem.ItemType)
                        {
                            case DTGSVItemType.Parameter:
                                if (objItem != null) objItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                                break;
                            case DTGSVItemType.HelperObject:
                                DTGSequence objSeq = objSequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                                if (objSeq != null) objSeq.RaiseEvent(objItem.ItemName, objValue, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is traced, and OK is still returned to the frame.
                objDebugger.DTGTraceMessage(strComponentName, Severity.Error, (ex.Message + ex.StackTrace));
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnReturn = true;
                // Builds the per-view state in order: culture, objSvItems and the sequence
                // manager, the item handler, shared FEXHelper references, events, UI refresh, then
                // the frame and device items whose names NotifyChanged handles. objAlwaysView must
                // already be set by Init, because the culture is read from it first.
                intViewHandle = lViewHandle;
                // These FEXHelper members are reached through the type, so the helper methods used
                // across this page act on this view's debugger, item set, always view and dialog.
                FEXHelper.objDebugger = objDebugger;
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                objAppletItemManager = clsAppletItemManager;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objSequenceManager = new DTGSequenceManager(objSvItems);
                // A missing item handler ends setup with Error before any item is registered.
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                else return ViewResult.Error;
                // The dialog instance is fetched once and reused on later calls.
                if (objDlg == null) objDlg = Dlg.GetInstance;
                FEXHelper.objDTGSVItems = objSvItems;
                RegisterEvent();
                FEXHelper.objAlwaysView = objAlwaysView;
                FEXHelper.objDlg = objDlg;
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else RefreshUI();
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(outputSimulation1.RefreshUI));
                else outputSimulation1.RefreshUI();

                // Register FDT Specific Items
                if (!objSvItems.RegisterFDTItems()) blnReturn = false;

                // Register FDT ActiveX InvokeID
                // Each failed registration clears blnReturn but does not stop the rest. The view
                // registers as much as it can, then reports Error.
                GeneralCodes objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, intViewHandle, ref intFDTInvokeIdHdl, 0, 0);
                if (objGeneralCodes != GeneralCodes.OK)
                    blnReturn = false;
                // Register FDT ActiveX ViewName
                objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false,
                                                    intViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
                if (objGeneralCodes != GeneralCodes.OK)
                    blnReturn = false;

                // Register FDT AvtiveX Operation
                objGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false,
                intViewHandle, ref intFDTOperationHdl, 0, 0);
                if (objGeneralCodes != GeneralCodes.OK)
                    blnReturn = false;

                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.NonName) ==
                    null)
                    blnReturn = false;

                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false,
                                        DTGSVItemType.NonName) ==
                    null)
                    blnReturn = false;

                if (objSvItems.Register(DataTypeId.Int, "&&private&&Connect", false,
                                      DTGSVItemType.NonName) ==
                    null)
                    blnReturn = false;

                if (objSvItems.Register(DataTypeId.Int, "TB3.DO1_DO2_FUNCTION", false, DTGSVItemType.NonName) == null)
                    blnReturn = false;

                if (objSvItems.Register(DataTypeId.Int, "TB4.DECIMAL_PLACES_FLOWRATE", false, DTGSVItemType.NonName) ==
                    null)
                    blnReturn = false;

                if (objSvItems.Register(DataTypeId.Int, "TB5.SIMULATION_MODE", false, DTGSVItemType.NonName) ==
                    null)
                    blnReturn = false;

                if (objSvItems.Register(DataTypeId.Int, "TB2.MID_STATUS", false, DTGSVItemType.NonName) ==
                   null)
                    blnReturn = false;

                if (objSvItems.Register(DataTypeId.Float, "TB3.SIMULATIONPULSE_RANGE_UPPER", false, DTGSVItemType.NonName) ==
                  null)
                    blnReturn = false;

                // The header bar button update is queued to the UI thread like the other UI steps
                // here.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(EnableDisabledtgHeaderBarButtons));
                else EnableDisabledtgHeaderBarButtons();

                if (blnReturn) return ViewResult.OK;
                return ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(strComponentName, Severity.Error, (ex.Message + ex.StackTrace));
                // On a null reference, the communication flag is cleared and Error is returned.
                objAlwaysView.CommunicationActive = false;
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion IView Members

        #region IResource Members

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
           // No implementation required
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return GetTextFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // In an MDI host, the status bar is hidden and FEXHelper hides header buttons, and
                // the Tag of both bars is set to 2; otherwise both Tags are set to 0.
                if (value)
                {
                    dtgStatusBar1.Visible = false;
                    FEXHelper.HideButtonsInCaseOfMDIView(ref dtgHeaderBar1);
                    dtgStatusBar1.Tag = 2;
                    dtgHeaderBar1.Tag = 2;
                }
                else
                {
                    dtgStatusBar1.Tag = 0;
                    dtgHeaderBar1.Tag = 0;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName,
                                                               string ChangedFrom, string ChangedTo)
        {
            // Audit trail entries are passed straight to the frame; objFDTManagerRef is set in
            // Init and cleared in Cleanup.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            // No implementation required
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Returns null instead of an icon once objAlwaysView is gone; the image lookup below
            // follows the same rule.
            return objAlwaysView == null ? null : (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return objAlwaysView == null ? null : (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }
        #endregion

        #region IDtmActiveXControl 

        /// <summary>
        /// FDT Interface method, this will get called when a deivce is selected. Here we register our DTM specific callbacks from the FDT
        /// and get certain interfaces.
        /// </summary>
        /// <param name="invokeId"></param> 
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // The order of steps matters. objAlwaysView is taken from the frame before the
                // view registers, and the view registers before the form starts. The tree and the
                // simulation read start before the start result is checked. strInvokeID is stored
                // and the control made visible only on success; a null reference closes the page
                // via CloseOnError and clears communication.
                if (dtm == null) return false;
                // "as" gives null when dtm is not an IFDTManagerCallback; the next line then
                // throws into the NullReferenceException handler below.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objStartAlways;
                objIView = this;

                bool blnRegisterView = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnRegisterView)
                {
                    objDebugger.DTGDebugMessage(strComponentName, Severity.Error, "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                outputSimulation1.SetAlwaysView = objAlwaysView;
                GeneralCodes objGeneralCodes = objAppManager.fncStartFormbyRef(ref objIView, "FEX100DP.Simulation");
                // objAppletItemManager is assigned only in SetAppletItemManagRef, so that method
                // must have run by now; otherwise the null lands in the catch below.
                objAppletItemManager.fncRegisterView(outputSimulation1);
                if (InvokeRequired) BeginInvoke(new MethodInvoker(MakeTree));
                else MakeTree();
                if (InvokeRequired) BeginInvoke(new MethodInvoker(SimulationRead));
                else SimulationRead();
                if (objGeneralCodes != GeneralCodes.OK) return false;
                FEXHelper.objDTGSVItems = objSvItems;
                strInvokeID = invokeId;
                Visible = true;
                return true;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                if (objAlwaysView != null) objAlwaysView.CommunicationActive = false;
                return false;
            }
        }

        /// <summary>
        /// Simulation Read Sequence
        /// </summary>
        private void SimulationRead()
        {
            // Starts the SIMULATION_READ sequence through objAlwaysView, right after the tree is
            // built in Init.
            GeneralCodes objGeneralCodes = objAlwaysView.ForceSequence("SIMULATION_READ", true);
        
        }

        /// <summary>
        /// Putting a value to the object
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="Value"></param>
        /// <param name="dataType"></param>
        /// <param name="blnShadow"></param>
        /// <returns></returns>
        private GeneralCodes PutObjectValue(String objectName, Object Value, DataTypeId dataType, bool blnShadow)
        {
            // Registers the item if it is not yet known, writes the value, then unregisters it
            // again. Returns NullNotSupported when the name is empty or no item set exists, and
            // logs null references instead of throwing.
            GeneralCodes objCodes = GeneralCodes.NullNotSupported;
            try
            {
                if (!String.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.NonName);
                    }
                    objCodes = objSvItems.PutItemValue(objectName, Value);
                }
                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }

            return objCodes;
        }

        /// <summary>
        /// Get Object Value
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="dataType"></param>
        /// <param name="blnShadow"></param>
        /// <param name="blnGetOldValue"></param>
        /// <returns></returns>
        private Object GetObjectValue(String objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
        {
            // Returns the placeholder object when the name is empty, no item set exists or the
            // read throws. blnGetOldValue picks the stored old value instead of the current one,
            // and the item is unregistered after the read.
            Object objValue = new Object();
            try
            {
                if (!String.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.NonName);
                    }
                    if (blnGetOldValue)
                    {
                        objValue = objSvItems.GetItemOldValue(objectName);
                    }
                    else
                    {
                        objValue = objSvItems.GetItemCurrentValue(objectName);
                    }
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return objValue;
        }

        /// <summary>
        /// Logs the exception and closes the view
        /// </summary>
        private void CloseOnError(NullReferenceException ex)
        {
            objDebugger.DTGDebugMessage(strComponentName, Severity.Error, "Exception:" + ex.Message);
            objDebugger.DTGDebugMessage(strComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
            // Reuses the Close handler, so an error closes the view the same way a user close
            // would: any running simulation is switched off first. The sender is only a
            // placeholder. Before the item set exists (an early error in Init) there is nothing
            // to close.
            if (objSvItems != null) dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// Whenever framework fires Prepare to Release the same will be called with DTGSVItems
        /// and the Cleanup method will be called to release the resources
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // blnPrepareFlg is set first, so the handlers that would close the ActiveX no longer
            // do so during release. For a close not started from this page's buttons, the user is
            // told about running simulation and it may be switched off before Cleanup frees
            // everything. The method always returns true.
            blnPrepareFlg = true;
            objAlwaysView.CommunicationActive = false;
            if (blnCloseFromFrame) ShowMessageForSimulationGUI();
            Cleanup();
            return true;
        }

        private void ShowMessageForSimulationGUI()
        {
            // Marks the close as in progress even when the user has no rights and no message is
            // shown.
            blnOkPressed = true;
            if (blnUserlevel) MessagesForSimulationGUI();
        }

        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            get
            {
               // Returns the help id that ShowControl(string) set for the last page shown, or 0
               // before any page.
               return intHelpIndex;
            }
        }

        #endregion

        private void dTMCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Close menu item asks the frame to close this control through Release, without
            // the simulation switch-off that the Close button runs.
            Release();
        }

        private void Release()
        {
            // Writes the invoke id, then the close request operation, into frame items through
            // objAppManager; a failed write is traced and the next write is still tried. When
            // objAppManager was never fetched, only a trace is written.
            try
            {
                // using appletitem manager to communicate between the DTM and the framework
                if (objAppManager != null)
                {
                    GeneralCodes objCodes = objAppManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
                    if (objCodes != GeneralCodes.OK)
                    {
                        objDebugger.DTGTraceMessage(Name, Severity.Error, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
                    }
                    objCodes = objAppManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::CloseActiveXControlRequest");
                    if (objCodes != GeneralCodes.OK) objDebugger.DTGTraceMessage(Name, Severity.Error, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
                }
                else objDebugger.DTGTraceMessage(Name, Severity.Error, "myAppleytitem manger is nothing ");
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message);
            }
        }

        private void dTMAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same item protocol as Release, with a view name added: invoke id, then the
            // About view class name, then the open request.
            GeneralCodes objCodes = objAppManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (objCodes != GeneralCodes.OK)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }
            objCodes = objAppManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (objCodes != GeneralCodes.OK)
            {
                objDebugger.DTGTraceMessage(Name, Severity.Error, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }
            objCodes = objAppManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (objCodes != GeneralCodes.OK) objDebugger.DTGTraceMessage(Name, Severity.Error, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
            
        }

        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // Printing goes through the applet item manager held by objSvItems.
            FEXHelper.Print(objSvItems.AppletItemManager);
        }


        // This event is fired when the user clicks on the
        // OK button in the Framework's SimulationGUI or right top corner close
        // button in the Framework's FDT GUI
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // Nothing counts as simulated when the mode is 0 and all six output simulation checks
            // are off; the page then closes at once. Otherwise blnCloseFromFrame is cleared so the
            // question and switch-off run as a local close. Users without rights close without
            // switching off.
            blnDontReRead = true;
            int intSimMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("TB5.SIMULATION_MODE", true));
            if (intSimMode == 0 && !outputSimulation1.IsAI1VolumeFlowChecked && !outputSimulation1.IsAI2VolumeFlowChecked && !outputSimulation1.IsTot1Checked && !outputSimulation1.IsTot2Checked && !outputSimulation1.IsAI3VolumeFlowChecked && !outputSimulation1.IsAI4VolumeFlowChecked)
            {
                objSvItems.CloseActivex(strInvokeID);
            }
            else
            {
                blnCloseFromFrame = false;
                if (blnUserlevel) MessagesForSimulationGUI();
                else objSvItems.CloseActivex(strInvokeID);
            }
        }

        private void MessagesForSimulationGUI()
        {
            // For a frame close, the user gets an OK notice and simulation is switched off. For a
            // local close, or when the notice returns something other than OK, a Yes/No question
            // decides, and No restores blnCloseFromFrame. For example, pressing Close with mode 2
            // running and answering No writes nothing and keeps the page open.
            int intSimMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("TB5.SIMULATION_MODE", true));

            if (intSimMode != 0 || outputSimulation1.IsAI1VolumeFlowChecked || outputSimulation1.IsAI2VolumeFlowChecked || outputSimulation1.IsTot1Checked || outputSimulation1.IsTot2Checked || outputSimulation1.IsAI3VolumeFlowChecked || outputSimulation1.IsAI4VolumeFlowChecked)
            {
                if (blnCloseFromFrame && objDlg.DTGMessageBox(FEXHelper.GetTextFromResource("FEX_CloseSimulation"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1, 0,
                                                    FEXHelper.GetTextFromResource("DTM_Information")) == DialogResult.OK)
                {
                    CloseSimulationGUI();
                }
                else if (objDlg.DTGMessageBox(FEXHelper.GetTextFromResource("FEX_SimTerminate"),
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                   FEXHelper.GetTextFromResource("DTM_CONFIRMATION")) == DialogResult.Yes)
                {
                    CloseSimulationGUI();
                }
                else blnCloseFromFrame = true;
            }
            else if (intSimMode == 0) CloseSimulationGUI();
        }

        private void CloseSimulationGUI()
        {
            // If nothing is simulated, the ActiveX closes directly. Otherwise the mode is written
            // as 0 and the four AI simulate flags are cleared. Output target modes are reset and
            // changes committed before SequenceToClose switches everything off on the device.
            if (blnAlreadyClosed) 
            { 
                // GUI already closed, but sequence is not completed yet
                // Handles a frequent exception, if user closes the sim on fast click.
            }
            else
            {
            blnOkPressed = true;
            int intSimMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("TB5.SIMULATION_MODE", true));
            if (intSimMode == 0 && !outputSimulation1.IsAI1VolumeFlowChecked && !outputSimulation1.IsAI2VolumeFlowChecked && !outputSimulation1.IsTot1Checked && !outputSimulation1.IsTot2Checked && !outputSimulation1.IsAI3VolumeFlowChecked && !outputSimulation1.IsAI4VolumeFlowChecked)
            {
                // blnAlreadyClosed brackets CloseActivex, so a second click during the close falls
                // into the empty branch above.
                blnAlreadyClosed = true;
                objSvItems.CloseActivex(strInvokeID);
                blnAlreadyClosed = false;
            }
            else
            {
                // For a local close, objSequence_OnSequenceStateChanged clears this flag when the
                // switch-off completes.
                objAlwaysView.CommunicationActive = true;
                objSvItems.PutItemValue("TB5.SIMULATION_MODE", 0);
                PutObjectValue("AI1_SIMULATE_ENABLED", 0, DataTypeId.Boolean, false);
                PutObjectValue("AI2_SIMULATE_ENABLED", 0, DataTypeId.Boolean, false);
                PutObjectValue("AI3_SIMULATE_ENABLED", 0, DataTypeId.Boolean, false);
                PutObjectValue("AI4_SIMULATE_ENABLED", 0, DataTypeId.Boolean, false);
                outputSimulation1.DontShowTerminationMessage = true;
                outputSimulation1.ResetTargetModes();
                dtgCtrlItemHandler1.CommitDataChanges();
                //Write all to off
                SequenceToClose();
            }
            }
        }
        private void SequenceToClose()
        {
            // Runs only when connected and with user rights. For a frame close,
            // WRITE_ALL_SIMULATION_OFF goes to the frame queue under a new GUID with no local
            // handler. For a local close, it is registered and forced here so
            // objSequence_OnSequenceStateChanged can finish the close. Failure codes are traced by
            // kind and end communication.
            if (objAlwaysView.IsConnected)
            {
                if (blnUserlevel)
                {
                    GeneralCodes objGeneralCodes = GeneralCodes.OK;

                    //write all to off
                    if (blnCloseFromFrame)
                    {
                        objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), "WRITE_ALL_SIMULATION_OFF");
                    }
                    else
                    {
                        objSequence = objSequenceManager.RegisterSequence("WRITE_ALL_SIMULATION_OFF", 0);
                        objSequence.SequenceStateChanged += objSequence_OnSequenceStateChanged;
                        objGeneralCodes = objSequence.Force();
                        if (objGeneralCodes != GeneralCodes.OK)
                        {
                            if (objGeneralCodes == GeneralCodes.NotExecutedCauseNoChange)
                            {
                                objDebugger.DTGTraceMessage(strComponentName, Severity.Informational,
                                                            FEXHelper.GetTextFromResource("DTM_ERRSTARTSEQ3"));
                            }
                            else if (objGeneralCodes == GeneralCodes.SEQUENCE_BUSY)
                            {
                                objDebugger.DTGTraceMessage(strComponentName, Severity.Informational,
                                                            FEXHelper.GetTextFromResource("DTM_ERRSTARTSEQ2"));
                            }
                            else
                            {
                                objDebugger.DTGTraceMessage(strComponentName, Severity.Critical,
                                                            FEXHelper.GetTextFromResource("DTM_ERRSTARTSEQ"));
                            }
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else
                {
                    objDebugger.DTGTraceMessage(strComponentName, Severity.Debug, "No Rights to Run the Sequence for this User Level");
                }
            }
        }

        // This event is fired when the user clicks on the
        // Okay button in DTMs GUI
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // Same decision as the Close button, except that the simulation mode is read without
            // the second argument.
            blnDontReRead = true;
            //get the Simulation Mode Value
            int intSimMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("TB5.SIMULATION_MODE"));
            if (intSimMode == 0 && !outputSimulation1.IsAI1VolumeFlowChecked && !outputSimulation1.IsAI2VolumeFlowChecked && !outputSimulation1.IsTot1Checked && !outputSimulation1.IsTot2Checked && !outputSimulation1.IsAI3VolumeFlowChecked && !outputSimulation1.IsAI4VolumeFlowChecked)
            {
                objSvItems.CloseActivex(strInvokeID);                
            }
            else
            {
                blnCloseFromFrame = false;
                if (blnUserlevel) MessagesForSimulationGUI();
                else objSvItems.CloseActivex(strInvokeID);
            }
        }

        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            try 
            {
                // Apply and Simulate share one flow: with user rights, the sequence for the
                // current mode is queued and the first one forced. A start failure is logged with
                // its code and ends communication, and null references are shown in a message box.
                // The designer hides this button, so btnSimulate is the visible way to reach this
                // flow.
                blnApplyPressed = true;
                blnDontReRead = true;
                if (blnUserlevel)
                {
                    SetTargetModes();
                    LoadSequences();
                    if (strDownloadSequences.Count > 0)
                    {
                        GeneralCodes ObjGeneralCodes = DownloadToDevice(strDownloadSequences[0], false);
                        if (ObjGeneralCodes != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(strComponentName,
                                                " Error in Starting Sequence " + strDownloadSequences[0] +
                                                "  return Code " + ObjGeneralCodes);
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
            }
            catch(NullReferenceException ex)
            {
                objDlg.DTGMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1, 0, "");
            }
        }

        private void SetTargetModes()
        {
        }

        private void LoadSequences()
        {
            // Builds a fresh collection holding one name per mode. Mode 0 writes mode 0 and queues
            // DATA_SIMULATION_OFF; 1 to 3 queue the flow sequences; 5 and 6 share
            // SIMULATION_PULSE; 7 to 9 queue the logic sequences. Mode 4, or any other value,
            // leaves the collection empty, so nothing is downloaded.
            strDownloadSequences = new Collection<string>();
            switch (Convert.ToInt32(objSvItems.GetItemCurrentValue("TB5.SIMULATION_MODE")))
            {
                case 0:
                    objSvItems.PutItemValue("TB5.SIMULATION_MODE", 0);
                    strDownloadSequences.Add("DATA_SIMULATION_OFF");
                    break;
                case 1:
                    strDownloadSequences.Add("SIMULATION_FLOW_VELOCITY");
                    break;
                case 2:
                    strDownloadSequences.Add("SIMULATION_Q");
                    break;
                case 3:
                    strDownloadSequences.Add("SIMULATION_FLOW_PERCENT");
                    break;
                case 5:
                    strDownloadSequences.Add("SIMULATION_PULSE");
                    break;
                case 6:
                    strDownloadSequences.Add("SIMULATION_PULSE");
                    break;
                case 7:
                    strDownloadSequences.Add("SIMULATION_LOGIC1");
                    break;
                case 8:
                    strDownloadSequences.Add("SIMULATION_LOGIC2");
                    break;
                case 9:
                    strDownloadSequences.Add("SIMULATION_LOGIC3");
                    break;
            }
        }

        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Keeps the navigation menu check in step with the header button, and shows or hides
            // the tree pane to match.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // Mirrors the identification button into the menu item and rebuilds the header layout.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            // The help file name comes from objSvItems, and ShowHelp receives it together with the
            // frame's country code converted to an integer.
            String stFileName = objSvItems.FetchHelpFileName();
            String helpFilePath = objDlg.GetInstallationRoot;
            helpFilePath += stFileName;
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), stFileName);
        }

        private void dTMNavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu-side counterpart of the navigation button handler; it also keeps the button
            // check in step.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Clicking the root node, compared case-insensitively in the frame culture, only
                // restores the selection to the current page node. A click changes nothing when it
                // lands on the current node, on a node whose GetParentByDepth(Level - 1) is the
                // current node, or on a node without a Tag. Otherwise the Tag picks the page.
                if (String.Compare(e.Node.Text, objAlwaysView.LoadResString("FEX_Simulation"), true, objAlwaysView.CurrentFrameCulture) == 0)
                {
                    objLastSelectedNode.Selected = true;
                    return;
                }
                if (e.Node == objLastSelectedNode || e.Node.GetParentByDepth(e.Node.Level - 1) == objLastSelectedNode) return;
                if (e.Node.Tag == null) return;
                switch (e.Node.Tag.ToString())
                {
                    case "DTM_DATA_SIMULATION":
                        ShowControl("DTM_DATA_SIMULATION");
                        break;
                    case "FEX_FuncBlkSimulation":
                        ShowControl("FEX_FuncBlkSimulation");
                        break;
                }
                radTreeView1.Invalidate(true);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        private void btnSimulate_Click(object sender, EventArgs e)
        {
            try
            {
                // Same steps as the Apply handler: only the first queued sequence is forced here,
                // and the download handler starts any later ones.
                blnApplyPressed = true;
                blnDontReRead = true;
                if (blnUserlevel)
                {
                    SetTargetModes();
                    LoadSequences();
                    if (strDownloadSequences.Count > 0)
                    {
                        GeneralCodes ObjGeneralCodes = DownloadToDevice(strDownloadSequences[0], false);
                        if (ObjGeneralCodes != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(strComponentName,
                                                " Error in Starting Sequence " + strDownloadSequences[0] +
                                                "  return Code " + ObjGeneralCodes);
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                objDlg.DTGMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1, 0, "");
            }
        }
    }
}
