/*
 * Implements a device function-block simulation page as a WinForms control covering analog inputs
 * AI1 to AI4 and totalizers TOT1 and TOT2. IView.SetAppletItemManagRef must run first: it builds
 * the item collection and the sequence manager, registers the target-mode and actual-mode items,
 * and writes the target-mode limits. IView.NotifyChanged then routes each device notification, on
 * the UI thread, either to its item or to its sequence. When a sequence is notified, its
 * identifier is stored in strCurrentSequence, and OnWriteSequenceStateChanged later reads that
 * field. Checkbox handlers read a block's target mode when it is checked. When AI1 is unchecked
 * and the user confirms, its handler writes the old target mode back and forces a simulation-off
 * sequence. SetAlwaysView must also be called before RefreshUI or any handler, because both use
 * objAlwaysView.
 */
namespace FEX100DP
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.XPath;
    using DRAVEVIO.DTM500.Library;
    #endregion Using Directives

    public partial class FunctionalBlockSimulation : UserControl, IView
    {
        #region Private_Declarations

        /// <summary>
        /// Set only through SetAlwaysView and null until then; it supplies resource strings and the
        /// communication indicator used by RefreshUI and the handlers.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        private int intViewHandle;
        /// <summary>
        /// Created in SetAppletItemManagRef; until then NotifyChanged returns eFctFailure for every
        /// non-refresh notification.
        /// </summary>
        private DTGSVItems objSvItems = null;
        private IAppletItemManager objAppletItemManager = null;
        /// <summary>
        /// Only the four AI target-mode items are kept in fields, because only they get
        /// ValueChanged handlers; the TOT and actual-mode items are registered without a reference.
        /// </summary>
        private DTGSVItem objSimulation_AI1Mode = null;
        private DTGSVItem objSimulation_AI2Mode = null;
        private DTGSVItem objSimulation_AI3Mode = null;
        private DTGSVItem objSimulation_AI4Mode = null;
        /// <summary>
        /// Built on objSvItems and used to find sequences by identifier in NotifyChanged, in the
        /// check handlers and in OnWriteSequenceStateChanged.
        /// </summary>
        private DTGSequenceManager objSequenceManager = null;
        private DTGSequence objSeqTargetModeRead = null;
        private DTGSequence objSeqActualModeRead = null;
        /// <summary>
        /// Simulation-off sequences are registered lazily; objSeqAI1SimulationOff, for example, is
        /// assigned on the first confirmed uncheck of AI1.
        /// </summary>
        private DTGSequence objSeqAI1SimulationOff = null;
        private DTGSequence objSeqAI1WriteTargetMode = null;
        private DTGSequence objSeqAI1SimulaionManual = null;
        private DTGSequence objSeqAI1SimulaionAuto = null;
        private DTGSequence objSeqAI2SimulationOff = null;
        private DTGSequence objSeqAI2WriteTargetMode = null;
        private DTGSequence objSeqAI2SimulaionManual = null;
        private DTGSequence objSeqAI2SimulaionAuto = null;
        private DTGSequence objSeqAI3SimulationOff = null;
        private DTGSequence objSeqAI3WriteTargetMode = null;
        private DTGSequence objSeqAI3SimulaionManual = null;
        private DTGSequence objSeqAI3SimulaionAuto = null;
        private DTGSequence objSeqAI4SimulationOff = null;
        private DTGSequence objSeqAI4WriteTargetMode = null;
        private DTGSequence objSeqAI4SimulaionManual = null;
        private DTGSequence objSeqAI4SimulaionAuto = null;
        private DTGSequence objSeqSimulationTotalizer1 = null;
        private DTGSequence objSeqSimulationTotalizer2 = null;
        private DTGSequence objSeqTOT1SimulationOff = null;
        private DTGSequence objSeqTOT2SimulationOff = null;
        private DTGSequence objSeqTOT1WriteTargetMode = null;
        private DTGSequence objSeqTOT2WriteTargetMode = null;
        private bool blnActualModeReadActive = false;
        private bool blnAdjustActualModeRead = false;
        private bool blnActualModeReadAdjustComplete = false;
        private bool blnTargetModeReadActive = false;
        private bool blnTargetModeReadAdjustComplete = false;
        private bool blnAdjustTargetModeRead = false;
        /// <summary>
        /// Set when a write sequence reports busy and cleared on its NONE state in
        /// OnWriteSequenceStateChanged.
        /// </summary>
        private bool blnWriteActive = false;
        private bool blnAI1TargetModeFirstAttempt = true;
        private bool blnAI2TargetModeFirstAttempt = true;
        private bool blnAI3TargetModeFirstAttempt = true;
        private bool blnAI4TargetModeFirstAttempt = true;
        private bool blnTOT1TargetModeFirstAttempt = true;
        private bool blnTOT2TargetModeFirstAttempt = true;
        /// <summary>
        /// While true, a checkbox becoming checked does not trigger a target-mode read;
        /// HandleAI1VolFlowCheckState raises it only around its own re-check of the box.
        /// </summary>
        private bool blnAI1DontReadTargetMode = false;
        private bool blnAI2DontReadTargetMode = false;
        private bool blnAI3DontReadTargetMode = false;
        private bool blnAI4DontReadTargetMode = false;
        private bool blnTOT1DontReadTargetMode = false;
        private bool blnTOT2DontReadTargetMode = false;
        /// <summary>
        /// Value written to the device's AI1.TARGET_MODE when AI1 simulation is terminated; it
        /// starts at 0.
        /// </summary>
        private int intOldAI1TargetMode = 0;
        private int intOldAI2TargetMode = 0;
        private int intOldAI3TargetMode = 0;
        private int intOldAI4TargetMode = 0;
        private int intOldTOT1TargetMode = 0;
        private int intOldTOT2TargetMode = 0;
        private string strComponentName = "Simulation:Function Block Simulation";
        private Dlg objDlg = null;
        private int intAI1SelectedMode = 0;
        private int intAI2SelectedMode = 0;
        private int intAI3SelectedMode = 0;
        private int intAI4SelectedMode = 0;
        /// <summary>
        /// Raised when an AI1 termination is confirmed. In the shown code it is cleared only when
        /// Force fails or in the fallback branch of OnWriteSequenceStateChanged.
        /// </summary>
        private bool blnSuppressBusinessRule = false;
        /// <summary>
        /// Holds a single identifier shared by all sequences. NotifyChanged overwrites it on each
        /// sequence notification, and the NONE state clears it after one lookup.
        /// </summary>
        private string strCurrentSequence = string.Empty;
        /// <summary>
        /// One-shot flag set through DontShowTerminationMessage. The next
        /// HandleAI1VolFlowCheckState call clears it and returns without changing controls or
        /// prompting.
        /// </summary>
        private bool blnDontShowMessage = false;
        /// <summary>
        /// OnWriteSequenceStateChanged checks these after a target-mode write; when one is true,
        /// the delayed actual-mode read for that block is skipped.
        /// </summary>
        bool blnCannotSetAI1BlockMode = false;
        bool blnCannotSetAI2BlockMode = false;
        bool blnCannotSetAI3BlockMode = false;
        bool blnCannotSetAI4BlockMode = false;
        bool blnCannotSetTOT1BlockMode = false;
        bool blnCannotSetTOT2BlockMode = false;
        int intCondensedStatus = 0;

        /// <summary>
        /// The sequence looked up most recently; the default branch and the catch block of
        /// OnWriteSequenceStateChanged acknowledge it, even when it came from an earlier event.
        /// </summary>
        private DTGSequence currSequence;

        private System.Windows.Forms.GroupBox grpFunctionBlockSimulation;
        private System.Windows.Forms.GroupBox grpDiagnostics;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI4DiagnosticSignal_Out_UnitText;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI4DiagnosticSignal_Out;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI4OUTStatus;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkAI4DiagnosisSignal;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI4SimulateStatus;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI4Mode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI4DiagnosticSignal_Simulate;
        private System.Windows.Forms.GroupBox grpTotalizer;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI3Mode;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI2Mode;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI3OUTStatus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI3IntVolRev_Out_UnitText;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI3IntVolRev_Out;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI2OUTStatus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI2IntVolFwd_Out;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI2IntVolFwd_Out_UnitText;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI3SimulateStatus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI3IntVolRev_Simulate;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkAI3IntVolRev;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI2SimulateStatus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI2IntVolFwd_Simulate;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkAI2IntVolFwd;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTot2Status;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTot2Mode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTot2VolRev;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkTotalizer2VolRev;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTot1Status;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTot1Mode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTot11VolFwd;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkTotalizer1VolFwd;
        private System.Windows.Forms.GroupBox grpFuncFlow;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI1VolumeFlow_Out_UnitText;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI1OUTStatus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI1VolumeFlow_Out;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI1SimulateStatus;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboAI1Mode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAI1VolumeFlow_Simulate;
        private DRAVEVIO.DTM500.Library.DTGCheckBox chkAI1VolumeFlow;
        /// <summary>
        /// Container for designer components, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnSimulateAI4;
        private Button btnSimulateAI3;
        private Button btnSimulateAI2;
        private Button btnSimulateTot2;
        private Button btnSimulateTot1;
        private Button btnSimulateAI1;
        private Label lblMode;
        private Label lblStatus;

        #endregion Private Declarations

        #region Constructor

        /// <summary>
        /// Only builds the controls; the device link and the localized texts come later from
        /// SetAppletItemManagRef and RefreshUI.
        /// </summary>
        public FunctionalBlockSimulation()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Functional_Properties

        /// <summary>
        /// Write-only; it must be set before RefreshUI, which calls LoadResString on this object.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        internal bool IsAI1VolumeFlowChecked
        {
            get { return chkAI1VolumeFlow.Checked; }
        }

        /// <summary>
        /// Arms the one-shot skip in HandleAI1VolFlowCheckState.
        /// </summary>
        internal bool DontShowTerminationMessage
        {
            set { blnDontShowMessage = value; }
        }

        internal bool IsAI2VolumeFlowChecked
        {
            get { return chkAI2IntVolFwd.Checked; }
        }

        internal bool IsAI3VolumeFlowChecked
        {
            get { return chkAI3IntVolRev.Checked; }
        }

        internal bool IsAI4VolumeFlowChecked
        {
            get { return chkAI4DiagnosisSignal.Checked; }
        }

        internal bool IsTot1Checked
        {
            get { return chkTotalizer1VolFwd.Checked; }
        }

        internal bool IsTot2Checked
        {
            get { return chkTotalizer2VolRev.Checked; }
        }
        #endregion Functional_Properties

        #region Implementing Interface IView

        /// <summary>
        /// Destroy, Hide and Show all throw, so hosts must not call them on this view.
        /// </summary>
        ViewResult IView.Destroy()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        ViewResult IView.Hide()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Receives a value notification for an item handle and raises it on the item or sequence.
        /// When called off the UI thread, the raise is marshalled onto the control's thread.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with the refresh bit set in lStateInfo succeed without touching
                // any item or sequence.
                if ((lStateInfo & (int)DTGSVNotifyOption.eDTG_SVNO_REFRESH) != 0)
                {
                    return ViewResult.eFctSuccess;
                }

                if (objSvItems == null)
                {
                    return ViewResult.eFctFailure;
                }

                // A handle that objSvItems does not know yields eFctFailure instead of an
                // exception.
                DTGSVItem SvItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                if (SvItem == null)
                {
                    return ViewResult.eFctFailure;
                }

                // The value is fetched once here, before any marshalling, so the queued delegate
                // raises that same value.
                object objValue = objSvItems.GetItemCurrentValue(SvItem);

                switch (SvItem.ItemType)
                {
                    // For batched items BeginInvoke returns at once, so the notification completes
                    // before the item's handlers run.
                    case DTGSVItemType.eBatched:
                        if (SvItem != null)
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker method = delegate()
                                {
                                    SvItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                                };
                                BeginInvoke(method);
                            }
                            else
                                SvItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                        }
                        break;

                    case DTGSVItemType.eSequence:
                        // Sequences are found by the notified item's name; a name without a
                        // registered sequence is ignored and still reports success.
                        DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(SvItem.ItemName);
                        if (objSequence != null)
                        {
                            // OnWriteSequenceStateChanged finds its sequence only through this
                            // field, so it is written before the event is raised.
                            strCurrentSequence = objSequence.Identifier;
                            if (this.InvokeRequired)
                            {
                                MethodInvoker method = delegate()
                                {
                                    objSequence.RaiseEvent(SvItem.ItemName, objValue, lStateInfo, bShadowValue);
                                };
                                // Unlike the batched case, EndInvoke blocks the calling thread
                                // until the UI thread has finished raising the sequence event.
                                IAsyncResult result = BeginInvoke(method);
                                EndInvoke(result);
                            }
                            else
                                objSequence.RaiseEvent(SvItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                }
                return ViewResult.eFctSuccess;
            }
            catch (Exception ex)
            {
                // The full exception text is logged, yet success is returned, so the caller never
                // sees a failure caused by a throwing handler.
                DebugTrace.LogError(strComponentName, ex.ToString());
                return ViewResult.eFctSuccess;
            }
        }

        /// <summary>
        /// Links the view to its item manager; objSvItems must exist before the sequence manager
        /// and the registrations that depend on it.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                intViewHandle = lViewHandle;
                objAppletItemManager = clsAppletItemManager;

                // Stores the shared debugger instance in a static field of FEXHelper, so it
                // applies to every user of that helper.
                FEXHelper.objDebugger = DTGDebuggerHelper.GetInstance;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objDlg = Dlg.GetInstance;

                // The sequence manager wraps objSvItems, so this must follow its creation.
                objSequenceManager = new DTGSequenceManager(objSvItems);

                // Each AI target mode is registered as a batched complex item, and its handler is
                // attached at once so that no value change is missed.
                objSimulation_AI1Mode = objSvItems.Register(DataTypeId.COMPLEX, "AI1.TARGET_MODE", false, DTGSVItemType.eBatched);
                objSimulation_AI1Mode.ValueChanged += new EventHandler<ValueChangedEventArgs>(OnAI1SimulationModeValueChanged);

                objSimulation_AI2Mode = objSvItems.Register(DataTypeId.COMPLEX, "AI2.TARGET_MODE", false, DTGSVItemType.eBatched);
                objSimulation_AI2Mode.ValueChanged += new EventHandler<ValueChangedEventArgs>(OnAI2SimulationModeValueChanged);

                objSimulation_AI3Mode = objSvItems.Register(DataTypeId.COMPLEX, "AI3.TARGET_MODE", false, DTGSVItemType.eBatched);
                objSimulation_AI3Mode.ValueChanged += new EventHandler<ValueChangedEventArgs>(OnAI3SimulationModeValueChanged);

                objSimulation_AI4Mode = objSvItems.Register(DataTypeId.COMPLEX, "AI4.TARGET_MODE", false, DTGSVItemType.eBatched);
                objSimulation_AI4Mode.ValueChanged += new EventHandler<ValueChangedEventArgs>(OnAI4SimulationModeValueChanged);

                // These names are the ones that chkTotalizer1VolFwd_CheckStateChanged and
                // OnWriteSequenceStateChanged pass to ReadTargetMode and ReadActualMode.
                objSvItems.Register(DataTypeId.COMPLEX, "TOT1.TARGET_MODE", false, DTGSVItemType.eBatched);
                objSvItems.Register(DataTypeId.COMPLEX, "TOT2.TARGET_MODE", false, DTGSVItemType.eBatched);
                objSvItems.Register(DataTypeId.COMPLEX, "AI1.MODE_BLK.Actual", false, DTGSVItemType.eBatched);
                objSvItems.Register(DataTypeId.COMPLEX, "AI2.MODE_BLK.ACTUAL", false, DTGSVItemType.eBatched);
                objSvItems.Register(DataTypeId.COMPLEX, "AI3.MODE_BLK.ACTUAL", false, DTGSVItemType.eBatched);
                objSvItems.Register(DataTypeId.COMPLEX, "AI4.MODE_BLK.ACTUAL", false, DTGSVItemType.eBatched);
                objSvItems.Register(DataTypeId.COMPLEX, "TOT1.MODE_BLK.ACTUAL", false, DTGSVItemType.eBatched);
                objSvItems.Register(DataTypeId.COMPLEX, "TOT2.MODE_BLK.ACTUAL", false, DTGSVItemType.eBatched);

                // Update Target mode in SVD file
                FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI1.TARGET_MODE", new int[] { 0, 1, 1 });
                // Each AI target-mode limit starts as {0,1,1}. HandleAI1VolFlowCheckState writes
                // {1,1,1} before restoring the old mode, and OnWriteSequenceStateChanged writes
                // {0,1,1} again when the simulation-off sequence ends; only the first element
                // differs.
                FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI2.TARGET_MODE", new int[] { 0, 1, 1 });
                FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI3.TARGET_MODE", new int[] { 0, 1, 1 });
                FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI4.TARGET_MODE", new int[] { 0, 1, 1 });

                return ViewResult.eFctSuccess;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.ToString());
                // Items registered before the exception stay registered, and the host receives
                // eFctFailure.
                return ViewResult.eFctFailure;
            }
        }

        ViewResult IView.Show()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region User Defined Functions
        /// <summary>
        /// Localizes and lays out the controls, then disables all value boxes and Simulate buttons.
        /// If objAlwaysView is still null, the first LoadResString call throws, the exception is
        /// logged, and the remaining steps are skipped.
        /// </summary>
        internal void RefreshUI()
        {
            try
            {
                //Size Adjustment
                txtAI1VolumeFlow_Simulate.TextWidth = 80;
                txtAI1VolumeFlow_Out.TextWidth = 80;
                txtAI1VolumeFlow_Out_UnitText.TextWidth = 80;

                txtAI2IntVolFwd_Simulate.TextWidth = 80;
                txtAI2IntVolFwd_Out.TextWidth = 80;
                txtAI2IntVolFwd_Out_UnitText.TextWidth = 80;

                txtAI3IntVolRev_Simulate.TextWidth = 80;
                txtAI3IntVolRev_Out.TextWidth = 80;
                txtAI3IntVolRev_Out_UnitText.TextWidth = 80;

                txtAI4DiagnosticSignal_Simulate.TextWidth = 80;
                txtAI4DiagnosticSignal_Out.TextWidth = 80;
                txtAI4DiagnosticSignal_Out_UnitText.TextWidth = 80;

                txtTot11VolFwd.TextWidth = 80;
                txtTot2VolRev.TextWidth = 80;

                //Text
                grpFunctionBlockSimulation.Text = objAlwaysView.LoadResString(grpFunctionBlockSimulation.Text);
                grpFuncFlow.Text = objAlwaysView.LoadResString(grpFuncFlow.Text);
                grpTotalizer.Text = objAlwaysView.LoadResString(grpTotalizer.Text);
                grpDiagnostics.Text = objAlwaysView.LoadResString(grpDiagnostics.Text);
                lblMode.Text = objAlwaysView.LoadResString("FEX_Mode");
                lblStatus.Text = objAlwaysView.LoadResString("FEX_Status");

                chkAI1VolumeFlow.CheckBoxText = objAlwaysView.LoadResString("FEX_AnalogInput1");
                chkTotalizer1VolFwd.CheckBoxText = objAlwaysView.LoadResString("FEX_Totalizer1");
                chkTotalizer2VolRev.CheckBoxText = objAlwaysView.LoadResString("FEX_Totalizer2");
                chkAI2IntVolFwd.CheckBoxText = objAlwaysView.LoadResString("FEX_AnalogInput2");
                chkAI3IntVolRev.CheckBoxText = objAlwaysView.LoadResString("FEX_AnalogInput3");
                chkAI4DiagnosisSignal.CheckBoxText = objAlwaysView.LoadResString("FEX_AnalogInput4");
                // One lookup supplies the text for all six Simulate buttons.
                string strTemp = objAlwaysView.LoadResString("DTM_Simulate");
                btnSimulateAI1.Text = strTemp;
                btnSimulateAI2.Text = strTemp;
                btnSimulateAI3.Text = strTemp;
                btnSimulateAI4.Text = strTemp;
                btnSimulateTot1.Text = strTemp;
                btnSimulateTot2.Text = strTemp;

                //Enabling
                txtAI1VolumeFlow_Simulate.Enabled = false;
                txtAI1VolumeFlow_Out.Enabled = false;
                txtAI1VolumeFlow_Out_UnitText.Enabled = false;

                txtAI2IntVolFwd_Simulate.Enabled = false;
                txtAI2IntVolFwd_Out.Enabled = false;
                txtAI2IntVolFwd_Out_UnitText.Enabled = false;

                txtAI3IntVolRev_Simulate.Enabled = false;
                txtAI3IntVolRev_Out.Enabled = false;
                txtAI3IntVolRev_Out_UnitText.Enabled = false;

                txtAI4DiagnosticSignal_Simulate.Enabled = false;
                txtAI4DiagnosticSignal_Out.Enabled = false;
                txtAI4DiagnosticSignal_Out_UnitText.Enabled = false;

                txtTot11VolFwd.Enabled = false;
                txtTot2VolRev.Enabled = false;

                cboAI1Mode.ComboWidth = 90;
                cboAI1Mode.DropDownWidth = 90;

                cboTot1Mode.ComboWidth = 90;
                cboTot1Mode.DropDownWidth = 90;

                cboTot2Mode.ComboWidth = 90;
                cboTot2Mode.DropDownWidth = 90;

                cboAI2Mode.ComboWidth = 90;
                cboAI2Mode.DropDownWidth = 90;

                cboAI3Mode.ComboWidth = 90;
                cboAI3Mode.DropDownWidth = 90;

                cboAI4Mode.ComboWidth = 90;
                cboAI4Mode.DropDownWidth = 90;

                btnSimulateAI1.Enabled = false;
                btnSimulateAI2.Enabled = false;
                btnSimulateAI3.Enabled = false;
                btnSimulateAI4.Enabled = false;
                btnSimulateTot1.Enabled = false;
                btnSimulateTot2.Enabled = false;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Only a change to Checked, and only when blnAI1DontReadTargetMode is false, starts a
        /// target-mode read; the state handling that follows runs for every change.
        /// </summary>
        private void chkAI1VolumeFlow_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if ((chkAI1VolumeFlow.CheckState == System.Windows.Forms.CheckState.Checked) && (blnAI1DontReadTargetMode == false))
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate()
                        {
                            ReadTargetMode("AI1.TARGET_MODE");
                        };
                        BeginInvoke(method);
                    }
                    else               
                        ReadTargetMode("AI1.TARGET_MODE");                  
                
                }

                // Off the UI thread, the read and the handling are both queued with BeginInvoke,
                // so the read runs first.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(HandleAI1VolFlowCheckState));
                else
                    HandleAI1VolFlowCheckState(); 
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }

        /// <summary>
        /// Applies AI1's checkbox state. Checked enables AI1's controls; unchecked disables them
        /// and asks whether to end the simulation.
        /// </summary>
        private void HandleAI1VolFlowCheckState()
        {
            try
            {
                // The flag is consumed even when the box is checked, so it suppresses exactly one
                // call.
                if (blnDontShowMessage == true)
                {
                    blnDontShowMessage = false;
                    return;
                }

                // The controls are disabled before the prompt, so they stay disabled while the
                // dialog is open.
                if (chkAI1VolumeFlow.CheckState == System.Windows.Forms.CheckState.Unchecked)
                {
                    //Disable UI
                    txtAI1VolumeFlow_Simulate.Enabled = false;
                    txtAI1VolumeFlow_Out.Enabled = false;
                    txtAI1VolumeFlow_Out_UnitText.Enabled = false;
                    cboAI1Mode.Enabled = false;
                    cboAI1SimulateStatus.Enabled = false;
                    cboAI1OUTStatus.Enabled = false;
                    btnSimulateAI1.Enabled = false;
                    // Only a Yes answer changes the device; any other result restores the
                    // checkmark.
                    if (objDlg.DTGMessageBox(FEXHelper.GetTextFromResource("FEX_SimTerminate"),
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button1, 0,
                                                FEXHelper.GetTextFromResource("DTM_CONFIRMATION"), "", 0) == DialogResult.Yes)
                    {

                        // The flag is raised before the limit update, the AI1.TARGET_MODE write of
                        // intOldAI1TargetMode and the AI1_SIMULATE_ENABLED write of 0, and those
                        // three writes run before the sequence is forced.
                        blnSuppressBusinessRule = true;

                        // Update Target mode in SVD file
                        FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI1.TARGET_MODE", new int[] { 1, 1, 1 });
                        //Update Target Mode in Device
                        objSvItems.PutItemValue("AI1.TARGET_MODE", intOldAI1TargetMode);
                        // Switch the simulation off in the device
                        PutObjectValue("AI1_SIMULATE_ENABLED", 0, DataTypeId.U_BYTE, false);

                        // Switch the simulation status OFF
                        if (objSequenceManager.GetSequenceByIdentifier("WRITE_AI1VOLFLOW_SIMULATION_OFF") == null)
                        {
                            // Registration and handler attachment happen only when the manager has
                            // no sequence of this name, so repeated terminations reuse the field
                            // without adding a second handler.
                            objSeqAI1SimulationOff = objSequenceManager.RegisterSequence("WRITE_AI1VOLFLOW_SIMULATION_OFF", 0);
                            objSeqAI1SimulationOff.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
                        }
                        // When Force does not return OK, the flag and the indicator are reset here
                        // rather than by OnWriteSequenceStateChanged.
                        if (objSeqAI1SimulationOff.Force() != SeqError.Sa_Err_OK)
                        {
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                    else
                    {
                        // The flag surrounds the re-check, so chkAI1VolumeFlow_CheckStateChanged
                        // finds it true and skips the target-mode read while still re-enabling the
                        // controls through HandleAI1VolFlowCheckState.
                        blnAI1DontReadTargetMode = true;
                        chkAI1VolumeFlow.CheckState = System.Windows.Forms.CheckState.Checked;
                        blnAI1DontReadTargetMode = false;
                    }
                }
                else if (chkAI1VolumeFlow.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    //Enable UI
                    txtAI1VolumeFlow_Simulate.Enabled = true;
                    txtAI1VolumeFlow_Out.Enabled = true;
                    txtAI1VolumeFlow_Out_UnitText.Enabled = true;
                    cboAI1Mode.Enabled = true;
                    cboAI1SimulateStatus.Enabled = true;
                    cboAI1OUTStatus.Enabled = true;
                    btnSimulateAI1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not its stack trace.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the AI1 handler for TOT1: a change to Checked, when not suppressed, reads
        /// TOT1.TARGET_MODE, and every change is then passed to HandleTot1VolFwd on the UI thread.
        /// </summary>
        private void chkTotalizer1VolFwd_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if ((chkTotalizer1VolFwd.CheckState == System.Windows.Forms.CheckState.Checked) && (blnTOT1DontReadTargetMode == false))
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate()
                        {
                            ReadTargetMode("TOT1.TARGET_MODE");
                        };
                        BeginInvoke(method);
                    }
                    else                   
                        ReadTargetMode("TOT1.TARGET_MODE");
                    
                }

                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(HandleTot1VolFwd));
                else
                    HandleTot1VolFwd();
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }

        #endregion

    }
}
