/*
 * A WinForms user control that shows the device's digital output settings and keeps their controls
 * consistent with device values. At load, SetAppletItemManagRef registers the view for several
 * applet items, and each registration carries a numeric tag. When one of those items changes,
 * NotifyChanged uses the tag to pick a rule method and marshals it onto the UI thread. The rule
 * method reads the current value through FEXHelper and enables, disables, moves or relabels the
 * matching controls. The field blnConnected is set from the connection notification and decides
 * whether the readings group is shown and whether the MID status rule runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX100DP
{
    public sealed partial class Parameterize_InputOutput : System.Windows.Forms.UserControl, IView, IResource
    {
        /// <summary>
        /// Set only through SetAlwaysView. While it is null, the IResource lookups return null.
        /// </summary>
        IAlwaysView objAlwView = null;
        /// <summary>
        /// Assigned in SetAppletItemManagRef. RegisterCyclicReadValues passes it to the reading
        /// boxes, so that method must run after the manager has been set.
        /// </summary>
        IAppletItemManager objAppItemManager;
        DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Used as the source name in every debug and trace message this control writes.
        /// </summary>
        private const String COMPONENT_NAME = "FEX100 DP Parameterize-Input/Output";
        /// <summary>
        /// Width in pixels that InitSize gives to the text and combo parts of the labelled
        /// controls.
        /// </summary>
        private const int CONTROL_WIDTH = 135;
        /// <summary>
        /// Written only by the tag-300 notification. It is read when the readings group is placed
        /// and before the MID status rule is allowed to run.
        /// </summary>
        private Boolean blnConnected;

        /// <summary>
        /// The group boxes are enabled or hidden as whole units by the rule methods, so the
        /// controls inside them follow without being set one by one.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDigitalOutput;
        private System.Windows.Forms.GroupBox grpOutputReadings;
        private System.Windows.Forms.GroupBox grpLogic1;
        private System.Windows.Forms.GroupBox grpDigPulseSetup;
        private System.Windows.Forms.GroupBox grpDigitalOutMode;
        private DTGLblCmbUnit cboDo1Action;
        private DTGLblCmbUnit cboDo1Logic;
        private DTGLblCmbUnit cboPulseMode;
        private DTGLblCmbUnit cboDo1Do2Function;
        private DTGLabelTextUnit txtPulsesPerUnit;
        private DTGLabelTextUnit txtLimitFrequency;
        private DTGLabelTextUnit txtPulseWidth;
        private DTGLabelTextUnit txtFullScaleFrequency;
        private DTGLabelTextUnit txtDo2State;
        private DTGLabelTextUnit txtDo3State;
        private DTGLabelTextUnit txtDo1Pulses;
        private DTGLabelTextUnit txtDo2Pulses;
        private DTGLabelTextUnit txtDo1State;
        private DTGLblCmbUnit cboVolumePulseUnit;
        private System.Windows.Forms.GroupBox grpLogic2;
        private DTGLblCmbUnit cboDo2Logic;
        private DTGLblCmbUnit cboDo2Action;
        private System.Windows.Forms.GroupBox grpLogic3;
        private DTGLblCmbUnit cboEmptyPipeLogic3;
        private DTGLblCmbUnit cboMaxAlarmLogic3;
        private DTGLblCmbUnit cboAlarmLogic3;
        private DTGLblCmbUnit cboMinAlarmLogic3;
        private DTGLblCmbUnit cboDo3Logic;
        private DTGLblCmbUnit cboDo3Action;
        private DTGLblCmbUnit cboEmptyPipeLogic2;
        private DTGLblCmbUnit cboMaxAlarmLogic2;
        private DTGLblCmbUnit cboAlarmLogic2;
        private DTGLblCmbUnit cboMinAlarmLogic2;
        private DTGLblCmbUnit cboAlarmLogic1;
        private DTGLblCmbUnit cboMaxAlarmLogic1;
        private DTGLblCmbUnit cboMinAlarmLogic1;
        private DTGLblCmbUnit cboEmptyPipeLogic1;
        private System.ComponentModel.IContainer components = null;

        public Parameterize_InputOutput()
        {
            // InitSize touches the controls directly, so it must run after InitializeComponent has
            // created them.
            InitializeComponent(); 
            InitSize();
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.RESULT_OK;
        }

        #region This will be called when the Applet View is hidden.
        ViewResult IView.Hide()
        {
            return ViewResult.RESULT_OK;
        }
        #endregion

        #region This will be triggered when the value of Applet Items are changed in the Device
        /// <summary>
        /// lUserlong is the tag given at registration in SetAppletItemManagRef, for example 300 for
        /// the connection state and 900 for MID status. It selects which rule to run, and the
        /// applet item handle is passed through to that rule.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, Boolean bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any notification whose state bits include TYPE_READ_DEVICE stops here, whatever
                // its tag, so no rule runs for it.
                if ((lStateInfo & (int)ChangeType.TYPE_READ_DEVICE) != 0)
                {
                    // The Applet Item is Disabled. Do not need to update this Applet Item in the UI.
                    return ViewResult.RESULT_OK;
                }

                switch (lUserlong)
                {
                    case 300:
                        // Getting the Connection State from SVD
                        ConnectState enmOnlineOffline = (ConnectState)FEXHelper.GetUIntObjectValue("&&private&&Connect", false); //0 - Offline, 1 - Online

                        // Every connection value other than Offline is treated as connected.
                        if (enmOnlineOffline == ConnectState.Offline)
                        {
                            blnConnected = false;
                        }
                        else
                        {
                            blnConnected = true;
                        }

                        // BeginInvoke queues the call on the UI thread and returns at once, so the
                        // layout change happens after NotifyChanged has returned.
                        if (InvokeRequired) this.BeginInvoke(new MethodInvoker(ShowOrHideOutputReadingsGroupBox));
                        else ShowOrHideOutputReadingsGroupBox();
                        break;
                    case 100:
                        if (InvokeRequired)
                        {
                            // The anonymous delegate captures lAppletItemHandle, so the queued
                            // call still gets the handle after this method has returned. The rule
                            // itself re-reads the current device value when it runs.
                            MethodInvoker methodInvoker = delegate
                            {
                                // Code to execute
                                ApplyDo1Do2FunctBusinessRule(lAppletItemHandle);
                            };
                            this.BeginInvoke(methodInvoker);
                        }
                        else ApplyDo1Do2FunctBusinessRule(lAppletItemHandle);
                        break;
                    case 400:
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate
                            {
                                // Code to execute
                                ApplyDo1LogicBusinessRule(lAppletItemHandle);
                            };
                            this.BeginInvoke(methodInvoker);
                        }
                        else ApplyDo1LogicBusinessRule(lAppletItemHandle);
                        break;
                    case 500:
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate
                            {
                                // Code to execute
                                ApplyDo2LogicBusinessRule(lAppletItemHandle);
                            };
                            this.BeginInvoke(methodInvoker);
                        }
                        else ApplyDo2LogicBusinessRule(lAppletItemHandle);
                        break;

                    case 600:
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate
                            {
                                // Code to execute
                                ApplyDo3LogicBusinessRule(lAppletItemHandle);
                            };
                            this.BeginInvoke(methodInvoker);
                        }
                        else ApplyDo3LogicBusinessRule(lAppletItemHandle);
                        break;
                    case 200:
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate
                            {
                                // Code to execute
                                ApplyPulseModeBusinessRule(lAppletItemHandle);
                            };
                            this.BeginInvoke(methodInvoker);
                        }
                        else ApplyPulseModeBusinessRule(lAppletItemHandle);
                        break;
                    case 700:
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate
                            {
                                DisableDo1Do2Funct(lAppletItemHandle);
                            };
                            this.BeginInvoke(methodInvoker);
                        }
                        else DisableDo1Do2Funct(lAppletItemHandle);

                        break;

                    case 5555:
                        // Tag 5555 is registered only for the lower limit item, so the tooltip is
                        // rebuilt when the lower bound changes. The upper bound is read alongside
                        // it at that moment.
                        if (InvokeRequired) this.BeginInvoke(new MethodInvoker(LimitFreqToolTip));
                        else LimitFreqToolTip();
                        break;
                    case 900:

                        // If MID status arrives while blnConnected is false, it is dropped.
                        // Nothing stores it for later, so the rule next runs on a later tag-900
                        // notification received while connected.
                        if (blnConnected)
                        {
                            if (InvokeRequired) this.BeginInvoke(new MethodInvoker(ExecuteMIDStatusBusinessRule));
                            else ExecuteMIDStatusBusinessRule();
                        }
                        break;
                }

                return ViewResult.RESULT_OK;
            }

            catch (Exception ex)
            {
                // Any exception is traced with its stack and still reported to the caller as
                // RESULT_OK, so the host never sees a failure from a notification.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, "Exception:" + ex.Message + ex.StackTrace);
                return ViewResult.RESULT_OK;
            }
        }
        #endregion

        #region This will be called when the Applet View is loaded and which will be called before Show() method.
        /// <summary>
        /// Each item is registered with the tag that NotifyChanged later switches on, and a failed
        /// registration does not stop the remaining ones. Only NullReferenceException is caught
        /// here, so any other exception reaches the caller.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objAppItemManager = clsAppletItemManager;


                Boolean blnInitResult = true;
                // The same handle variable receives the handle from every registration and is
                // overwritten each time. None of the handles are kept.
                int handle = -1;
                if (objAppItemManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, lViewHandle, ref handle, 300, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "&&private&&Connect");
                    // ANDing with false latches the result to false. After any failure the method
                    // returns RESULT_ERROR, even when all later registrations succeed.
                    blnInitResult = blnInitResult & false;
                }

                if (objAppItemManager.fncRegisterViewAtAppletItem("TB3.DO1_DO2_FUNCTION", false, lViewHandle, ref handle, 100, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "TB3.DO1_DO2_FUNCTION");
                    blnInitResult = blnInitResult & false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB2.MID_STATUS", false, lViewHandle, ref handle, 900, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "TB2.MID_STATUS");
                    blnInitResult = blnInitResult & false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB3.PULSE_MODE", false, lViewHandle, ref handle, 200, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "TB3.PULSE_MODE");
                    blnInitResult = blnInitResult & false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB3.DO1_LOGIC_SIGNAL_SOURCE", false, lViewHandle, ref handle, 400, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "TB3.DO1_LOGIC_SIGNAL_SOURCE");
                    blnInitResult = blnInitResult & false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB3.DO2_LOGIC_SIGNAL_SOURCE", false, lViewHandle, ref handle, 500, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "TB3.DO2_LOGIC_SIGNAL_SOURCE");
                    blnInitResult = blnInitResult & false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB3.DO3_LOGIC_SIGNAL_SOURCE", false, lViewHandle, ref handle, 600, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "TB3.DO3_LOGIC_SIGNAL_SOURCE");
                    blnInitResult = blnInitResult & false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB5.SIMULATION_MODE", false, lViewHandle, ref handle, 700, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "TB5.SIMULATION_MODE");
                    blnInitResult = blnInitResult & false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB3.LIMIT_FREQUENCY_RANGE_LOWER", false, lViewHandle, ref handle, 5555, 0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MINOR, "Failed to Register SVD Object" + "TB3.LIMIT_FREQUENCY_RANGE_LOWER");
                    blnInitResult = blnInitResult & false;
                }




                if (blnInitResult)
                {
                    return ViewResult.RESULT_OK;
                }
                else
                {
                    return ViewResult.RESULT_ERROR;
                }
            }
            catch (NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.MINOR, "Exception Occured in Parameterize - Device Info :" + ex.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.MINOR, "Stack Trace :" + ex.StackTrace);
                return ViewResult.RESULT_ERROR;
            }
        }
        #endregion

        #region This will be called when the Applet View is shown
        ViewResult IView.Show()
        {
            return ViewResult.RESULT_OK;
        }
        #endregion
        
        #region This will set the instance of Alwaysview object.
        /// <summary>
        /// Write-only property. The stored view is what the IResource members below forward to.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwView = value;
            }
        }
        #endregion

        #region This will Initalize Size of the Controls to CONTROL_WIDTH constant.
        /// <summary>
        /// Every field set here has its width fixed to CONTROL_WIDTH (135), so each of them renders
        /// the same width.
        /// </summary>
        private void InitSize()
        {
            txtDo2State.TextWidth = CONTROL_WIDTH;
            txtDo1State.TextWidth = CONTROL_WIDTH;
            txtFullScaleFrequency.TextWidth = CONTROL_WIDTH;
            txtLimitFrequency.TextWidth = CONTROL_WIDTH;
            cboMaxAlarmLogic2.ComboWidth = CONTROL_WIDTH;
            cboMaxAlarmLogic3.ComboWidth = CONTROL_WIDTH;
            cboAlarmLogic3.ComboWidth = CONTROL_WIDTH;
            cboMinAlarmLogic3.ComboWidth = CONTROL_WIDTH;
            cboAlarmLogic2.ComboWidth = CONTROL_WIDTH;
            cboMinAlarmLogic2.ComboWidth = CONTROL_WIDTH;
            cboMinAlarmLogic1.ComboWidth = CONTROL_WIDTH;
            cboAlarmLogic1.ComboWidth = CONTROL_WIDTH;
            cboMaxAlarmLogic1.ComboWidth = CONTROL_WIDTH;
            cboPulseMode.ComboWidth = CONTROL_WIDTH;
            txtDo2Pulses.TextWidth = CONTROL_WIDTH;
            txtDo1Pulses.TextWidth = CONTROL_WIDTH;
            txtDo3State.TextWidth = CONTROL_WIDTH;
            txtPulsesPerUnit.TextWidth = CONTROL_WIDTH;
            txtPulseWidth.TextWidth = CONTROL_WIDTH;
            cboVolumePulseUnit.ComboWidth = CONTROL_WIDTH;
            cboEmptyPipeLogic2.ComboWidth = CONTROL_WIDTH;
            cboEmptyPipeLogic3.ComboWidth = CONTROL_WIDTH;
            cboDo3Logic.ComboWidth = CONTROL_WIDTH;
            cboDo3Action.ComboWidth = CONTROL_WIDTH;
            cboDo2Logic.ComboWidth = CONTROL_WIDTH;
            cboDo2Action.ComboWidth = CONTROL_WIDTH;
            cboEmptyPipeLogic1.ComboWidth = CONTROL_WIDTH;
            cboDo1Action.ComboWidth = CONTROL_WIDTH;
            cboDo1Logic.ComboWidth = CONTROL_WIDTH;
            cboDo1Do2Function.ComboWidth = CONTROL_WIDTH;
            
        }
        #endregion

        #region This will Apply Business Rule for Do1 Do2 and its child controls by the specified Do1 Do2 function selected.
        /// <summary>
        /// Reads the DO1/DO2 function value and enables one of the pulse or state boxes for each
        /// channel, along with the logic groups. For value 0, both channels show pulses and both
        /// logic groups are off. For 1 or 2, DO1 stays on pulses while DO2 switches to state and
        /// its logic group is enabled. For 3, both channels use state and both logic groups are
        /// enabled. Any other value leaves the controls as they were.
        /// </summary>
        private void ApplyDo1Do2FunctBusinessRule(int handle)
        {
            // Apply Business Rule based on selection in the cboDo1Do2Function Control 
            int intDo1Do2Selection = FEXHelper.GetUIntObjectValue("TB3.DO1_DO2_FUNCTION", false);
            switch (intDo1Do2Selection)
            {
                case 0: // Channel 1 and 2 off
                    txtDo1Pulses.Enabled = true;
                    txtDo1State.Enabled = false;
                    txtDo2Pulses.Enabled = true;
                    txtDo2State.Enabled = false;
                    grpLogic1.Enabled = false;
                    grpLogic2.Enabled = false;
                    break;

                case 1: // Channel 2- Emptypipe detection
                case 2: // Channel 2- Diagnostic
                    txtDo1Pulses.Enabled = true;
                    txtDo1State.Enabled = false;
                    txtDo2Pulses.Enabled = false;
                    txtDo2State.Enabled = true;
                    grpLogic1.Enabled = false;
                    grpLogic2.Enabled = true;
                    break;

                case 3: // On/Off
                    txtDo1Pulses.Enabled = false;
                    txtDo1State.Enabled = true;
                    txtDo2Pulses.Enabled = false;
                    txtDo2State.Enabled = true;
                    grpLogic1.Enabled = true;
                    grpLogic2.Enabled = true;
                    break;
            }

        }
        #endregion 

        #region This will Apply Business Rule for Pulse Mode and its child controls by the specified Pulse Mode selected.
        /// <summary>
        /// Exactly one of the two boxes is enabled: pulses per unit for mode 0 and full scale
        /// frequency for mode 1. Any other mode changes nothing.
        /// </summary>
        private void ApplyPulseModeBusinessRule(int handle)
        { 
            // Apply Business Rule based on selection in the cboPulseMode Control 
            int intPulseMode = FEXHelper.GetUIntObjectValue("TB3.PULSE_MODE", false);
            if (intPulseMode == 0) //Pulse Rate
            {
                txtPulsesPerUnit.Enabled = true;
                txtFullScaleFrequency.Enabled = false;
            }
            else if (intPulseMode == 1) //Frequency
            {
                txtPulsesPerUnit.Enabled = false;
                txtFullScaleFrequency.Enabled = true;
            }
        }
        #endregion
        
        #region This will Apply Business Rule for Do1Logic and its child controls by the specified Logic signal selected.
        /// <summary>
        /// Controls the DO1 action combo and its four alarm and empty-pipe source combos. For
        /// source 0 all five are disabled. For 1 only the action combo is enabled. For 2 all five
        /// are enabled, and other values leave them unchanged.
        /// </summary>
        private void ApplyDo1LogicBusinessRule(int handle)
        {
            // Apply Business Rule based on selection in the cboDo1Logic Control 
            int intDo1Logic = FEXHelper.GetUIntObjectValue("TB3.DO1_LOGIC_SIGNAL_SOURCE", false);
            switch (intDo1Logic)
            {
                case 0:
                    cboDo1Action.Enabled = false;
                    cboEmptyPipeLogic1.Enabled = false;
                    cboAlarmLogic1.Enabled = false;
                    cboMinAlarmLogic1.Enabled = false;
                    cboMaxAlarmLogic1.Enabled = false;
                    break;
                case 1:
                    cboEmptyPipeLogic1.Enabled = false;
                    cboAlarmLogic1.Enabled = false;
                    cboMinAlarmLogic1.Enabled = false;
                    cboMaxAlarmLogic1.Enabled = false;
                    cboDo1Action.Enabled = true;
                    break;
                case 2:
                    cboDo1Action.Enabled = true;
                    cboEmptyPipeLogic1.Enabled = true;
                    cboAlarmLogic1.Enabled = true;
                    cboMinAlarmLogic1.Enabled = true;
                    cboMaxAlarmLogic1.Enabled = true;
                    break;

            }
        }
        #endregion

        #region This will Apply Business Rule for Do2Logic and its child controls by the specified Logic signal selected.
        /// <summary>
        /// Applies the same three-way rule as for DO1 to the DO2 action and source combos, based on
        /// the DO2 logic source value.
        /// </summary>
        private void ApplyDo2LogicBusinessRule(int handle)
        {
            // Apply Business Rule based on selection in the cboDo2Logic Control 
            int intDo2Logic = FEXHelper.GetUIntObjectValue("TB3.DO2_LOGIC_SIGNAL_SOURCE", false);
            switch (intDo2Logic)
            {
                case 0:
                    cboDo2Action.Enabled = false;
                    cboEmptyPipeLogic2.Enabled = false;
                    cboAlarmLogic2.Enabled = false;
                    cboMinAlarmLogic2.Enabled = false;
                    cboMaxAlarmLogic2.Enabled = false;
                    break;
                case 1:
                    cboEmptyPipeLogic2.Enabled = false;
                    cboAlarmLogic2.Enabled = false;
                    cboMinAlarmLogic2.Enabled = false;
                    cboMaxAlarmLogic2.Enabled = false;
                    cboDo2Action.Enabled = true;
                    break;
                case 2:
                    cboDo2Action.Enabled = true;
                    cboEmptyPipeLogic2.Enabled = true;
                    cboAlarmLogic2.Enabled = true;
                    cboMinAlarmLogic2.Enabled = true;
                    cboMaxAlarmLogic2.Enabled = true;
                    break;
            }

        }
        #endregion
        
        #region This will Apply Business Rule for Do3Logic and its child controls by the specified Logic signal selected.
        /// <summary>
        /// Applies the same three-way rule as for DO1 to the DO3 action and source combos, based on
        /// the DO3 logic source value.
        /// </summary>
        private void ApplyDo3LogicBusinessRule(int handle)
        {
            // Apply Business Rule based on selection in the cboDo3Logic Control 
            int intDo3Logic = FEXHelper.GetUIntObjectValue("TB3.DO3_LOGIC_SIGNAL_SOURCE", false);
            switch (intDo3Logic)
            {
                case 0:
                    cboDo3Action.Enabled = false;
                    cboEmptyPipeLogic3.Enabled = false;
                    cboAlarmLogic3.Enabled = false;
                    cboMinAlarmLogic3.Enabled = false;
                    cboMaxAlarmLogic3.Enabled = false;
                    break;

                case 1:
                    cboEmptyPipeLogic3.Enabled = false;
                    cboAlarmLogic3.Enabled = false;
                    cboMinAlarmLogic3.Enabled = false;
                    cboMaxAlarmLogic3.Enabled = false;
                    cboDo3Action.Enabled = true;
                    break;
                case 2:
                    cboDo3Action.Enabled = true;
                    cboEmptyPipeLogic3.Enabled = true;
                    cboAlarmLogic3.Enabled = true;
                    cboMinAlarmLogic3.Enabled = true;
                    cboMaxAlarmLogic3.Enabled = true;
                    break;
            }

        }
        #endregion

        #region This will Enable or Disable the Do1 Do2 function by the Simulation Mode.

        /// <summary>
        /// Despite the name, this method both disables and enables. The function combo is locked
        /// when the simulation mode equals any of the four listed modes and unlocked for every
        /// other value.
        /// </summary>
        private void DisableDo1Do2Funct(int handle)
        {
            int intSimulationMode = FEXHelper.GetUIntObjectValue("TB5.SIMULATION_MODE", false);

            if (intSimulationMode == (int)FEXConstants.SimulationMode.FFDetector ||
                intSimulationMode == (int)FEXConstants.SimulationMode.FFTransmitter ||
               intSimulationMode == (int)FEXConstants.SimulationMode.FieldSignalDataset ||
               intSimulationMode == (int)FEXConstants.SimulationMode.Normal)
            {
                cboDo1Do2Function.Enabled = false;
            }
            else
            {
                cboDo1Do2Function.Enabled = true;
            }
        }

        #endregion

        #region This will Show or Hide the OutputReadings GroupBox Depending upon the blnConnected valued
        /// <summary>
        /// When connected, the readings group sits at the top at y 13 and the digital output group
        /// is pushed down to y 123, leaving 110 pixels for the readings. When disconnected, the
        /// readings are hidden and the digital output group moves up to y 13.
        /// </summary>
        private void ShowOrHideOutputReadingsGroupBox()
        {
            // The scroll is reset before the groups are moved, so the new positions are applied
            // while the view is at its top.
            VerticalScroll.Value = 0; //to Show Vertically Scrollbar's scroll at Top position.
            if (blnConnected)
            {
                grpOutputReadings.Visible = true;
                grpOutputReadings.Location = new Point(18, 13);
                grpDigitalOutput.Location = new Point(18, 123);
            }
            else
            {
                grpOutputReadings.Visible = false;
                grpDigitalOutput.Location = new Point(18, 13);
            }
        }
        #endregion
        
        #region This will Update upper and lower limit scale values for Verification in the tooltip text box.
        /// <summary>
        /// The tooltip is the two bounds joined by three dots. For example, a lower bound of 0.5
        /// and an upper bound of 1000 give "0.5...1000", with each number formatted by the ToString
        /// of the returned value.
        /// </summary>
        private void LimitFreqToolTip()
        {
            string strLowerLimit = FEXHelper.GetFloatObjectValue("TB3.LIMIT_FREQUENCY_RANGE_LOWER", false).ToString();
            string strUpperLimit = FEXHelper.GetFloatObjectValue("TB3.LIMIT_FREQUENCY_RANGE_UPPER", false).ToString();
            txtLimitFrequency.ToolTipText = strLowerLimit + "..." + strUpperLimit;
        }
        #endregion

        #region Execution of Business Rules for MID Status

        /// <summary>
        /// This is the only rule that passes true as the second argument to GetUIntObjectValue. It
        /// only ever disables the volume pulse unit combo, and any other status leaves the combo's
        /// enabled state as it is.
        /// </summary>
        private void ExecuteMIDStatusBusinessRule()
        {
            //Switching between metric and imperial unit based on Meter Electronic Unit
            int intMIDElectronicUnit = FEXHelper.GetUIntObjectValue("TB2.MID_STATUS", true);
            if (intMIDElectronicUnit == (int)FEXHelper.MIDElectronicUnit.US)
            {
                cboVolumePulseUnit.Enabled = false;
            }
        }
        
        #endregion

        #region This will Refresh the group box texts from the resource.
        /// <summary>
        /// Does nothing when no view is given. Two group captions use fixed resource ids, while the
        /// other five pass their current Text as the id, so their designer captions act as the
        /// lookup keys.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpDigitalOutput.Text = objAlwaysView.LoadResString("FEX_GrpName_grpDigitalOutput");
                grpDigitalOutMode.Text = objAlwaysView.LoadResString(grpDigitalOutMode.Text);
                grpDigPulseSetup.Text = objAlwaysView.LoadResString("FEX_GrpName_grpDigPulseSetup");
                grpLogic1.Text = objAlwaysView.LoadResString(grpLogic1.Text);
                grpOutputReadings.Text = objAlwaysView.LoadResString(grpOutputReadings.Text);
                grpLogic3.Text = objAlwaysView.LoadResString(grpLogic3.Text);
                grpLogic2.Text = objAlwaysView.LoadResString(grpLogic2.Text);

            }
        }
        #endregion

        #region This will Register the Cyclic values.
        /// <summary>
        /// Links the five reading boxes to the applet item manager with this control as the view.
        /// The manager must already be set through SetAppletItemManagRef.
        /// </summary>
        internal void RegisterCyclicReadValues()
        {
            txtDo1Pulses.Register(objAppItemManager, this);
            txtDo1State.Register(objAppItemManager, this);
            txtDo2Pulses.Register(objAppItemManager, this);
            txtDo2State.Register(objAppItemManager, this);
            txtDo3State.Register(objAppItemManager, this);
        }
        #endregion

        #region This will Un-Register the Cyclic values.
        /// <summary>
        /// Releases the same five reading boxes that RegisterCyclicReadValues linked.
        /// </summary>
        internal void UnRegisterCyclicReadValues()
        {
            txtDo1Pulses.UnRegister();
            txtDo1State.UnRegister();
            txtDo2Pulses.UnRegister();
            txtDo2State.UnRegister();
            txtDo3State.UnRegister();
        }
        #endregion

        #region by IResource Interface.
        /// <summary>
        /// Each IResource lookup forwards to the always-view, or returns null if none has been set.
        /// The cast through object compiles whatever the declared type is, but at run time the view
        /// must implement IResource or an InvalidCastException is thrown.
        /// </summary>
        Icon IResource.GetIconFromResource(String ResourceId)
        {
            if (objAlwView == null)
                return null;
            return ((IResource)(object)objAlwView).GetIconFromResource(ResourceId);
        }
        Image IResource.GetImageFromResource(String ResourceId)
        {
            if (objAlwView == null)
                return null;
            return ((IResource)(object)objAlwView).GetImageFromResource(ResourceId);
        }
        String IResource.GetTextFromResource(String ResourceId)
        {
            if (objAlwView == null)
                return null;
            return ((IResource)(object)objAlwView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// This member and the four IResource members after it have empty bodies. They accept their
        /// arguments and change no state.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// The ref arguments come back exactly as the caller passed them, because nothing here
        /// assigns them.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        void IResource.PerformAuditTrailVariableEvent(String ParameterName, String ChangedFrom, String ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(String ObjectName, DataState ParameterState)
        {
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base class
        /// release the control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #endregion
    }
}
