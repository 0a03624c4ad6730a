/*
 * A WinForms control that shows device parameters and reacts to item changes. The host first calls
 * IView.SetAppletItemManagRef, which builds the item collection and the sequence manager and
 * registers the items this view watches. Until that call, NotifyChanged returns NOTIFY_FAILED.
 * Later changes arrive through IView.NotifyChanged, which dispatches on the item name to UI rules:
 * sensor type and size enabling, SI-unit limits, status locking and the mains-frequency controls.
 * When the caller is off the control's thread, those rules are posted to it with BeginInvoke. The
 * mains-frequency reset starts a download sequence; when the frequency is written, a timer-driven
 * progress bar locks the form, then unlocks it and writes the stored frequency back. blnConnected,
 * taken from the connect item, gates several of these steps.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;


namespace FEX100DP
{
    public sealed partial class Parameterize_Device : UserControl, IView
    {
        #region variable declaration

        /// <summary>
        /// Created in SetAppletItemManagRef and null until then. NotifyChanged fails while it is
        /// null, and IView.Destroy disposes it when present.
        /// </summary>
        private DTGSVItems objDtgItems = null;
        /// <summary>
        /// Debug and trace sink shared through GetInstance; every error path in this control logs
        /// through it.
        /// </summary>
        DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Assigned only through SetAlwaysView. ResetClickMethod dereferences it, so it must be set
        /// before the Reset button is used.
        /// </summary>
        IAlwaysView objAlwaysView;
        /// <summary>
        /// Built over objDtgItems. The default branch of NotifyChanged uses it to forward changes
        /// of configuration items to their sequence.
        /// </summary>
        private DTGSequenceManager objSequenceManager = null;        
        private IRegUnregister objRegUnReg;
        private IResource objParent;        
        private IAppletItemManager objAppItemManager = null;        
        private GeneralCodes enmRetVal;     
        /// <summary>
        /// Tag passed to every debug and trace message from this control.
        /// </summary>
        const string COMPONENT_NAME = "FEX100 DP Parameterize-Device Setup";        
        /// <summary>
        /// Combo width applied to each unit and mode combo in InitSize.
        /// </summary>
        const int CONTROL_WIDTH = 135;                

        /// <summary>
        /// View handle received in SetAppletItemManagRef; stays -1 until that call.
        /// </summary>
        int intSTRevlViewHandle = -1;
        /// <summary>
        /// Set to true when the connect item reports STATE_UP and to false on ENABLE_DISABLE; any
        /// other state keeps the previous value. It gates the reset button, the MID-status rule,
        /// the special-size rule and the reconnect after the progress bar finishes.
        /// </summary>
        bool blnConnected = false;
        /// <summary>
        /// Mirrors the SI-units check box each time ApplySIUnitsBusinessRules handles a checked or
        /// unchecked state. IsSIUnitsChecked exposes it.
        /// </summary>
        bool blnSiUnitsChecked = false;
        /// <summary>
        /// Written into each slot of a unit-limit array that the SI rules set; slots they do not
        /// set stay 0.
        /// </summary>
        const int UNITS_TOBE_PRESENT = 255;
        /// <summary>
        /// Frequency read from TB1.MAINS_FREQUENCY when Reset is clicked and written back when the
        /// progress bar completes; starts at 1.
        /// </summary>
        int intMainsFrequency = 1;

        #endregion

        #region control declaration
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These group boxes are switched off together by DisableGUI and on together by EnableGUI
        /// while the mains-frequency progress runs.
        /// </summary>
        private System.Windows.Forms.GroupBox grpQMax;
        private System.Windows.Forms.GroupBox grpTransmitter;
        private System.Windows.Forms.GroupBox grpOperatingMode;
        private System.Windows.Forms.GroupBox grpLowFlowCutOff;
        private System.Windows.Forms.GroupBox grpUnits;

        #region global_defintion
        #region QMax
        /// <summary>
        /// ApplyAllBusinessRules enables or disables these QMax fields from the sensor type, the
        /// sensor size and the connection state.
        /// </summary>
        private DTGLabelTextUnit txtQmaxMin;
        private DTGLabelTextUnit txtQmax;
        private DTGLabelTextUnit txtQmaxDN;
        private DTGLabelTextUnit txtQmaxMax;
        private DTGLabelTextUnit txtQmaxDNSpl;
        #endregion

        #region units
        /// <summary>
        /// Widths are set in InitSize. The volume/pulse combo is also locked by the MID-status
        /// rule.
        /// </summary>
        private DTGLblCmbUnit cboVelocityUnit;
        private DTGLblCmbUnit cboQFlowrateUnit;
        private DTGLblCmbUnit cboVolumePulseUnit;
        #endregion     

        #region operatingMode
        /// <summary>
        /// All of these except txtDamping are locked while the MID status is COMMUNICATION_BUSY and
        /// unlocked for any other status.
        /// </summary>
        private DTGLabelTextUnit txtUserSpan;
        private DTGLabelTextUnit txtUserZero;
        private DTGLabelTextUnit txtDamping;
        private DTGLblCmbUnit cboFlowIndication;
        private DTGLblCmbUnit cboMeterMode;
        #endregion

        #region LFC
        /// <summary>
        /// Cut-off level and hysteresis follow the same MID-status lock as the operating-mode
        /// fields.
        /// </summary>
        private DTGLabelTextUnit txtHysteresis;
        private DTGLabelTextUnit txtCutOffLevel;
        #endregion

        private GroupBox grpProbe;
        /// <summary>
        /// Probe fields are enabled only when the sensor type equals SENSORTYPE_PROBE, and disabled
        /// for any other positive type.
        /// </summary>
        private DTGLabelTextUnit txtProbePipeBore;
        private DTGLabelTextUnit txtInsertionFactor;
        private DTGLabelTextUnit txtProfileFactor;
        private GroupBox grpCalibrationFactors;
        private DTGLabelTextUnit txtCalStatus;
        private DTGLabelTextUnit txtFactoryCurrent;
        private DTGLabelTextUnit txtFactCutoffNo;
        private DTGLabelTextUnit txtExcitationCurrent;
        private DTGLabelTextUnit txtSensorCal;
        private DTGLabelTextUnit txtTrimST;
        private DTGLabelTextUnit txtSpanSs;
        private GroupBox grpHostPc;
        /// <summary>
        /// Internal so other code can read it; its CheckedChanged handler reapplies the SI-unit
        /// limits.
        /// </summary>
        internal CheckBox chkSIUnitsOnly;
        private GroupBox grpMainsFrequency;
        private Button btnStop;
        private Button btnReset;
        private ProgressBar pbrMainsFrequency;
        private DTGLblCmbUnit cboMainsFrequency;
        private DTGLabelTextUnit txtZeroSz;
        private DTGLabelTextUnit txtCalMode;
        private DTGLabelTextUnit txtDriveMode;
        /// <summary>
        /// Drives the mains-frequency progress bar. ShowProgressBar subscribes the tick handler,
        /// and finishing or Stop unsubscribes it.
        /// </summary>
        private System.Windows.Forms.Timer timerDeviceSetup;
        private GroupBox grpBlockParameters;
        private DTGLabelTextUnit txtAlertKey;
        private DTGLabelTextUnit txtStatergy;
        private DTGLabelTextUnit txTag;
        private DTGLabelTextUnit txtSRCounter;
        #endregion
        #endregion
        #region constructor
        /// <summary>
        /// InitSize must follow InitializeComponent, because it sets widths on combos that
        /// InitializeComponent creates.
        /// </summary>
        public Parameterize_Device()
        {
            InitializeComponent();
            InitSize();
        }
        #endregion
        #region interface implementation
        /// <summary>
        /// <seealso cref=""/>
        /// destroy this view
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Disposes the item collection only if SetAppletItemManagRef created it; the result is
            // DESTROY_SUCCESS either way.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.DESTROY_SUCCESS;
        }
        /// <summary>
        /// <seealso cref=""/>     
        /// Hide this view
        /// </summary>
        ViewResult IView.Hide()
        {
            // Nothing is released on hide; the view keeps its items and state.
            return ViewResult.HIDE_SUCCESS;
        }

        /// <summary>
        /// <seealso cref=""/>
        /// Notifies the change events on configured values
        /// </summary>		
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every failure inside the dispatch is caught below, logged, and still reported as
            // NOTIFY_SUCCESS. Only a missing collection or an unknown handle returns
            // NOTIFY_FAILED.
            try
            {
                // Tested as a bit, so a change flagged as a device read is acknowledged without
                // action even when other flags are set with it.
                if ((lStateInfo & (int)ChangeType.TYPE_READ_DEVICE) != 0)
                {
                    return ViewResult.NOTIFY_SUCCESS;
                }

                if (objDtgItems == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.NOTIFY_FAILED;
                }
                
                // A handle that was not registered through this collection gives null and a failed
                // result.
                DTGSVItem objDtgSvItem = objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objDtgSvItem == null)
                {
                    return ViewResult.NOTIFY_FAILED;
                }

                // The old value is read before any rule runs; only the default branch uses it,
                // passing it to the item's sequence.
                object objOldValue = objDtgItems.GetItemCurrentValue(objDtgSvItem);

                switch (objDtgSvItem.ItemName)
                {
                    case "&&private&&Connect":
                        // Reads the connect item's current value. Only STATE_UP and ENABLE_DISABLE
                        // change blnConnected.
                        ConnectState eEnabled = (ConnectState)FEXHelper.GetUIntObjectValue("&&private&&Connect", false);
                        if (eEnabled == ConnectState.STATE_UP)
                        {
                            blnConnected = true;
                        }
                        else if (eEnabled == ConnectState.ENABLE_DISABLE)
                        {
                            blnConnected = false;
                        }
                        // Each UI step is posted separately. BeginInvoke queues them in posting
                        // order, so on the UI thread the group enabling runs first, then the
                        // refresh icon, then the full rule pass.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(EnableDisableMainsFrequencyGroup));
                        else
                            EnableDisableMainsFrequencyGroup();                        
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ShowOrHideRefreshIcon));
                        else
                            ShowOrHideRefreshIcon();                        
                        // The type and size rules run again, as the size 40 rule reads the connection.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ApplyAllBusinessRules));
                        else
                            ApplyAllBusinessRules();
                        break;

                    case "&&private&&CurrentSource":
                        // Only the value 1 triggers the SI-unit rules; any other value leaves the
                        // limits as they are.
                        int iSvdObjVal = FEXHelper.GetUIntObjectValue("&&private&&CurrentSource", false);
                        if (iSvdObjVal == 1)
                        {
                            if (this.InvokeRequired)
                                this.BeginInvoke(new MethodInvoker(ApplySIUnitsBusinessRules));
                            else
                                ApplySIUnitsBusinessRules();                                
                        }
                        break;
                    // A change of either sensor type or sensor size reruns the whole enabling
                    // pass, because both values feed into it.
                    case "TB2.SENSOR_TYPE":
                    case "TB2.SENSOR_SIZE":                        
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ApplyAllBusinessRules));
                        else
                            ApplyAllBusinessRules();
                        break;
                    // EnableResetButton(true) enables Reset only while connected, so a frequency
                    // change while disconnected leaves the button as it was.
                    case "TB1.MAINS_FREQUENCY":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker mi = delegate()
                            {
                                EnableResetButton(true);
                            };
                            this.BeginInvoke(mi);
                        }
                        else
                        {
                            EnableResetButton(true);
                        }

                        break;
                    case "TB5.SIMULATION_FLOW_VELOCITY_RANGE_UPPER":
                        // The value read with the second argument true is written straight back
                        // into the same SVD object.
                        float fltMaxV = FEXHelper.GetFloatObjectValue("TB5.SIMULATION_FLOW_VELOCITY_RANGE_UPPER", true);
                        FEXHelper.UpdateFloatSVDObject("TB5.SIMULATION_FLOW_VELOCITY_RANGE_UPPER", fltMaxV);
                        break;
                    case "TB5.SIMULATION_FLOW_VELOCITY_RANGE_LOWER":
                        float fltMinV = FEXHelper.GetFloatObjectValue("TB5.SIMULATION_FLOW_VELOCITY_RANGE_LOWER", true);
                        FEXHelper.UpdateFloatSVDObject("TB5.SIMULATION_FLOW_VELOCITY_RANGE_LOWER", fltMinV);
                        break;
                    case "TB5.SIMULATION_FLOW_VELOCITY":
                        // Skipped while Simulation.blnDontReRead is set, so no read-back happens
                        // during that time.
                        if (!Simulation.blnDontReRead)
                        {
                            float fltCurrentV = FEXHelper.GetFloatObjectValue("TB5.SIMULATION_FLOW_VELOCITY", true);
                            FEXHelper.UpdateFloatSVDObject("TB5.SIMULATION_FLOW_VELOCITY", fltCurrentV);
                        }
                        break;
                    case "TB2.MID_STATUS":
                        // The status rule only runs while connected; while disconnected the lock
                        // state of the fields is left unchanged.
                        if (blnConnected == true)
                        {
                            if (this.InvokeRequired)
                                this.BeginInvoke(new MethodInvoker(ExecuteMIDStatusBusinessRule));
                            else
                                ExecuteMIDStatusBusinessRule();
                        }
                        break;
                    case "TB1.VOLUME_FLOW_UNITS":
                        // A change of the flow units reruns the QmaxDN special tooltip rule on the
                        // UI thread.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ExecuteQmaxDNSpecialToolTipBusinessRule));
                        else
                            ExecuteQmaxDNSpecialToolTipBusinessRule();
                        break;

                    case "TB1.ST_REV":
                        // Copies the current TB1.ST_REV value into TB1.ST_REV_TEMP.
                        FEXHelper.UpdateUIntSVDObject("TB1.ST_REV_TEMP", FEXHelper.GetUIntObjectValue("TB1.ST_REV", true));
                        break;

                    default:
                        // For any other item, a configuration change goes to the sequence keyed by
                        // the item name, together with the old value, the state flags and the
                        // shadow flag. Diagnostics items and items without a sequence are ignored.
                        switch (objDtgSvItem.ItemType)
                        {
                            case DTGSVItemType.CONFIGURATION:
                                DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(objDtgSvItem.ItemName);
                                if (objSequence != null)
                                    objSequence.RaiseEvent(objDtgSvItem.ItemName, objOldValue, lStateInfo, bShadowValue);
                                break;
                            case DTGSVItemType.DIAGNOSTICS:
                                break;
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                // The stack trace is logged, but the host still sees NOTIFY_SUCCESS.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, "Exception:" + exc.Message + exc.StackTrace);
                return ViewResult.NOTIFY_SUCCESS;
            }
            return ViewResult.NOTIFY_SUCCESS;
        }


        /// <summary>
        /// <seealso cref=""/>
        /// Assigns the reference of appletitem manager to this object
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Stays true only if every registration succeeds. Each failure is logged, and all
            // registrations are still attempted before the result is decided.
            bool blnDtgObj;
            try
            {
                // The manager, item collection, sequence manager and handle are stored before any
                // registration. They stay assigned even when the method returns CREATE_FAILED.
                this.objAppItemManager = clsAppletItemManager;
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objSequenceManager = new DTGSequenceManager(objDtgItems);
                blnDtgObj = true;
                intSTRevlViewHandle = lViewHandle;

                // Registers each item NotifyChanged dispatches on by name. Only the three
                // simulation float items pass true as the third argument.
                if (objDtgItems.Register(DataTypeId.INTEGER, "&&private&&Connect", false, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD Object&&private&&Connect");
                    blnDtgObj = false;
                }
                if (objDtgItems.Register(DataTypeId.INTEGER, "TB2.MID_STATUS", false, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectTB2.MID_STATUS");
                    blnDtgObj = false;
                }

                if (objDtgItems.Register(DataTypeId.INTEGER, "TB2.SENSOR_TYPE", false, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectTB2.SENSOR_TYPE");
                    blnDtgObj = false;
                }
                if (objDtgItems.Register(DataTypeId.INTEGER, "TB2.SENSOR_SIZE", false, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectTB2.SENSOR_SIZE");
                    blnDtgObj = false;
                }
                if (objDtgItems.Register(DataTypeId.INTEGER, "TB1.MAINS_FREQUENCY", false, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectTB1.MAINS_FREQUENCY");
                    blnDtgObj = false;
                }
                if (objDtgItems.Register(DataTypeId.INTEGER, "&&private&&CurrentSource", false, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD Object&&private&&CurrentSource");
                    blnDtgObj = false;
                }
                if (objDtgItems.Register(DataTypeId.FLOAT, "TB5.SIMULATION_FLOW_VELOCITY_RANGE_UPPER", true, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectTB5.SIMULATION_FLOW_VELOCITY_RANGE_UPPER");
                    blnDtgObj = false;
                }
                if (objDtgItems.Register(DataTypeId.FLOAT, "TB5.SIMULATION_FLOW_VELOCITY_RANGE_LOWER", true, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectTB5.SIMULATION_FLOW_VELOCITY_RANGE_LOWER");
                    blnDtgObj = false;
                }
                if (objDtgItems.Register(DataTypeId.FLOAT, "TB5.SIMULATION_FLOW_VELOCITY", true, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectTB5.SIMULATION_FLOW_VELOCITY");
                    blnDtgObj = false;
                }
                if (objDtgItems.Register(DataTypeId.FLOAT, "TB1.VOLUME_FLOW_UNITS", false, DTGSVItemType.CONFIGURATION) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectTB1.VOLUME_FLOW_UNITS");
                    blnDtgObj = false;
                }
                // One failed registration is enough to report CREATE_FAILED.
                if (blnDtgObj == false)
                {
                    return ViewResult.CREATE_FAILED;
                }

                return ViewResult.CREATE_SUCCESS;
            }
            catch (NullReferenceException nExc)
            {
                // Only a NullReferenceException is caught here; any other exception propagates to
                // the caller.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, "Exception:" + nExc.Message + nExc.StackTrace);
                return ViewResult.CREATE_FAILED;
            }
        }
        /// <summary>
        /// <seealso cref=""/>
        /// Show this view
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.SHOW_SUCCESS;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set-only; the reset path and the timer path depend on it having been assigned.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        /// <summary>
        /// Reflects the last checked or unchecked state handled by ApplySIUnitsBusinessRules, not
        /// the live check box.
        /// </summary>
        internal bool IsSIUnitsChecked
        {
            get
            {
                return blnSiUnitsChecked;
            }
        }
        #endregion

        /// <summary>
        /// Stores the parent resource reference for this view.
        /// </summary>
        internal void SetParent(IResource parent)
        {
            objParent = parent;
        }


        #region binding buttons here

        /// <summary>
        /// Gives all six combos the same CONTROL_WIDTH.
        /// </summary>
        private void InitSize()
        {
            cboFlowIndication.ComboWidth = CONTROL_WIDTH; 
            cboQFlowrateUnit.ComboWidth = CONTROL_WIDTH;  
            cboMeterMode.ComboWidth = CONTROL_WIDTH;  
            cboVolumePulseUnit.ComboWidth = CONTROL_WIDTH;   
            cboVelocityUnit.ComboWidth = CONTROL_WIDTH;
            cboMainsFrequency.ComboWidth = CONTROL_WIDTH;
        }

        #endregion
        private void btnReset_Click(object sender, EventArgs e)
        {            
            // Marshals the reset work to the control's thread when the caller is on another
            // thread.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(ResetClickMethod));
            else
                ResetClickMethod();            
        }

        /// <summary>
        /// Stores the current frequency first, so the timer can write it back when the progress bar
        /// ends. It then commits the combo value and starts the download sequence, with
        /// CommunicationActive held true around both steps.
        /// </summary>
        private void ResetClickMethod()
        {
            objAlwaysView.CommunicationActive = true;
            intMainsFrequency = FEXHelper.GetUIntObjectValue("TB1.MAINS_FREQUENCY", false);
            cboMainsFrequency.CommitParameterChange();
            GeneralCodes enmRetVal = objAlwaysView.StartSequence("NominalMainsFrequencyDownload", true);
            objAlwaysView.CommunicationActive = false;
        }

        /// <summary>
        /// With Maximum 30, Step 2 and a 3000 ms interval, the value reaches 30 after 15 ticks; the
        /// 16th tick (about 48 s after start) finishes the run.
        /// </summary>
        private void ShowProgressBar()
        {
            timerDeviceSetup.Interval = 3000;
            // Each call adds one subscription. Finishing or Stop removes it.
            timerDeviceSetup.Tick += new EventHandler(timerEasySetup_Tick);
            pbrMainsFrequency.Maximum = 30;
            pbrMainsFrequency.Minimum = 0;
            pbrMainsFrequency.Step = 2;
            pbrMainsFrequency.Value = 0;
            pbrMainsFrequency.Style = ProgressBarStyle.Blocks;
            pbrMainsFrequency.Show();
            timerDeviceSetup.Start();
        }
        /// <summary>
        /// btnStop is left alone here; RunProgressBar enables it right after this call.
        /// </summary>
        private void DisableGUI()
        {
            grpOperatingMode.Enabled = false;
            grpUnits.Enabled = false;
            grpProbe.Enabled = false;
            grpQMax.Enabled = false;
            grpTransmitter.Enabled = false;
            grpLowFlowCutOff.Enabled = false;
            grpHostPc.Enabled = false;
            grpCalibrationFactors.Enabled = false;
            cboMainsFrequency.Enabled = false;
            grpBlockParameters.Enabled = false;
            btnReset.Enabled = false;            
        }
        /// <summary>
        /// Re-enables the groups and the frequency combo but disables Stop. Reset is not touched,
        /// so it stays off until a connection or frequency notification turns it on again.
        /// </summary>
        private void EnableGUI()
        {
            grpOperatingMode.Enabled = true;
            grpUnits.Enabled = true;
            grpProbe.Enabled = true;
            grpQMax.Enabled = true;
            grpTransmitter.Enabled = true;
            grpLowFlowCutOff.Enabled = true;
            grpHostPc.Enabled = true;
            grpCalibrationFactors.Enabled = true;
            cboMainsFrequency.Enabled = true;
            grpBlockParameters.Enabled = true;
            btnStop.Enabled = false;   
        }

        private void timerEasySetup_Tick(object sender, EventArgs e)
        {
            // Marshals the tick to the control's thread when the caller is on another thread.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(ExecuteTimerTickMethod));
            else
                ExecuteTimerTickMethod();              
        }

        private void ExecuteTimerTickMethod()
        {
            // Finishing branch: resets the bar, detaches and stops the timer, unlocks the form,
            // reconnects if not connected, then writes the stored frequency back.
            if (pbrMainsFrequency.Value >= 30)
            {
                pbrMainsFrequency.Value = 0;
                timerDeviceSetup.Enabled = false;
                timerDeviceSetup.Tick -= new EventHandler(timerEasySetup_Tick);
                timerDeviceSetup.Stop();
                EnableGUI();
                if (blnConnected == false)
                {
                    // Connect is called only when the view is not connected.
                    objDtgItems.Connect("");
                }
                FEXHelper.UpdateUIntSVDObject("TB1.MAINS_FREQUENCY", intMainsFrequency);
            }
            else
            {
                // Each tick below the maximum advances the bar by 2, so 0 → 2 → … → 30.
                pbrMainsFrequency.Value += 2;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stop cancels the run before it finishes. The stored frequency is not written back,
            // and the items are disconnected instead.
            timerDeviceSetup.Stop();
            timerDeviceSetup.Tick -= new EventHandler(timerEasySetup_Tick);
            pbrMainsFrequency.Value = 0;
            objDtgItems.Disconnect("");
            EnableGUI();
        }

        /// <summary>
        /// Rules run in order, and later rules override earlier ones. Example: a type in 1..8 that
        /// is neither the probe nor the no-sensor type, with a special size and no connection. The
        /// probe fields go off, then DNSpl turns on and DN off, then the last rule disables Qmax
        /// and DN.
        /// </summary>
        private void ApplyAllBusinessRules()
        {
            int iSensorType = FEXHelper.GetUIntObjectValue("TB2.SENSOR_TYPE", false);
            int iSensorSize = FEXHelper.GetUIntObjectValue("TB2.SENSOR_SIZE", false);

            // Qmax starts enabled on every pass, so only the rules below can disable it.
            txtQmax.Enabled = true;
            if (iSensorType == DTMConstants.SENSORTYPE_PROBE)
            {
                txtProbePipeBore.Enabled = true;
                txtProfileFactor.Enabled = true;
                txtInsertionFactor.Enabled = true;
                txtQmaxDN.Enabled = false;
                txtQmaxDNSpl.Enabled = false;                
            }
            else if (iSensorType > 0)
            {
                txtProbePipeBore.Enabled = false;
                txtProfileFactor.Enabled = false;
                txtInsertionFactor.Enabled = false;
                // With no sensor, every QMax entry field is disabled.
                if(iSensorType == DTMConstants.NOSENSOR)
                {
                    txtQmaxDN.Enabled = false;
                    txtQmaxDNSpl.Enabled = false;
                    txtQmax.Enabled = false; 
                    txtQmaxMax.Enabled = false; 
                    txtQmaxMin.Enabled = false;
                }
            }

            // Within types 1..8, a special size uses the special DN field, and any other size uses
            // the regular DN field.
            if (iSensorType >= 1 && iSensorType <= 8)
            {
                if (iSensorSize == DTMConstants.SENSORSIZE_SPECIAL)
                {
                    txtQmaxDNSpl.Enabled = true;
                    txtQmaxDN.Enabled = false;
                }
                else if (iSensorSize != DTMConstants.SENSORSIZE_SPECIAL)
                {
                    txtQmaxDNSpl.Enabled = false;
                    txtQmaxDN.Enabled = true;
                }
            }
            // A special size while disconnected disables Qmax and DN, whatever the type.
            if (iSensorSize == DTMConstants.SENSORSIZE_SPECIAL && !blnConnected)
            {
                txtQmax.Enabled = false;
                txtQmaxDN.Enabled = false;
            }           
        }

        /// <summary>
        /// Only the checked and unchecked states are handled; the indeterminate state changes
        /// nothing. When checked, listed unit codes are replaced by one fixed code per unit item,
        /// and shortened limit arrays are written. When unchecked, limit arrays with every slot set
        /// are written.
        /// </summary>
        private void ApplySIUnitsBusinessRules()
        {
            try
            {
                if (chkSIUnitsOnly.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    FEXHelper.UpdateBoolSVDObject("SIUnitsChecked", true);
                    blnSiUnitsChecked = true;
                    int iVolFlowUnit = FEXHelper.GetUIntObjectValue("TB3.VOLUME_AND_PULSE_UNIT", false);
                    // Only the three listed codes are replaced by 1034; any other code is kept.
                    switch (iVolFlowUnit)
                    {
                        case 1043:
                        case 1048:
                        case 1049:
                            FEXHelper.UpdateUIntSVDObject("TB3.VOLUME_AND_PULSE_UNIT", 1034);
                            break;
                    }

                    // Seven slots, with only the first four set to UNITS_TOBE_PRESENT; the last
                    // three stay 0.
                    int[] iVolPulUnits = new int[7];
                    for (int i = 0; i < 4; i++)
                    {
                        iVolPulUnits[i] = UNITS_TOBE_PRESENT;
                    }
                    FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&TB3.VOLUME_AND_PULSE_UNIT", iVolPulUnits);

                    int iVelocityUnit = FEXHelper.GetUIntObjectValue("TB1.VELOCITY_UNIT", false);
                    // Only the four listed velocity codes are replaced by 1061.
                    switch (iVelocityUnit)
                    {
                        case 1066:
                        case 1067:
                        case 1069:
                        case 1070:
                            FEXHelper.UpdateUIntSVDObject("TB1.VELOCITY_UNIT", 1061);
                            break;
                    }
                    SetLimitsForFlowVelocity(DTMConstants.SIUNIT_CHECKED_FLOWVELOCITY_LIMIT);

                    int iVolFlowRateUnit = FEXHelper.GetUIntObjectValue("TB1.VOLUME_FLOW_UNITS", false);
                    // Only the listed flow-rate codes are replaced by 1349.
                    switch (iVolFlowRateUnit)
                    {
                        case 1356:
                        case 1357:
                        case 1358:
                        case 1359:
                        case 1362: 
                        case 1363:
                        case 1364:
                        case 1365:
                        case 1366:
                        case 1367:
                        case 1368:
                        case 1369:
                        case 1370:
                        case 1371:
                        case 1372:
                        case 1373:
                        case 1374:
                        case 1454:
                            FEXHelper.UpdateUIntSVDObject("TB1.VOLUME_FLOW_UNITS", 1349);
                            break;
                    }

                    // Twenty-nine slots, with the first eleven set; the other eighteen stay 0.
                    int[] iVolflowRateUnits = new int[29];
                    for (int i = 0; i < 11; i++)
                    {
                        iVolflowRateUnits[i] = UNITS_TOBE_PRESENT;
                    }
                    FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&TB1.VOLUME_FLOW_UNITS", iVolflowRateUnits);
                }
                else if (chkSIUnitsOnly.CheckState == System.Windows.Forms.CheckState.Unchecked)
                {
                    FEXHelper.UpdateBoolSVDObject("SIUnitsChecked", false);
                    blnSiUnitsChecked = false;
                    // Unchecked fills all seven slots.
                    int[] iVolPulUnits = new int[7];
                    for (int i = 0; i < 7; i++)
                    {
                        iVolPulUnits[i] = UNITS_TOBE_PRESENT;
                    }
                    FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&TB3.VOLUME_AND_PULSE_UNIT", iVolPulUnits);

                    SetLimitsForFlowVelocity(DTMConstants.SIUNIT_UNCHECKED_FLOWVELOCITY_LIMIT);
                                        
                    int[] iVolflowRateUnits = new int[29];
                    // Unchecked fills all twenty-nine flow-rate slots.
                    for (int i = 0; i < 29; i++)
                    {
                        iVolflowRateUnits[i] = UNITS_TOBE_PRESENT;
                    }
                    FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&TB1.VOLUME_FLOW_UNITS", iVolflowRateUnits);
                }
            }            
            catch (NullReferenceException nExc)
            {
                // Only these three exception types are caught and logged; any other exception
                // propagates to the caller.
                objDebugger.DTGTraceMessage("FEX100 DP Parameterize-Device Setup - In ApplySIUnitsBusinessRules Function", Severity.ERROR, "Exception:" + nExc.Message + nExc.StackTrace);
            }
            catch (ArrayTypeMismatchException aExc)
            {
                objDebugger.DTGTraceMessage("FEX100 DP Parameterize-Device Setup - In ApplySIUnitsBusinessRules Function", Severity.ERROR, "Exception:" + aExc.Message + aExc.StackTrace);
            }
            catch (IndexOutOfRangeException iExc)
            {
                objDebugger.DTGTraceMessage("FEX100 DP Parameterize-Device Setup - In ApplySIUnitsBusinessRules Function", Severity.ERROR, "Exception:" + iExc.Message + iExc.StackTrace);
            }
        }

        private void chkSIUnitsOnly_CheckedChanged(object sender, EventArgs e)
        {            
            // Runs directly, because the check box event is raised on the UI thread.
            ApplySIUnitsBusinessRules();
        }

        /// <summary>
        /// Passing true enables Reset only while connected. Passing false disables it in every
        /// case.
        /// </summary>
        private void EnableResetButton(bool tobeEnabled)
        {
            if (tobeEnabled == true)
            {
                if (blnConnected == true)
                {
                    btnReset.Enabled = true;
                }
            }
            else
            {
                btnReset.Enabled = false;
            }
        }

        /// <summary>
        /// Connected enables the frequency combo, Reset and Stop. Disconnected disables the combo
        /// and Reset but leaves Stop as it was.
        /// </summary>
        private void EnableDisableMainsFrequencyGroup()
        {
            
            if (blnConnected == true)
            {
                cboMainsFrequency.Enabled = true;
                btnReset.Enabled = true;
                btnStop.Enabled = true; 
            }
            else
            {
                cboMainsFrequency.Enabled = false;
                btnReset.Enabled = false;                
            }
        }

        /// <summary>
        /// Called only from NotifyChanged while connected.
        /// </summary>
        private void ExecuteMIDStatusBusinessRule()
        {
            int intMidStatus = FEXHelper.GetUIntObjectValue("TB2.MID_STATUS", true);
            // Busy communication locks the unit, mode and cut-off fields; any other status
            // offers them again.
            if (intMidStatus == (int)MidStatus.COMMUNICATION_BUSY)
            {
                cboVolumePulseUnit.Enabled = false;
                cboMeterMode.Enabled = false;
                cboFlowIndication.Enabled = false;
                txtUserZero.Enabled = false;
                txtUserSpan.Enabled = false;
                txtCutOffLevel.Enabled = false;
                txtHysteresis.Enabled = false;
            }            
            else
            {
                cboVolumePulseUnit.Enabled = true;
                cboMeterMode.Enabled = true;
                cboFlowIndication.Enabled = true;
                txtUserZero.Enabled = true;
                txtUserSpan.Enabled = true;
                txtCutOffLevel.Enabled = true;
                txtHysteresis.Enabled = true;
            }
        }

        private void objAlwaysView_MainsFrequencyWritten(object sender, CustomEventArgs e)
        {
            // Called when the mains frequency has been written; the progress run is posted to the
            // control's thread when needed.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RunProgressBar));
            else
                RunProgressBar();
        }

        private void RunProgressBar()
        {
            // Skipped entirely while AlwaysView.blnDontShowProgressBar is set. Otherwise it locks
            // the form, allows Stop and starts the timed progress bar.
            if (AlwaysView.blnDontShowProgressBar == false)
            {
                DisableGUI();
                btnStop.Enabled = true;
                ShowProgressBar();
                pbrMainsFrequency.Enabled = true;                                        
            }
        }
    }
}
