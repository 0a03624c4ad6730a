/*
 * A WinForms panel of labelled device fields, each naming a device object in ObjectNameText, that
 * the host drives through IView. SetAppletItemManagRef registers the view for sensor type, sensor
 * size, flow units and connect state, tagging each with a user value. SetParent supplies the
 * parent that the flow unit rule needs, so both must run before unit notifications arrive.
 * NotifyChanged routes each notification by its user value, updates the shared blnConnected flag
 * on connect changes, and queues the work on the UI thread when needed. ApplyAllBuisnessRules sets
 * which parameter fields are enabled, and ExecuteQmaxDNSpecialToolTipBusinessRule maps the flow
 * unit code to a maximum limit and a matching tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX100DP
{
    /// <summary>
    /// User control showing the device information parameters of the sensor.
    /// </summary>
    public sealed class Parameterize_DeviceInfo : UserControl, IView
    {
        #region PrivateMembers

        /// <summary>
        /// Null until SetAppletItemManagRef stores the host's manager. The flow unit rule passes it
        /// unchanged to Register, even if it is still null.
        /// </summary>
        private IAppletItemManager objAppItemManager;
        /// <summary>
        /// Holds txtQmaxDNSpl as an IRegUnregister while its tooltip is changed.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Null until SetParent runs. It is only read when txtQmaxDNSpl is registered again after a
        /// unit change.
        /// </summary>
        private IResource objParent;
        /// <summary>
        /// Only the result of the most recent unregister or register is kept.
        /// </summary>
        GeneralCodes enmRetVal;
        /// <summary>
        /// Shared instance from GetInstance. Registration warnings go through DTGDebugMessage, and
        /// caught exceptions go through DTGTraceMessage.
        /// </summary>
        DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Passed as the source name to every debugger message written by this control.
        /// </summary>
        private const string COMPONENT_NAME = "FEX100 DP Parameterize-Device Info";
        /// <summary>
        /// The left and right columns currently share the same text width.
        /// </summary>
        private const int RIGHTSIDE_CONTROL_WIDTH = 135;
        /// <summary>
        /// Applied in InitSize to sensor ID, sensor type, QmaxDN and SAP ERP number, whichever
        /// group or column they sit in.
        /// </summary>
        private const int LEFTSIDE_CONTROL_WIDTH = 135;
        /// <summary>
        /// Used for the sensor and location tag fields, which span both columns.
        /// </summary>
        private const int LENGTHIER_CONTROL_WIDTH = 560;
        /// <summary>
        /// Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Until the first connect notification, the view treats the device as disconnected. This
        /// keeps QmaxDN disabled for size code 40.
        /// </summary>
        bool blnConnected = false;

        /// <summary>
        /// Holds the location tag, sensor tag, SAP ERP number and sensor ID fields. RefreshUI
        /// replaces its caption.
        /// </summary>
        private GroupBox grpTagID;
        private DTGLabelTextUnit txtSapErpNo;
        private DTGLabelTextUnit txtSensorID;
        /// <summary>
        /// Holds first and last calibration date, last calibration location, certificate number and
        /// calibration mode.
        /// </summary>
        private GroupBox grpCalibration;
        private DTGLabelTextUnit txtFirstCalDate;
        private DTGLabelTextUnit txtLastCalDate;
        private DTGLabelTextUnit txtCalCertNo;
        /// <summary>
        /// Holds electrode material, lining material, run hours and terminal board fields. The
        /// declarations below are not grouped the same way: the two tag fields belong to grpTagID,
        /// and calibration mode and location belong to grpCalibration.
        /// </summary>
        private GroupBox grpProperties;
        /// <summary>
        /// Bound to TB2.SENSOR_TAG. This is one of the two fields widened to
        /// LENGTHIER_CONTROL_WIDTH.
        /// </summary>
        private DTGLabelTextUnit txtSensorTag;
        private DTGLabelTextUnit txtLocationTag;
        private DTGLabelTextUnit txtCalMode;
        private DTGLabelTextUnit txtElectrodeMaterial;
        private DTGLabelTextUnit txtLiningMaterial;
        private DTGLabelTextUnit txtLastCalLocation;
        /// <summary>
        /// Holds six fields. ApplyAllBuisnessRules switches five of them on and off, and never
        /// touches txtSensorType.
        /// </summary>
        private GroupBox grpParameters;
        /// <summary>
        /// Shows TB1.Q_MAX_DN_SPECIAL, with its limits named by TB1.Q_MAX_DN_SPECIAL_MAX and _MIN
        /// and its unit by TB1.VOLUME_FLOW_UNITS. The flow unit rule rewrites the max object and
        /// this control's tooltip.
        /// </summary>
        private DTGLabelTextUnit txtQmaxDNSpl;
        /// <summary>
        /// Bound to TB1.PROBE_PIPE_BORE, with a fixed designer tooltip of "1...5000". Only the
        /// probe sensor type enables it.
        /// </summary>
        private DTGLabelTextUnit txtProbePipeBore;
        /// <summary>
        /// Displays TB2.SENSOR_SIZE, the same object whose changes re-run ApplyAllBuisnessRules.
        /// </summary>
        private DTGLabelTextUnit txtSensorSize;
        /// <summary>
        /// Shows TB1.VOLUME_FLOW_HI_LIMIT with limits named by the volume flow range objects.
        /// Unlike the special field, its tooltip is left unchanged when the unit changes.
        /// </summary>
        private DTGLabelTextUnit txtQmaxDn;
        /// <summary>
        /// Bound to TB2.SPECIAL_SENSOR_BORE. The rules enable it for any type other than no sensor
        /// or probe.
        /// </summary>
        private DTGLabelTextUnit txtSplSizeBore;
        /// <summary>
        /// Displays TB2.SENSOR_TYPE. It stays enabled whatever the rules decide.
        /// </summary>
        private DTGLabelTextUnit txtSensorType;
        private DTGLabelTextUnit txtRunHours;
        private DTGLabelTextUnit txtTermBoardsw;

        #endregion

        #region Public Methods And Functions

        /// <summary>
        /// Constructor
        /// </summary>
        public Parameterize_DeviceInfo()
        {
            // Creates every control and assigns every control field. Before this call all of them
            // are null.
            InitializeComponent();
            // InitSize overwrites the TextWidth values that InitializeComponent set, so it must
            // run after it.
            InitSize();
        }

        /// <summary>
        /// Destroy view instance.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Registrations made in SetAppletItemManagRef are not undone here.
            return ViewResult.Ok;
        }

        /// <summary>
        /// Hides this view.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Hide()
        {
            // Nothing is unregistered here, so notifications keep running the rules while the view
            // is hidden.
            return ViewResult.Ok;
        }

        /// <summary>
        /// Notifies the view of a notification for an AppletItem.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle of the notifying AppletItem</param>
        /// <param name="bShadowValue">True - Shadowvalue, False - RealValue</param>
        /// <param name="lStateInfo">State info of notification.
        /// 1 (Bit 0) = has new value, 2(Bit 1) = button state, 4 (Bit 2) = button clicked, 8 (Bit 3) = integrity check failed</param>
        /// <param name="lUserlong">Additional User information</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The try covers the filter, the switch and any rule that runs directly because no
            // marshalling was needed.
            try
            {
                // Notifications with bit 4 (value 16) set in lStateInfo are dropped before any
                // rule runs, whatever lUserlong holds.
                if ((lStateInfo & (int)ChangeType.TYPE_READ_DEVICE) != 0)
                    return ViewResult.Ok;

                // lUserlong carries back the user value given at registration. 100 means sensor
                // type or size, 2200 means flow units, and 1211 means connection state. Any other
                // value is ignored and returns Ok.
                switch (lUserlong)
                {
                    case 100:
                        // Notifications can arrive on a thread other than the one that created the
                        // controls. BeginInvoke queues the rule on the UI thread without blocking
                        // the caller, so the rule runs after this method has returned.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ApplyAllBuisnessRules));
                        else
                          ApplyAllBuisnessRules();
                        break;

                    // A unit change runs only the limit and tooltip rule. Enabled states are not
                    // re-evaluated.
                    case 2200:
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ExecuteQmaxDNSpecialToolTipBusinessRule));
                        else
                            ExecuteQmaxDNSpecialToolTipBusinessRule();
                        break;

                    // blnConnected is updated on the notifying thread before the rule is queued,
                    // so the queued rule already reads the new flag.
                    case 1211:
                        // The state is read fresh from the object store, not taken from
                        // lStateInfo.
                        ConnectState enmConnStatus = (ConnectState)FEXHelper.GetUIntObjectValue("&&private&&Connect", false);

                        // Only the complete and disconnected states change blnConnected. Any other
                        // connect state keeps the previous value, so a connection still in
                        // progress is not treated as a disconnect.
                        if (enmConnStatus == ConnectState.csConnectComplete)
                        {
                            blnConnected = true;
                        }
                        else if (enmConnStatus == ConnectState.csDisconnected)
                        {
                            blnConnected = false;
                        }
                        // The full rules run again, so the parameter fields follow the sensor
                        // type, the size and the new connection flag together.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ApplyAllBuisnessRules));
                        else
                            ApplyAllBuisnessRules();
                        break;
                }
                // Rules queued with BeginInvoke run after this return and outside this try block,
                // so exceptions they throw are not caught or logged here.
                return ViewResult.Ok;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as Ok, so the host never sees a failure
                // from a notification.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.sError, "Exception:" + ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Sets the AppletItemManager reference and registers at the AppletItemManager for notfications.
        /// </summary>
        /// <param name="lViewHandle">Viewhandle</param>
        /// <param name="clsAppletItemManager">AppletItemManager interface.</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Only NullReferenceException is caught, for example when clsAppletItemManager is null
            // and the first registration call dereferences it. Any other exception type propagates
            // to the caller.
            try
            {
                // Kept so the tooltip rule can register txtQmaxDNSpl again later.
                objAppItemManager = clsAppletItemManager;
                // Starts true. The checks below can only clear it, never set it back.
                bool blnRetVal = true;
                // The same variable receives the item handle from every registration. Only the
                // handle written by the last call remains, and it is not kept after this method
                // returns.
                int lAppItem = -1;

                // Type and size both register with user value 100, so a change to either one runs
                // ApplyAllBuisnessRules.
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB2.SENSOR_TYPE", false, lViewHandle, ref lAppItem, 100, (short)0) != 0)
                {
                    // Any non-zero return counts as a failure, and the object name is appended to
                    // the warning text.
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.sWarning, "Failed to Register SVD Object" + "TB2.SENSOR_TYPE");
                    blnRetVal = false;
                }

                if (objAppItemManager.fncRegisterViewAtAppletItem("TB2.SENSOR_SIZE", false, lViewHandle, ref lAppItem, 100, (short)0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.sWarning, "Failed to Register SVD Object" + "TB2.SENSOR_SIZE");
                    blnRetVal = false;
                }

                // Flow unit changes come back with user value 2200 and update the special QmaxDN
                // limit and tooltip.
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB1.VOLUME_FLOW_UNITS", false, lViewHandle, ref lAppItem, 2200, (short)0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.sWarning, "Failed to Register SVD Object" + "TB1.VOLUME_FLOW_UNITS");
                    blnRetVal = false;
                }

                // Connection changes come back with user value 1211 and update blnConnected.
                if (objAppItemManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, lViewHandle, ref lAppItem, 1211, (short)0) != 0)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.sWarning, "Failed to Register SVD Object" + "&&private&&Connect");
                    blnRetVal = false;
                }

                // Each registration is tried even if an earlier one failed. A single failure makes
                // the whole call return Failed.
                if (blnRetVal == true)
                {
                    return ViewResult.Ok;
                }
                else
                {
                    return ViewResult.Failed;
                }
            }
            catch (NullReferenceException objNullExcep)
            {
                // Logs the message and stack trace at error severity. Registrations already made
                // before the exception are not rolled back.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.sError, "Exception:" + objNullExcep.Message + objNullExcep.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// Shows this view.
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Show()
        {
            // Show does not run ApplyAllBuisnessRules. Until the first type, size or connect
            // notification, the parameter fields keep the WinForms default of Enabled true,
            // including the special QmaxDN field.
            return ViewResult.Ok;
        }

        /// <summary>
        /// Method is used initilise all the control size
        /// </summary>
        private void InitSize()
        {
            // These values replace the designer widths. For example, the tag fields go from 427 to
            // 560, and the sensor ID goes from 230 to 135.
            txtSensorSize.TextWidth = txtSplSizeBore.TextWidth = txtQmaxDNSpl.TextWidth =
           txtRunHours.TextWidth = txtTermBoardsw.TextWidth = txtCalMode.TextWidth =
            txtLiningMaterial.TextWidth = txtCalCertNo.TextWidth = txtElectrodeMaterial.TextWidth =
           txtFirstCalDate.TextWidth = txtLastCalDate.TextWidth = txtLastCalLocation.TextWidth = txtProbePipeBore.TextWidth = RIGHTSIDE_CONTROL_WIDTH;

            // Each chained assignment gives every property in its list the same constant, so
            // changing one constant resizes all the fields in that list at once.
            txtSensorTag.TextWidth = txtLocationTag.TextWidth = LENGTHIER_CONTROL_WIDTH;

            // txtQmaxDn already has 135 from the designer, so only the other three change here,
            // each from 230 to 135.
            txtSensorID.TextWidth = txtSensorType.TextWidth = txtQmaxDn.TextWidth = txtSapErpNo.TextWidth = LEFTSIDE_CONTROL_WIDTH;

        }

        /// <summary>
        /// Enables or disables the sensor parameter controls based on sensor type, sensor size and connection state.
        /// </summary>
        private void ApplyAllBuisnessRules()
        {
            // Both values are read fresh on every call, so a change to either the type or the size
            // re-evaluates the whole rule set.
            int iSensorSelected = FEXHelper.GetUIntObjectValue("TB2.SENSOR_TYPE", false);
            // The size is read even when the type disables the size field, because the last check
            // below uses it for every type.
            int iSizeSelected = FEXHelper.GetUIntObjectValue("TB2.SENSOR_SIZE", false);

            // Type 9 disables all five parameter fields. Type 0 leaves only the probe pipe bore
            // enabled. Every other type enables size, special bore and QmaxDN, and leaves the
            // special QmaxDN disabled.
            if (iSensorSelected == DTMConstants.NOSENSOR)
            {
                // With no sensor, all five rule-controlled fields are turned off.
                this.txtSensorSize.Enabled = false;
                this.txtSplSizeBore.Enabled = false;
                this.txtQmaxDNSpl.Enabled = false;
                this.txtProbePipeBore.Enabled = false;
                this.txtQmaxDn.Enabled = false;
            }

            else if (iSensorSelected == DTMConstants.SENSORTYPE_PROBE)
            {
                // For the probe type, only the pipe bore field is turned on.
                this.txtSensorSize.Enabled = false;
                this.txtSplSizeBore.Enabled = false;
                this.txtQmaxDNSpl.Enabled = false;
                this.txtProbePipeBore.Enabled = true;
                this.txtQmaxDn.Enabled = false;
            }

            else if (iSensorSelected != DTMConstants.SENSORTYPE_PROBE && iSensorSelected != DTMConstants.NOSENSOR)
            {
                // This condition is the exact complement of the two above. Exactly one of the
                // three branches therefore runs, and every call sets all five fields before the
                // size checks.
                this.txtSensorSize.Enabled = true;
                this.txtSplSizeBore.Enabled = true;
                this.txtProbePipeBore.Enabled = false;
                this.txtQmaxDn.Enabled = true;
                // Turned off here and turned back on below only for types 1 to 8 with the special
                // size.
                this.txtQmaxDNSpl.Enabled = false;
            }

            // For sensor types 1 to 8 with size code 40, the special QmaxDN field replaces QmaxDN.
            // Other types with size 40 keep the special field disabled.
            if (iSensorSelected >= 1 && iSensorSelected <= 8 && iSizeSelected == DTMConstants.SENSORSIZE_SPECIAL)
            {
                if (iSizeSelected == DTMConstants.SENSORSIZE_SPECIAL)
                {
                    // Example: type 3 with size 40 passes through the third branch (QmaxDN on,
                    // special off) and then this block (special on, QmaxDN off). The final check
                    // keeps QmaxDN off, so the result is the same whether or not the device is
                    // connected.
                    this.txtQmaxDNSpl.Enabled = true;
                    this.txtQmaxDn.Enabled = false;
                }
                else if (iSizeSelected != DTMConstants.SENSORSIZE_SPECIAL)
                {
                    this.txtSplSizeBore.Enabled = false;
                    this.txtQmaxDNSpl.Enabled = false;
                    this.txtQmaxDn.Enabled = true;
                }
            }

            // This check runs last, so it overrides the branches above. With size code 40 and no
            // completed connection, QmaxDN is disabled for every sensor type.
            if (iSizeSelected == DTMConstants.SENSORSIZE_SPECIAL && !blnConnected)
            {
                // Example: a type outside 1 to 8 that is neither no sensor nor probe, with size
                // 40. The third branch turns QmaxDN on and the special block is skipped. If the
                // device is disconnected, QmaxDN is turned off here; once connected, it stays on.
                txtQmaxDn.Enabled = false;
            }
        }

        /// <summary>
        /// Method to handle business rules for QMaxDN Special Tooltip
        /// </summary>
        private void ExecuteQmaxDNSpecialToolTipBusinessRule()
        {
            // The unit code picks the value written to TB1.Q_MAX_DN_SPECIAL_MAX, which
            // txtQmaxDNSpl names as its MaxLimt. The same number is also written into the tooltip
            // text. When a limit is changed, the float and the tooltip string must be changed
            // together. A code not listed here leaves the previous limit and tooltip in place.
            // Before the first unit notification, the designer tooltip "0...100000" is shown,
            // which is the text used for code 1351.
            int iVolFlowUnits = FEXHelper.GetUIntObjectValue("TB1.VOLUME_FLOW_UNITS", false);

            // Every case runs the same steps in the same order: write the limit object, take the
            // control as IRegUnregister, unregister, set the tooltip, and register again.
            switch (iVolFlowUnits)
            {
                // Within a run of codes, each limit is the previous one times 60, 60 or 24. For
                // example, codes 1347 to 1350 give 100, 6000, 360000 and 8640000.
                case 1577:
                    {
                        // The limit object is written before UnRegister, so it already holds the
                        // new value when the control registers again.
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 100000000f);
                        // The assignment compiles only because DTGLabelTextUnit implements
                        // IRegUnregister, so the same control object is unregistered and
                        // registered again.
                        objRegUnReg = this.txtQmaxDNSpl;
                        // The control is unregistered, its tooltip is changed, and then it is
                        // registered again. The registration uses objAppItemManager and objParent,
                        // so SetAppletItemManagRef and SetParent must have run before any unit
                        // notification arrives. Each result is written to enmRetVal and then
                        // overwritten.
                        enmRetVal = objRegUnReg.UnRegister();
                        // The tooltip changes while the control is unregistered.
                        this.txtQmaxDNSpl.ToolTipText = "0...100000000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1563:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 6000000000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...6000000000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1351:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 100000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...100000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1352:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 6000000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...6000000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1353:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 360000000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...360000000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                // Case order has no effect on which case matches. C# rejects duplicate case
                // labels, so a code can appear only once.
                case 1635:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 3600000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...3600000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1355:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 8640f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...8640";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                // Codes 1347 to 1350 give 100, 6000, 360000 and 8640000, each exactly
                // representable as a float.
                case 1347:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 100f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...100";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1348:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 6000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...6000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1349:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 360000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...360000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1350:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 8640000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...8640000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1356:
                    {
                        // Codes 1356 to 1358 give 3531, 211888 and 12713280. All three are below
                        // 2^24, so the float holds them exactly.
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 3531f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...3531";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1357:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 211888f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...211888";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1358:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 12713280f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...12713280";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1359:
                    {
                        // A float keeps about 7 significant digits, so 305118700f is held as
                        // 305118688. The tooltip shows the literal text instead. Limits above int
                        // range, such as 6000000000f, are exact only because their low digits are
                        // zero.
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 305118700f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...305118700";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1362:
                    {
                        // Codes 1362 to 1364 give 26417, 1585032 and 95101920.
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 26417f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...26417";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1363:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 1585032f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...1585032";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1364:
                    {
                        // 95101920 is a multiple of 8, which is the float spacing between 2^26 and
                        // 2^27, so it is held exactly.
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 95101920f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...95101920";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1365:
                    {
                        // 2282446000 lies between 2^31 and 2^32, where floats are 256 apart. The
                        // stored limit is 2282446080, while the tooltip shows 2282446000.
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 2282446000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...2282446000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1454:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 440286f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...440286";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1366:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 2282f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...2282";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1367:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 21996f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...21996";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1368:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 1319812f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...1319812";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1369:
                    {
                        // 79188760 is a multiple of 8, the float spacing in its range, so it is
                        // held exactly.
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 79188760f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...79188760";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1370:
                    {
                        // Between 2^30 and 2^31 floats are 128 apart, so 1900530000f is held as
                        // 1900530048. The tooltip still shows the literal text.
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 1900530000f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...1900530000";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1371:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 852f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...852";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1372:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 51130f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...51130";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1373:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 3067804f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...3067804";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
                case 1374:
                    {
                        FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 73627300f);
                        objRegUnReg = this.txtQmaxDNSpl;
                        enmRetVal = objRegUnReg.UnRegister();
                        this.txtQmaxDNSpl.ToolTipText = "0...73627300";
                        enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                        break;
                    }
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Method is used refresh UI strings on startup.
        /// </summary>
        /// <param name="objAlwaysView"></param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // With a null view, the group captions keep their designer texts, which are the
            // resource keys themselves.
            if (objAlwaysView != null)
            {
                // Only the four group captions are set here. The field labels are not changed by
                // this method.
                grpCalibration.Text = objAlwaysView.LoadResString("FEX_GrpName_grpCalibration");
                grpProperties.Text = objAlwaysView.LoadResString("FEX_GrpName_grpProperties");
                grpParameters.Text = objAlwaysView.LoadResString("FEX_parameters");
                grpTagID.Text = objAlwaysView.LoadResString("FEX_TagID");
            }

        }

        /// <summary>
        /// Set the parent object.
        /// </summary>
        /// <param name="parent">parent object.</param>
        internal void SetParent(IResource parent)
        {
            // Stored for re-registering txtQmaxDNSpl when the flow unit changes.
            objParent = parent;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {   
                    // Disposed only when set, so a null container is skipped without error.
                    components.Dispose();
                }
            }
            // The base call runs in both cases. With disposing true, WinForms also disposes the
            // child controls, including every field created in InitializeComponent.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTagID = new GroupBox();
            this.txtLocationTag = new DTGLabelTextUnit();
            this.txtSensorTag = new DTGLabelTextUnit();
            this.txtSensorID = new DTGLabelTextUnit();
            this.txtSapErpNo = new DTGLabelTextUnit();
            this.grpCalibration = new GroupBox();
            this.txtFirstCalDate = new DTGLabelTextUnit();
            this.txtLastCalDate = new DTGLabelTextUnit();
            this.txtLastCalLocation = new DTGLabelTextUnit();
            this.txtCalCertNo = new DTGLabelTextUnit();
            this.txtCalMode = new DTGLabelTextUnit();
            this.grpProperties = new GroupBox();
            this.txtRunHours = new DTGLabelTextUnit();
            this.txtTermBoardsw = new DTGLabelTextUnit();
            this.txtElectrodeMaterial = new DTGLabelTextUnit();
            this.txtLiningMaterial = new DTGLabelTextUnit();
            this.grpParameters = new GroupBox();
            this.txtQmaxDNSpl = new DTGLabelTextUnit();
            this.txtProbePipeBore = new DTGLabelTextUnit();
            this.txtSensorSize = new DTGLabelTextUnit();
            this.txtQmaxDn = new DTGLabelTextUnit();
            this.txtSplSizeBore = new DTGLabelTextUnit();
            this.txtSensorType = new DTGLabelTextUnit();
            this.grpTagID.SuspendLayout();
            this.grpCalibration.SuspendLayout();
            this.grpProperties.SuspendLayout();
            this.grpParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTagID
            // 
            this.grpTagID.Controls.Add(this.txtLocationTag);
            this.grpTagID.Controls.Add(this.txtSensorTag);
            this.grpTagID.Controls.Add(this.txtSensorID);
            this.grpTagID.Controls.Add(this.txtSapErpNo);
            this.grpTagID.Location = new Point(18, 144);
            this.grpTagID.Name = "grpTagID";
            this.grpTagID.Size = new Size(857, 99);
            this.grpTagID.TabIndex = 1;
            this.grpTagID.TabStop = false;
            this.grpTagID.Text = "FEX_TagID";
            // 
            // txtLocationTag
            // 
            this.txtLocationTag.AcceptsReturn = false;
            this.txtLocationTag.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtLocationTag.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtLocationTag.AutoCompleteMode = AutoCompleteMode.None;
            this.txtLocationTag.AutoCompleteSource = AutoCompleteSource.None;
            this.txtLocationTag.AutoSize = true;
            this.txtLocationTag.BackColorControl = SystemColors.Window;
            this.txtLocationTag.BorderStyle = BorderStyle.Fixed3D;
            this.txtLocationTag.CaptionLabel = "FEX_LocationTag";
            this.txtLocationTag.CaptionUnit = null;
            this.txtLocationTag.CharacterCasing = CharacterCasing.Normal;
            this.txtLocationTag.CycleTimeText = ((short)(0));
            this.txtLocationTag.CycleTimeUnit = ((short)(0));
            this.txtLocationTag.HideSelection = true;
            this.txtLocationTag.LabelTextId = "FEX_LocationTag";
            this.txtLocationTag.LeftLabel = 0;
            this.txtLocationTag.LeftText = 180;
            this.txtLocationTag.LeftUnit = 613;
            this.txtLocationTag.Lines = new string[0];
            this.txtLocationTag.Location = new Point(5, 15);
            this.txtLocationTag.MaxLength = 32767;
            this.txtLocationTag.MaxLimt = "";
            this.txtLocationTag.MinLimt = "";
            this.txtLocationTag.Multiline = false;
            this.txtLocationTag.Name = "txtLocationTag";
            this.txtLocationTag.ObjectNameDispVal = "";
            this.txtLocationTag.ObjectNameText = "TB2.SENSOR_LOCATION_TAG";
            this.txtLocationTag.ObjectNameUnit = "";
            this.txtLocationTag.PasswordChar = '\0';
            this.txtLocationTag.ReadOnly = false;
            this.txtLocationTag.RegisterStatusText = false;
            this.txtLocationTag.RegisterStatusUnit = false;
            this.txtLocationTag.ScrollBars = ScrollBars.None;
            this.txtLocationTag.SetIcon = ParameterIcon.NoIcon;
            this.txtLocationTag.SetPrecision = 0;
            this.txtLocationTag.ShowIcon = true;
            this.txtLocationTag.Size = new Size(608, 20);
            this.txtLocationTag.SuppressResize = true;
            this.txtLocationTag.TabIndex = 6;
            this.txtLocationTag.Tag = "1";
            this.txtLocationTag.TextAlign = HorizontalAlignment.Left;
            this.txtLocationTag.TextWidth = 427;
            this.txtLocationTag.ToolTipIcon = null;
            this.txtLocationTag.ToolTipText = "";
            this.txtLocationTag.UnitTextId = "";
            this.txtLocationTag.UseSystemPasswordChar = false;
            this.txtLocationTag.VisibleLabel = true;
            this.txtLocationTag.VisibleUnit = false;
            this.txtLocationTag.WidthLabel = 150;
            this.txtLocationTag.WidthUnit = 73;
            this.txtLocationTag.WordWrap = true;
            // 
            // txtSensorTag
            // 
            this.txtSensorTag.AcceptsReturn = false;
            this.txtSensorTag.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSensorTag.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSensorTag.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSensorTag.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSensorTag.AutoSize = true;
            this.txtSensorTag.BackColorControl = SystemColors.Window;
            this.txtSensorTag.BorderStyle = BorderStyle.Fixed3D;
            this.txtSensorTag.CaptionLabel = "FEX_SensorTAG";
            this.txtSensorTag.CaptionUnit = null;
            this.txtSensorTag.CharacterCasing = CharacterCasing.Normal;
            this.txtSensorTag.CycleTimeText = ((short)(0));
            this.txtSensorTag.CycleTimeUnit = ((short)(0));
            this.txtSensorTag.HideSelection = true;
            this.txtSensorTag.LabelTextId = "FEX_SensorTAG";
            this.txtSensorTag.LeftLabel = 0;
            this.txtSensorTag.LeftText = 180;
            this.txtSensorTag.LeftUnit = 613;
            this.txtSensorTag.Lines = new string[0];
            this.txtSensorTag.Location = new Point(5, 42);
            this.txtSensorTag.MaxLength = 32767;
            this.txtSensorTag.MaxLimt = "";
            this.txtSensorTag.MinLimt = "";
            this.txtSensorTag.Multiline = false;
            this.txtSensorTag.Name = "txtSensorTag";
            this.txtSensorTag.ObjectNameDispVal = "";
            this.txtSensorTag.ObjectNameText = "TB2.SENSOR_TAG";
            this.txtSensorTag.ObjectNameUnit = "";
            this.txtSensorTag.PasswordChar = '\0';
            this.txtSensorTag.ReadOnly = false;
            this.txtSensorTag.RegisterStatusText = false;
            this.txtSensorTag.RegisterStatusUnit = false;
            this.txtSensorTag.ScrollBars = ScrollBars.None;
            this.txtSensorTag.SetIcon = ParameterIcon.NoIcon;
            this.txtSensorTag.SetPrecision = 0;
            this.txtSensorTag.ShowIcon = true;
            this.txtSensorTag.Size = new Size(608, 20);
            this.txtSensorTag.SuppressResize = true;
            this.txtSensorTag.TabIndex = 7;
            this.txtSensorTag.Tag = "1";
            this.txtSensorTag.TextAlign = HorizontalAlignment.Left;
            this.txtSensorTag.TextWidth = 427;
            this.txtSensorTag.ToolTipIcon = null;
            this.txtSensorTag.ToolTipText = "";
            this.txtSensorTag.UnitTextId = "";
            this.txtSensorTag.UseSystemPasswordChar = false;
            this.txtSensorTag.VisibleLabel = true;
            this.txtSensorTag.VisibleUnit = false;
            this.txtSensorTag.WidthLabel = 150;
            this.txtSensorTag.WidthUnit = 73;
            this.txtSensorTag.WordWrap = true;
            // 
            // txtSensorID
            // 
            this.txtSensorID.AcceptsReturn = false;
            this.txtSensorID.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSensorID.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSensorID.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSensorID.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSensorID.AutoSize = true;
            this.txtSensorID.BackColorControl = SystemColors.Window;
            this.txtSensorID.BorderStyle = BorderStyle.Fixed3D;
            this.txtSensorID.CaptionLabel = "FEX_SensorID";
            this.txtSensorID.CaptionUnit = "";
            this.txtSensorID.CharacterCasing = CharacterCasing.Normal;
            this.txtSensorID.CycleTimeText = ((short)(0));
            this.txtSensorID.CycleTimeUnit = ((short)(0));
            this.txtSensorID.HideSelection = true;
            this.txtSensorID.LabelTextId = "FEX_SensorID";
            this.txtSensorID.LeftLabel = 0;
            this.txtSensorID.LeftText = 180;
            this.txtSensorID.LeftUnit = 416;
            this.txtSensorID.Lines = new string[0];
            this.txtSensorID.Location = new Point(430, 68);
            this.txtSensorID.MaxLength = 32767;
            this.txtSensorID.MaxLimt = "";
            this.txtSensorID.MinLimt = "";
            this.txtSensorID.Multiline = false;
            this.txtSensorID.Name = "txtSensorID";
            this.txtSensorID.ObjectNameDispVal = "";
            this.txtSensorID.ObjectNameText = "TB2.SENSOR_ID";
            this.txtSensorID.ObjectNameUnit = "";
            this.txtSensorID.PasswordChar = '\0';
            this.txtSensorID.ReadOnly = false;
            this.txtSensorID.RegisterStatusText = false;
            this.txtSensorID.RegisterStatusUnit = false;
            this.txtSensorID.ScrollBars = ScrollBars.None;
            this.txtSensorID.SetIcon = ParameterIcon.NoIcon;
            this.txtSensorID.SetPrecision = 0;
            this.txtSensorID.ShowIcon = true;
            this.txtSensorID.Size = new Size(411, 20);
            this.txtSensorID.SuppressResize = true;
            this.txtSensorID.TabIndex = 9;
            this.txtSensorID.TabStop = false;
            this.txtSensorID.Tag = "0";
            this.txtSensorID.TextAlign = HorizontalAlignment.Right;
            this.txtSensorID.TextWidth = 230;
            this.txtSensorID.ToolTipIcon = null;
            this.txtSensorID.ToolTipText = "";
            this.txtSensorID.UnitTextId = "";
            this.txtSensorID.UseSystemPasswordChar = false;
            this.txtSensorID.VisibleLabel = true;
            this.txtSensorID.VisibleUnit = false;
            this.txtSensorID.WidthLabel = 150;
            this.txtSensorID.WidthUnit = 45;
            this.txtSensorID.WordWrap = true;
            // 
            // txtSapErpNo
            // 
            this.txtSapErpNo.AcceptsReturn = false;
            this.txtSapErpNo.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSapErpNo.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSapErpNo.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSapErpNo.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSapErpNo.AutoSize = true;
            this.txtSapErpNo.BackColorControl = SystemColors.Window;
            this.txtSapErpNo.BorderStyle = BorderStyle.Fixed3D;
            this.txtSapErpNo.CaptionLabel = "FEX_SAPERPNo";
            this.txtSapErpNo.CaptionUnit = "";
            this.txtSapErpNo.CharacterCasing = CharacterCasing.Normal;
            this.txtSapErpNo.CycleTimeText = ((short)(0));
            this.txtSapErpNo.CycleTimeUnit = ((short)(0));
            this.txtSapErpNo.HideSelection = true;
            this.txtSapErpNo.LabelTextId = "FEX_SAPERPNo";
            this.txtSapErpNo.LeftLabel = 0;
            this.txtSapErpNo.LeftText = 180;
            this.txtSapErpNo.LeftUnit = 416;
            this.txtSapErpNo.Lines = new string[0];
            this.txtSapErpNo.Location = new Point(5, 68);
            this.txtSapErpNo.MaxLength = 32767;
            this.txtSapErpNo.MaxLimt = "";
            this.txtSapErpNo.MinLimt = "";
            this.txtSapErpNo.Multiline = false;
            this.txtSapErpNo.Name = "txtSapErpNo";
            this.txtSapErpNo.ObjectNameDispVal = "";
            this.txtSapErpNo.ObjectNameText = "TB2.SENSOR_SAP_ERP_NUMBER";
            this.txtSapErpNo.ObjectNameUnit = "";
            this.txtSapErpNo.PasswordChar = '\0';
            this.txtSapErpNo.ReadOnly = false;
            this.txtSapErpNo.RegisterStatusText = false;
            this.txtSapErpNo.RegisterStatusUnit = false;
            this.txtSapErpNo.ScrollBars = ScrollBars.None;
            this.txtSapErpNo.SetIcon = ParameterIcon.NoIcon;
            this.txtSapErpNo.SetPrecision = 0;
            this.txtSapErpNo.ShowIcon = true;
            this.txtSapErpNo.Size = new Size(411, 20);
            this.txtSapErpNo.SuppressResize = true;
            this.txtSapErpNo.TabIndex = 8;
            this.txtSapErpNo.TabStop = false;
            this.txtSapErpNo.Tag = "0";
            this.txtSapErpNo.TextAlign = HorizontalAlignment.Left;
            this.txtSapErpNo.TextWidth = 230;
            this.txtSapErpNo.ToolTipIcon = null;
            this.txtSapErpNo.ToolTipText = "";
            this.txtSapErpNo.UnitTextId = "";
            this.txtSapErpNo.UseSystemPasswordChar = false;
            this.txtSapErpNo.VisibleLabel = true;
            this.txtSapErpNo.VisibleUnit = false;
            this.txtSapErpNo.WidthLabel = 150;
            this.txtSapErpNo.WidthUnit = 45;
            this.txtSapErpNo.WordWrap = true;
            // 
            // grpCalibration
            // 
            this.grpCalibration.Controls.Add(this.txtFirstCalDate);
            this.grpCalibration.Controls.Add(this.txtLastCalDate);
            this.grpCalibration.Controls.Add(this.txtLastCalLocation);
            this.grpCalibration.Controls.Add(this.txtCalCertNo);
            this.grpCalibration.Controls.Add(this.txtCalMode);
            this.grpCalibration.Location = new Point(18, 246);
            this.grpCalibration.Name = "grpCalibration";
            this.grpCalibration.Size = new Size(857, 99);
            this.grpCalibration.TabIndex = 99;
            this.grpCalibration.TabStop = false;
            this.grpCalibration.Text = "FEX_Calibration";
            // 
            // txtFirstCalDate
            // 
            this.txtFirstCalDate.AcceptsReturn = false;
            this.txtFirstCalDate.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtFirstCalDate.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtFirstCalDate.AutoCompleteMode = AutoCompleteMode.None;
            this.txtFirstCalDate.AutoCompleteSource = AutoCompleteSource.None;
            this.txtFirstCalDate.AutoSize = true;
            this.txtFirstCalDate.BackColorControl = SystemColors.Window;
            this.txtFirstCalDate.BorderStyle = BorderStyle.Fixed3D;
            this.txtFirstCalDate.CaptionLabel = "FEX_FirstCalDate";
            this.txtFirstCalDate.CaptionUnit = "";
            this.txtFirstCalDate.CharacterCasing = CharacterCasing.Normal;
            this.txtFirstCalDate.CycleTimeText = ((short)(0));
            this.txtFirstCalDate.CycleTimeUnit = ((short)(0));
            this.txtFirstCalDate.HideSelection = true;
            this.txtFirstCalDate.LabelTextId = "FEX_FirstCalDate";
            this.txtFirstCalDate.LeftLabel = 0;
            this.txtFirstCalDate.LeftText = 180;
            this.txtFirstCalDate.LeftUnit = 416;
            this.txtFirstCalDate.Lines = new string[0];
            this.txtFirstCalDate.Location = new Point(5, 15);
            this.txtFirstCalDate.MaxLength = 32767;
            this.txtFirstCalDate.MaxLimt = "";
            this.txtFirstCalDate.MinLimt = "";
            this.txtFirstCalDate.Multiline = false;
            this.txtFirstCalDate.Name = "txtFirstCalDate";
            this.txtFirstCalDate.ObjectNameDispVal = "";
            this.txtFirstCalDate.ObjectNameText = "TB2.SENSOR_FIRST_CAL_DATE";
            this.txtFirstCalDate.ObjectNameUnit = "";
            this.txtFirstCalDate.PasswordChar = '\0';
            this.txtFirstCalDate.ReadOnly = false;
            this.txtFirstCalDate.RegisterStatusText = false;
            this.txtFirstCalDate.RegisterStatusUnit = false;
            this.txtFirstCalDate.ScrollBars = ScrollBars.None;
            this.txtFirstCalDate.SetIcon = ParameterIcon.NoIcon;
            this.txtFirstCalDate.SetPrecision = 0;
            this.txtFirstCalDate.ShowIcon = true;
            this.txtFirstCalDate.Size = new Size(411, 20);
            this.txtFirstCalDate.SuppressResize = true;
            this.txtFirstCalDate.TabIndex = 10;
            this.txtFirstCalDate.TabStop = false;
            this.txtFirstCalDate.Tag = "0";
            this.txtFirstCalDate.TextAlign = HorizontalAlignment.Left;
            this.txtFirstCalDate.TextWidth = 230;
            this.txtFirstCalDate.ToolTipIcon = null;
            this.txtFirstCalDate.ToolTipText = "";
            this.txtFirstCalDate.UnitTextId = "";
            this.txtFirstCalDate.UseSystemPasswordChar = false;
            this.txtFirstCalDate.VisibleLabel = true;
            this.txtFirstCalDate.VisibleUnit = false;
            this.txtFirstCalDate.WidthLabel = 150;
            this.txtFirstCalDate.WidthUnit = 45;
            this.txtFirstCalDate.WordWrap = true;
            // 
            // txtLastCalDate
            // 
            this.txtLastCalDate.AcceptsReturn = false;
            this.txtLastCalDate.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtLastCalDate.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtLastCalDate.AutoCompleteMode = AutoCompleteMode.None;
            this.txtLastCalDate.AutoCompleteSource = AutoCompleteSource.None;
            this.txtLastCalDate.AutoSize = true;
            this.txtLastCalDate.BackColorControl = SystemColors.Window;
            this.txtLastCalDate.BorderStyle = BorderStyle.Fixed3D;
            this.txtLastCalDate.CaptionLabel = "FEX_LastCalDate";
            this.txtLastCalDate.CaptionUnit = "";
            this.txtLastCalDate.CharacterCasing = CharacterCasing.Normal;
            this.txtLastCalDate.CycleTimeText = ((short)(0));
            this.txtLastCalDate.CycleTimeUnit = ((short)(0));
            this.txtLastCalDate.HideSelection = true;
            this.txtLastCalDate.LabelTextId = "FEX_LastCalDate";
            this.txtLastCalDate.LeftLabel = 0;
            this.txtLastCalDate.LeftText = 180;
            this.txtLastCalDate.LeftUnit = 416;
            this.txtLastCalDate.Lines = new string[0];
            this.txtLastCalDate.Location = new Point(430, 15);
            this.txtLastCalDate.MaxLength = 32767;
            this.txtLastCalDate.MaxLimt = "";
            this.txtLastCalDate.MinLimt = "";
            this.txtLastCalDate.Multiline = false;
            this.txtLastCalDate.Name = "txtLastCalDate";
            this.txtLastCalDate.ObjectNameDispVal = "";
            this.txtLastCalDate.ObjectNameText = "TB2.SENSOR_LAST_CAL_DATE";
            this.txtLastCalDate.ObjectNameUnit = "";
            this.txtLastCalDate.PasswordChar = '\0';
            this.txtLastCalDate.ReadOnly = false;
            this.txtLastCalDate.RegisterStatusText = false;
            this.txtLastCalDate.RegisterStatusUnit = false;
            this.txtLastCalDate.ScrollBars = ScrollBars.None;
            this.txtLastCalDate.SetIcon = ParameterIcon.NoIcon;
            this.txtLastCalDate.SetPrecision = 0;
            this.txtLastCalDate.ShowIcon = true;
            this.txtLastCalDate.Size = new Size(411, 20);
            this.txtLastCalDate.SuppressResize = true;
            this.txtLastCalDate.TabIndex = 11;
            this.txtLastCalDate.TabStop = false;
            this.txtLastCalDate.Tag = "0";
            this.txtLastCalDate.TextAlign = HorizontalAlignment.Left;
            this.txtLastCalDate.TextWidth = 230;
            this.txtLastCalDate.ToolTipIcon = null;
            this.txtLastCalDate.ToolTipText = "";
            this.txtLastCalDate.UnitTextId = "";
            this.txtLastCalDate.UseSystemPasswordChar = false;
            this.txtLastCalDate.VisibleLabel = true;
            this.txtLastCalDate.VisibleUnit = false;
            this.txtLastCalDate.WidthLabel = 150;
            this.txtLastCalDate.WidthUnit = 45;
            this.txtLastCalDate.WordWrap = true;
            // 
            // txtLastCalLocation
            // 
            this.txtLastCalLocation.AcceptsReturn = false;
            this.txtLastCalLocation.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtLastCalLocation.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtLastCalLocation.AutoCompleteMode = AutoCompleteMode.None;
            this.txtLastCalLocation.AutoCompleteSource = AutoCompleteSource.None;
            this.txtLastCalLocation.AutoSize = true;
            this.txtLastCalLocation.BackColorControl = SystemColors.Window;
            this.txtLastCalLocation.BorderStyle = BorderStyle.Fixed3D;
            this.txtLastCalLocation.CaptionLabel = "Last Cal. Location";
            this.txtLastCalLocation.CaptionUnit = null;
            this.txtLastCalLocation.CharacterCasing = CharacterCasing.Normal;
            this.txtLastCalLocation.CycleTimeText = ((short)(0));
            this.txtLastCalLocation.CycleTimeUnit = ((short)(0));
            this.txtLastCalLocation.HideSelection = true;
            this.txtLastCalLocation.LabelTextId = "FEX_LastCalLocation";
            this.txtLastCalLocation.LeftLabel = 0;
            this.txtLastCalLocation.LeftText = 180;
            this.txtLastCalLocation.LeftUnit = 416;
            this.txtLastCalLocation.Lines = new string[0];
            this.txtLastCalLocation.Location = new Point(430, 42);
            this.txtLastCalLocation.MaxLength = 32767;
            this.txtLastCalLocation.MaxLimt = "";
            this.txtLastCalLocation.MinLimt = "";
            this.txtLastCalLocation.Multiline = false;
            this.txtLastCalLocation.Name = "txtLastCalLocation";
            this.txtLastCalLocation.ObjectNameDispVal = "";
            this.txtLastCalLocation.ObjectNameText = "TB2.SENSOR_LAST_CAL_LOCATION";
            this.txtLastCalLocation.ObjectNameUnit = "";
            this.txtLastCalLocation.PasswordChar = '\0';
            this.txtLastCalLocation.ReadOnly = false;
            this.txtLastCalLocation.RegisterStatusText = false;
            this.txtLastCalLocation.RegisterStatusUnit = false;
            this.txtLastCalLocation.ScrollBars = ScrollBars.None;
            this.txtLastCalLocation.SetIcon = ParameterIcon.NoIcon;
            this.txtLastCalLocation.SetPrecision = 0;
            this.txtLastCalLocation.ShowIcon = true;
            this.txtLastCalLocation.Size = new Size(411, 20);
            this.txtLastCalLocation.SuppressResize = true;
            this.txtLastCalLocation.TabIndex = 13;
            this.txtLastCalLocation.TabStop = false;
            this.txtLastCalLocation.Tag = "0";
            this.txtLastCalLocation.TextAlign = HorizontalAlignment.Left;
            this.txtLastCalLocation.TextWidth = 230;
            this.txtLastCalLocation.ToolTipIcon = null;
            this.txtLastCalLocation.ToolTipText = "";
            this.txtLastCalLocation.UnitTextId = "";
            this.txtLastCalLocation.UseSystemPasswordChar = false;
            this.txtLastCalLocation.VisibleLabel = true;
            this.txtLastCalLocation.VisibleUnit = false;
            this.txtLastCalLocation.WidthLabel = 150;
            this.txtLastCalLocation.WidthUnit = 45;
            this.txtLastCalLocation.WordWrap = true;
            // 
            // txtCalCertNo
            // 
            this.txtCalCertNo.AcceptsReturn = false;
            this.txtCalCertNo.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtCalCertNo.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtCalCertNo.AutoCompleteMode = AutoCompleteMode.None;
            this.txtCalCertNo.AutoCompleteSource = AutoCompleteSource.None;
            this.txtCalCertNo.AutoSize = true;
            this.txtCalCertNo.BackColorControl = SystemColors.Window;
            this.txtCalCertNo.BorderStyle = BorderStyle.Fixed3D;
            this.txtCalCertNo.CaptionLabel = "FEX_CalCertNo";
            this.txtCalCertNo.CaptionUnit = "";
            this.txtCalCertNo.CharacterCasing = CharacterCasing.Normal;
            this.txtCalCertNo.CycleTimeText = ((short)(0));
            this.txtCalCertNo.CycleTimeUnit = ((short)(0));
            this.txtCalCertNo.HideSelection = true;
            this.txtCalCertNo.LabelTextId = "FEX_CalCertNo";
            this.txtCalCertNo.LeftLabel = 0;
            this.txtCalCertNo.LeftText = 180;
            this.txtCalCertNo.LeftUnit = 416;
            this.txtCalCertNo.Lines = new string[0];
            this.txtCalCertNo.Location = new Point(5, 42);
            this.txtCalCertNo.MaxLength = 32767;
            this.txtCalCertNo.MaxLimt = "";
            this.txtCalCertNo.MinLimt = "";
            this.txtCalCertNo.Multiline = false;
            this.txtCalCertNo.Name = "txtCalCertNo";
            this.txtCalCertNo.ObjectNameDispVal = "";
            this.txtCalCertNo.ObjectNameText = "TB2.SENSOR_CAL_CERT_NO";
            this.txtCalCertNo.ObjectNameUnit = "";
            this.txtCalCertNo.PasswordChar = '\0';
            this.txtCalCertNo.ReadOnly = false;
            this.txtCalCertNo.RegisterStatusText = false;
            this.txtCalCertNo.RegisterStatusUnit = false;
            this.txtCalCertNo.ScrollBars = ScrollBars.None;
            this.txtCalCertNo.SetIcon = ParameterIcon.NoIcon;
            this.txtCalCertNo.SetPrecision = 0;
            this.txtCalCertNo.ShowIcon = true;
            this.txtCalCertNo.Size = new Size(411, 20);
            this.txtCalCertNo.SuppressResize = true;
            this.txtCalCertNo.TabIndex = 12;
            this.txtCalCertNo.TabStop = false;
            this.txtCalCertNo.Tag = "0";
            this.txtCalCertNo.TextAlign = HorizontalAlignment.Left;
            this.txtCalCertNo.TextWidth = 230;
            this.txtCalCertNo.ToolTipIcon = null;
            this.txtCalCertNo.ToolTipText = "";
            this.txtCalCertNo.UnitTextId = "";
            this.txtCalCertNo.UseSystemPasswordChar = false;
            this.txtCalCertNo.VisibleLabel = true;
            this.txtCalCertNo.VisibleUnit = false;
            this.txtCalCertNo.WidthLabel = 150;
            this.txtCalCertNo.WidthUnit = 45;
            this.txtCalCertNo.WordWrap = true;
            // 
            // txtCalMode
            // 
            this.txtCalMode.AcceptsReturn = false;
            this.txtCalMode.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtCalMode.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtCalMode.AutoCompleteMode = AutoCompleteMode.None;
            this.txtCalMode.AutoCompleteSource = AutoCompleteSource.None;
            this.txtCalMode.AutoSize = true;
            this.txtCalMode.BackColorControl = SystemColors.Window;
            this.txtCalMode.BorderStyle = BorderStyle.Fixed3D;
            this.txtCalMode.CaptionLabel = "RES_CalMode";
            this.txtCalMode.CaptionUnit = null;
            this.txtCalMode.CharacterCasing = CharacterCasing.Normal;
            this.txtCalMode.CycleTimeText = ((short)(0));
            this.txtCalMode.CycleTimeUnit = ((short)(0));
            this.txtCalMode.HideSelection = true;
            this.txtCalMode.LabelTextId = "RES_CalMode";
            this.txtCalMode.LeftLabel = 0;
            this.txtCalMode.LeftText = 180;
            this.txtCalMode.LeftUnit = 416;
            this.txtCalMode.Lines = new string[0];
            this.txtCalMode.Location = new Point(5, 68);
            this.txtCalMode.MaxLength = 32767;
            this.txtCalMode.MaxLimt = "";
            this.txtCalMode.MinLimt = "";
            this.txtCalMode.Multiline = false;
            this.txtCalMode.Name = "txtCalMode";
            this.txtCalMode.ObjectNameDispVal = "";
            this.txtCalMode.ObjectNameText = "TB2.SENSOR_CALIBRATION_MODE";
            this.txtCalMode.ObjectNameUnit = "";
            this.txtCalMode.PasswordChar = '\0';
            this.txtCalMode.ReadOnly = false;
            this.txtCalMode.RegisterStatusText = false;
            this.txtCalMode.RegisterStatusUnit = false;
            this.txtCalMode.ScrollBars = ScrollBars.None;
            this.txtCalMode.SetIcon = ParameterIcon.NoIcon;
            this.txtCalMode.SetPrecision = 0;
            this.txtCalMode.ShowIcon = true;
            this.txtCalMode.Size = new Size(411, 20);
            this.txtCalMode.SuppressResize = true;
            this.txtCalMode.TabIndex = 14;
            this.txtCalMode.TabStop = false;
            this.txtCalMode.Tag = "0";
            this.txtCalMode.TextAlign = HorizontalAlignment.Left;
            this.txtCalMode.TextWidth = 230;
            this.txtCalMode.ToolTipIcon = null;
            this.txtCalMode.ToolTipText = "";
            this.txtCalMode.UnitTextId = "";
            this.txtCalMode.UseSystemPasswordChar = false;
            this.txtCalMode.VisibleLabel = true;
            this.txtCalMode.VisibleUnit = false;
            this.txtCalMode.WidthLabel = 150;
            this.txtCalMode.WidthUnit = 45;
            this.txtCalMode.WordWrap = true;
            // 
            // grpProperties
            // 
            this.grpProperties.Controls.Add(this.txtRunHours);
            this.grpProperties.Controls.Add(this.txtTermBoardsw);
            this.grpProperties.Controls.Add(this.txtElectrodeMaterial);
            this.grpProperties.Controls.Add(this.txtLiningMaterial);
            this.grpProperties.Location = new Point(18, 348);
            this.grpProperties.Name = "grpProperties";
            this.grpProperties.Size = new Size(857, 73);
            this.grpProperties.TabIndex = 98;
            this.grpProperties.TabStop = false;
            this.grpProperties.Text = "FEX_GrpName_grpProperties";
            // 
            // txtRunHours
            // 
            this.txtRunHours.AcceptsReturn = false;
            this.txtRunHours.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtRunHours.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtRunHours.AutoCompleteMode = AutoCompleteMode.None;
            this.txtRunHours.AutoCompleteSource = AutoCompleteSource.None;
            this.txtRunHours.AutoSize = true;
            this.txtRunHours.BackColorControl = SystemColors.Window;
            this.txtRunHours.BorderStyle = BorderStyle.Fixed3D;
            this.txtRunHours.CaptionLabel = "FEX_RunHours";
            this.txtRunHours.CaptionUnit = null;
            this.txtRunHours.CharacterCasing = CharacterCasing.Normal;
            this.txtRunHours.CycleTimeText = ((short)(0));
            this.txtRunHours.CycleTimeUnit = ((short)(0));
            this.txtRunHours.HideSelection = true;
            this.txtRunHours.LabelTextId = "FEX_RunHours";
            this.txtRunHours.LeftLabel = 0;
            this.txtRunHours.LeftText = 180;
            this.txtRunHours.LeftUnit = 416;
            this.txtRunHours.Lines = new string[0];
            this.txtRunHours.Location = new Point(5, 42);
            this.txtRunHours.MaxLength = 32767;
            this.txtRunHours.MaxLimt = "";
            this.txtRunHours.MinLimt = "";
            this.txtRunHours.Multiline = false;
            this.txtRunHours.Name = "txtRunHours";
            this.txtRunHours.ObjectNameDispVal = "";
            this.txtRunHours.ObjectNameText = "TB2.SENSOR_RUN_HOURS";
            this.txtRunHours.ObjectNameUnit = "";
            this.txtRunHours.PasswordChar = '\0';
            this.txtRunHours.ReadOnly = false;
            this.txtRunHours.RegisterStatusText = false;
            this.txtRunHours.RegisterStatusUnit = false;
            this.txtRunHours.ScrollBars = ScrollBars.None;
            this.txtRunHours.SetIcon = ParameterIcon.NoIcon;
            this.txtRunHours.SetPrecision = 0;
            this.txtRunHours.ShowIcon = true;
            this.txtRunHours.Size = new Size(411, 20);
            this.txtRunHours.SuppressResize = true;
            this.txtRunHours.TabIndex = 17;
            this.txtRunHours.TabStop = false;
            this.txtRunHours.Tag = "0";
            this.txtRunHours.TextAlign = HorizontalAlignment.Left;
            this.txtRunHours.TextWidth = 230;
            this.txtRunHours.ToolTipIcon = null;
            this.txtRunHours.ToolTipText = "";
            this.txtRunHours.UnitTextId = "";
            this.txtRunHours.UseSystemPasswordChar = false;
            this.txtRunHours.VisibleLabel = true;
            this.txtRunHours.VisibleUnit = false;
            this.txtRunHours.WidthLabel = 150;
            this.txtRunHours.WidthUnit = 45;
            this.txtRunHours.WordWrap = true;
            // 
            // txtTermBoardsw
            // 
            this.txtTermBoardsw.AcceptsReturn = false;
            this.txtTermBoardsw.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTermBoardsw.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTermBoardsw.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTermBoardsw.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTermBoardsw.AutoSize = true;
            this.txtTermBoardsw.BackColorControl = SystemColors.Window;
            this.txtTermBoardsw.BorderStyle = BorderStyle.Fixed3D;
            this.txtTermBoardsw.CaptionLabel = "FEX_TermBoardSW";
            this.txtTermBoardsw.CaptionUnit = null;
            this.txtTermBoardsw.CharacterCasing = CharacterCasing.Normal;
            this.txtTermBoardsw.CycleTimeText = ((short)(0));
            this.txtTermBoardsw.CycleTimeUnit = ((short)(0));
            this.txtTermBoardsw.HideSelection = true;
            this.txtTermBoardsw.LabelTextId = "FEX_TermBoardSW";
            this.txtTermBoardsw.LeftLabel = 0;
            this.txtTermBoardsw.LeftText = 180;
            this.txtTermBoardsw.LeftUnit = 416;
            this.txtTermBoardsw.Lines = new string[0];
            this.txtTermBoardsw.Location = new Point(430, 42);
            this.txtTermBoardsw.MaxLength = 32767;
            this.txtTermBoardsw.MaxLimt = "";
            this.txtTermBoardsw.MinLimt = "";
            this.txtTermBoardsw.Multiline = false;
            this.txtTermBoardsw.Name = "txtTermBoardsw";
            this.txtTermBoardsw.ObjectNameDispVal = "";
            this.txtTermBoardsw.ObjectNameText = "TB2.TERM_BOARD_SW";
            this.txtTermBoardsw.ObjectNameUnit = "";
            this.txtTermBoardsw.PasswordChar = '\0';
            this.txtTermBoardsw.ReadOnly = false;
            this.txtTermBoardsw.RegisterStatusText = false;
            this.txtTermBoardsw.RegisterStatusUnit = false;
            this.txtTermBoardsw.ScrollBars = ScrollBars.None;
            this.txtTermBoardsw.SetIcon = ParameterIcon.NoIcon;
            this.txtTermBoardsw.SetPrecision = 0;
            this.txtTermBoardsw.ShowIcon = true;
            this.txtTermBoardsw.Size = new Size(411, 20);
            this.txtTermBoardsw.SuppressResize = true;
            this.txtTermBoardsw.TabIndex = 18;
            this.txtTermBoardsw.TabStop = false;
            this.txtTermBoardsw.Tag = "0";
            this.txtTermBoardsw.TextAlign = HorizontalAlignment.Left;
            this.txtTermBoardsw.TextWidth = 230;
            this.txtTermBoardsw.ToolTipIcon = null;
            this.txtTermBoardsw.ToolTipText = "";
            this.txtTermBoardsw.UnitTextId = "";
            this.txtTermBoardsw.UseSystemPasswordChar = false;
            this.txtTermBoardsw.VisibleLabel = true;
            this.txtTermBoardsw.VisibleUnit = false;
            this.txtTermBoardsw.WidthLabel = 150;
            this.txtTermBoardsw.WidthUnit = 45;
            this.txtTermBoardsw.WordWrap = true;
            // 
            // txtElectrodeMaterial
            // 
            this.txtElectrodeMaterial.AcceptsReturn = false;
            this.txtElectrodeMaterial.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtElectrodeMaterial.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtElectrodeMaterial.AutoCompleteMode = AutoCompleteMode.None;
            this.txtElectrodeMaterial.AutoCompleteSource = AutoCompleteSource.None;
            this.txtElectrodeMaterial.AutoSize = true;
            this.txtElectrodeMaterial.BackColorControl = SystemColors.Window;
            this.txtElectrodeMaterial.BorderStyle = BorderStyle.Fixed3D;
            this.txtElectrodeMaterial.CaptionLabel = "Electrode Material";
            this.txtElectrodeMaterial.CaptionUnit = null;
            this.txtElectrodeMaterial.CharacterCasing = CharacterCasing.Normal;
            this.txtElectrodeMaterial.CycleTimeText = ((short)(0));
            this.txtElectrodeMaterial.CycleTimeUnit = ((short)(0));
            this.txtElectrodeMaterial.HideSelection = true;
            this.txtElectrodeMaterial.LabelTextId = "FEX_ElectrodeMaterial";
            this.txtElectrodeMaterial.LeftLabel = 0;
            this.txtElectrodeMaterial.LeftText = 180;
            this.txtElectrodeMaterial.LeftUnit = 416;
            this.txtElectrodeMaterial.Lines = new string[0];
            this.txtElectrodeMaterial.Location = new Point(5, 15);
            this.txtElectrodeMaterial.MaxLength = 32767;
            this.txtElectrodeMaterial.MaxLimt = "";
            this.txtElectrodeMaterial.MinLimt = "";
            this.txtElectrodeMaterial.Multiline = false;
            this.txtElectrodeMaterial.Name = "txtElectrodeMaterial";
            this.txtElectrodeMaterial.ObjectNameDispVal = "";
            this.txtElectrodeMaterial.ObjectNameText = "TB2.ELECTRODE_MATERIAL";
            this.txtElectrodeMaterial.ObjectNameUnit = "";
            this.txtElectrodeMaterial.PasswordChar = '\0';
            this.txtElectrodeMaterial.ReadOnly = false;
            this.txtElectrodeMaterial.RegisterStatusText = false;
            this.txtElectrodeMaterial.RegisterStatusUnit = false;
            this.txtElectrodeMaterial.ScrollBars = ScrollBars.None;
            this.txtElectrodeMaterial.SetIcon = ParameterIcon.NoIcon;
            this.txtElectrodeMaterial.SetPrecision = 0;
            this.txtElectrodeMaterial.ShowIcon = true;
            this.txtElectrodeMaterial.Size = new Size(411, 20);
            this.txtElectrodeMaterial.SuppressResize = true;
            this.txtElectrodeMaterial.TabIndex = 15;
            this.txtElectrodeMaterial.TabStop = false;
            this.txtElectrodeMaterial.Tag = "0";
            this.txtElectrodeMaterial.TextAlign = HorizontalAlignment.Left;
            this.txtElectrodeMaterial.TextWidth = 230;
            this.txtElectrodeMaterial.ToolTipIcon = null;
            this.txtElectrodeMaterial.ToolTipText = "";
            this.txtElectrodeMaterial.UnitTextId = "";
            this.txtElectrodeMaterial.UseSystemPasswordChar = false;
            this.txtElectrodeMaterial.VisibleLabel = true;
            this.txtElectrodeMaterial.VisibleUnit = false;
            this.txtElectrodeMaterial.WidthLabel = 150;
            this.txtElectrodeMaterial.WidthUnit = 45;
            this.txtElectrodeMaterial.WordWrap = true;
            // 
            // txtLiningMaterial
            // 
            this.txtLiningMaterial.AcceptsReturn = false;
            this.txtLiningMaterial.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtLiningMaterial.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtLiningMaterial.AutoCompleteMode = AutoCompleteMode.None;
            this.txtLiningMaterial.AutoCompleteSource = AutoCompleteSource.None;
            this.txtLiningMaterial.AutoSize = true;
            this.txtLiningMaterial.BackColorControl = SystemColors.Window;
            this.txtLiningMaterial.BorderStyle = BorderStyle.Fixed3D;
            this.txtLiningMaterial.CaptionLabel = "FEX_LiningMaterial";
            this.txtLiningMaterial.CaptionUnit = null;
            this.txtLiningMaterial.CharacterCasing = CharacterCasing.Normal;
            this.txtLiningMaterial.CycleTimeText = ((short)(0));
            this.txtLiningMaterial.CycleTimeUnit = ((short)(0));
            this.txtLiningMaterial.HideSelection = true;
            this.txtLiningMaterial.LabelTextId = "FEX_LiningMaterial";
            this.txtLiningMaterial.LeftLabel = 0;
            this.txtLiningMaterial.LeftText = 180;
            this.txtLiningMaterial.LeftUnit = 416;
            this.txtLiningMaterial.Lines = new string[0];
            this.txtLiningMaterial.Location = new Point(430, 15);
            this.txtLiningMaterial.MaxLength = 32767;
            this.txtLiningMaterial.MaxLimt = "";
            this.txtLiningMaterial.MinLimt = "";
            this.txtLiningMaterial.Multiline = false;
            this.txtLiningMaterial.Name = "txtLiningMaterial";
            this.txtLiningMaterial.ObjectNameDispVal = "";
            this.txtLiningMaterial.ObjectNameText = "TB2.LINING_MATERIAL";
            this.txtLiningMaterial.ObjectNameUnit = "";
            this.txtLiningMaterial.PasswordChar = '\0';
            this.txtLiningMaterial.ReadOnly = false;
            this.txtLiningMaterial.RegisterStatusText = false;
            this.txtLiningMaterial.RegisterStatusUnit = false;
            this.txtLiningMaterial.ScrollBars = ScrollBars.None;
            this.txtLiningMaterial.SetIcon = ParameterIcon.NoIcon;
            this.txtLiningMaterial.SetPrecision = 0;
            this.txtLiningMaterial.ShowIcon = true;
            this.txtLiningMaterial.Size = new Size(411, 20);
            this.txtLiningMaterial.SuppressResize = true;
            this.txtLiningMaterial.TabIndex = 16;
            this.txtLiningMaterial.TabStop = false;
            this.txtLiningMaterial.Tag = "0";
            this.txtLiningMaterial.TextAlign = HorizontalAlignment.Left;
            this.txtLiningMaterial.TextWidth = 230;
            this.txtLiningMaterial.ToolTipIcon = null;
            this.txtLiningMaterial.ToolTipText = "";
            this.txtLiningMaterial.UnitTextId = "";
            this.txtLiningMaterial.UseSystemPasswordChar = false;
            this.txtLiningMaterial.VisibleLabel = true;
            this.txtLiningMaterial.VisibleUnit = false;
            this.txtLiningMaterial.WidthLabel = 150;
            this.txtLiningMaterial.WidthUnit = 45;
            this.txtLiningMaterial.WordWrap = true;
            // 
            // grpParameters
            // 
            this.grpParameters.Controls.Add(this.txtQmaxDNSpl);
            this.grpParameters.Controls.Add(this.txtProbePipeBore);
            this.grpParameters.Controls.Add(this.txtSensorSize);
            this.grpParameters.Controls.Add(this.txtQmaxDn);
            this.grpParameters.Controls.Add(this.txtSplSizeBore);
            this.grpParameters.Controls.Add(this.txtSensorType);
            this.grpParameters.Location = new Point(18, 13);
            this.grpParameters.Name = "grpParameters";
            this.grpParameters.Size = new Size(857, 128);
            this.grpParameters.TabIndex = 0;
            this.grpParameters.TabStop = false;
            this.grpParameters.Text = "FEX_parameters";
            // 
            // txtQmaxDNSpl
            // 
            this.txtQmaxDNSpl.AcceptsReturn = false;
            this.txtQmaxDNSpl.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtQmaxDNSpl.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtQmaxDNSpl.AutoCompleteMode = AutoCompleteMode.None;
            this.txtQmaxDNSpl.AutoCompleteSource = AutoCompleteSource.None;
            this.txtQmaxDNSpl.AutoSize = true;
            this.txtQmaxDNSpl.BackColorControl = SystemColors.Window;
            this.txtQmaxDNSpl.BorderStyle = BorderStyle.Fixed3D;
            this.txtQmaxDNSpl.CaptionLabel = "FEX_QmaxDN_Special";
            this.txtQmaxDNSpl.CaptionUnit = "FLOW_CUBIC_METRES_PER_HOUR";
            this.txtQmaxDNSpl.CharacterCasing = CharacterCasing.Normal;
            this.txtQmaxDNSpl.CycleTimeText = ((short)(0));
            this.txtQmaxDNSpl.CycleTimeUnit = ((short)(0));
            this.txtQmaxDNSpl.HideSelection = true;
            this.txtQmaxDNSpl.LabelTextId = "FEX_QmaxDN_Special";
            this.txtQmaxDNSpl.LeftLabel = 0;
            this.txtQmaxDNSpl.LeftText = 180;
            this.txtQmaxDNSpl.LeftUnit = 321;
            this.txtQmaxDNSpl.Lines = new string[0];
            this.txtQmaxDNSpl.Location = new Point(5, 96);
            this.txtQmaxDNSpl.MaxLength = 32767;
            this.txtQmaxDNSpl.MaxLimt = "TB1.Q_MAX_DN_SPECIAL_MAX";
            this.txtQmaxDNSpl.MinLimt = "TB1.Q_MAX_DN_SPECIAL_MIN";
            this.txtQmaxDNSpl.Multiline = false;
            this.txtQmaxDNSpl.Name = "txtQmaxDNSpl";
            this.txtQmaxDNSpl.ObjectNameDispVal = "";
            this.txtQmaxDNSpl.ObjectNameText = "TB1.Q_MAX_DN_SPECIAL";
            this.txtQmaxDNSpl.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmaxDNSpl.PasswordChar = '\0';
            this.txtQmaxDNSpl.ReadOnly = false;
            this.txtQmaxDNSpl.RegisterStatusText = false;
            this.txtQmaxDNSpl.RegisterStatusUnit = false;
            this.txtQmaxDNSpl.ScrollBars = ScrollBars.None;
            this.txtQmaxDNSpl.SetIcon = ParameterIcon.NoIcon;
            this.txtQmaxDNSpl.SetPrecision = 5;
            this.txtQmaxDNSpl.ShowIcon = true;
            this.txtQmaxDNSpl.Size = new Size(382, 20);
            this.txtQmaxDNSpl.SuppressResize = true;
            this.txtQmaxDNSpl.TabIndex = 5;
            this.txtQmaxDNSpl.Tag = "0";
            this.txtQmaxDNSpl.TextAlign = HorizontalAlignment.Right;
            this.txtQmaxDNSpl.TextWidth = 135;
            this.txtQmaxDNSpl.ToolTipIcon = null;
            this.txtQmaxDNSpl.ToolTipText = "0...100000";
            this.txtQmaxDNSpl.UnitTextId = "";
            this.txtQmaxDNSpl.UseSystemPasswordChar = false;
            this.txtQmaxDNSpl.VisibleLabel = true;
            this.txtQmaxDNSpl.VisibleUnit = true;
            this.txtQmaxDNSpl.WidthLabel = 150;
            this.txtQmaxDNSpl.WidthUnit = 60;
            this.txtQmaxDNSpl.WordWrap = true;
            // 
            // txtProbePipeBore
            // 
            this.txtProbePipeBore.AcceptsReturn = false;
            this.txtProbePipeBore.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtProbePipeBore.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtProbePipeBore.AutoCompleteMode = AutoCompleteMode.None;
            this.txtProbePipeBore.AutoCompleteSource = AutoCompleteSource.None;
            this.txtProbePipeBore.AutoSize = true;
            this.txtProbePipeBore.BackColorControl = SystemColors.Window;
            this.txtProbePipeBore.BorderStyle = BorderStyle.Fixed3D;
            this.txtProbePipeBore.CaptionLabel = "FEX_ProbePipeBore";
            this.txtProbePipeBore.CaptionUnit = "mm";
            this.txtProbePipeBore.CharacterCasing = CharacterCasing.Normal;
            this.txtProbePipeBore.CycleTimeText = ((short)(0));
            this.txtProbePipeBore.CycleTimeUnit = ((short)(0));
            this.txtProbePipeBore.HideSelection = true;
            this.txtProbePipeBore.LabelTextId = "FEX_ProbePipeBore";
            this.txtProbePipeBore.LeftLabel = 0;
            this.txtProbePipeBore.LeftText = 180;
            this.txtProbePipeBore.LeftUnit = 321;
            this.txtProbePipeBore.Lines = new string[0];
            this.txtProbePipeBore.Location = new Point(5, 42);
            this.txtProbePipeBore.MaxLength = 32767;
            this.txtProbePipeBore.MaxLimt = "";
            this.txtProbePipeBore.MinLimt = "";
            this.txtProbePipeBore.Multiline = false;
            this.txtProbePipeBore.Name = "txtProbePipeBore";
            this.txtProbePipeBore.ObjectNameDispVal = "";
            this.txtProbePipeBore.ObjectNameText = "TB1.PROBE_PIPE_BORE";
            this.txtProbePipeBore.ObjectNameUnit = "";
            this.txtProbePipeBore.PasswordChar = '\0';
            this.txtProbePipeBore.ReadOnly = false;
            this.txtProbePipeBore.RegisterStatusText = false;
            this.txtProbePipeBore.RegisterStatusUnit = false;
            this.txtProbePipeBore.ScrollBars = ScrollBars.None;
            this.txtProbePipeBore.SetIcon = ParameterIcon.NoIcon;
            this.txtProbePipeBore.SetPrecision = 2;
            this.txtProbePipeBore.ShowIcon = true;
            this.txtProbePipeBore.Size = new Size(382, 20);
            this.txtProbePipeBore.SuppressResize = true;
            this.txtProbePipeBore.TabIndex = 2;
            this.txtProbePipeBore.Tag = "0";
            this.txtProbePipeBore.TextAlign = HorizontalAlignment.Right;
            this.txtProbePipeBore.TextWidth = 135;
            this.txtProbePipeBore.ToolTipIcon = null;
            this.txtProbePipeBore.ToolTipText = "1...5000";
            this.txtProbePipeBore.UnitTextId = "LENGTH_MILLIMETRE";
            this.txtProbePipeBore.UseSystemPasswordChar = false;
            this.txtProbePipeBore.VisibleLabel = true;
            this.txtProbePipeBore.VisibleUnit = true;
            this.txtProbePipeBore.WidthLabel = 150;
            this.txtProbePipeBore.WidthUnit = 60;
            this.txtProbePipeBore.WordWrap = true;
            // 
            // txtSensorSize
            // 
            this.txtSensorSize.AcceptsReturn = false;
            this.txtSensorSize.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSensorSize.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSensorSize.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSensorSize.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSensorSize.AutoSize = true;
            this.txtSensorSize.BackColorControl = SystemColors.Window;
            this.txtSensorSize.BorderStyle = BorderStyle.Fixed3D;
            this.txtSensorSize.CaptionLabel = "FEX_SensorSize";
            this.txtSensorSize.CaptionUnit = "";
            this.txtSensorSize.CharacterCasing = CharacterCasing.Normal;
            this.txtSensorSize.CycleTimeText = ((short)(0));
            this.txtSensorSize.CycleTimeUnit = ((short)(0));
            this.txtSensorSize.HideSelection = true;
            this.txtSensorSize.LabelTextId = "FEX_SensorSize";
            this.txtSensorSize.LeftLabel = 0;
            this.txtSensorSize.LeftText = 180;
            this.txtSensorSize.LeftUnit = 321;
            this.txtSensorSize.Lines = new string[0];
            this.txtSensorSize.Location = new Point(430, 15);
            this.txtSensorSize.MaxLength = 32767;
            this.txtSensorSize.MaxLimt = "";
            this.txtSensorSize.MinLimt = "";
            this.txtSensorSize.Multiline = false;
            this.txtSensorSize.Name = "txtSensorSize";
            this.txtSensorSize.ObjectNameDispVal = "";
            this.txtSensorSize.ObjectNameText = "TB2.SENSOR_SIZE";
            this.txtSensorSize.ObjectNameUnit = "";
            this.txtSensorSize.PasswordChar = '\0';
            this.txtSensorSize.ReadOnly = false;
            this.txtSensorSize.RegisterStatusText = false;
            this.txtSensorSize.RegisterStatusUnit = false;
            this.txtSensorSize.ScrollBars = ScrollBars.None;
            this.txtSensorSize.SetIcon = ParameterIcon.NoIcon;
            this.txtSensorSize.SetPrecision = 0;
            this.txtSensorSize.ShowIcon = true;
            this.txtSensorSize.Size = new Size(352, 20);
            this.txtSensorSize.SuppressResize = true;
            this.txtSensorSize.TabIndex = 1;
            this.txtSensorSize.TabStop = false;
            this.txtSensorSize.Tag = "0";
            this.txtSensorSize.TextAlign = HorizontalAlignment.Left;
            this.txtSensorSize.TextWidth = 135;
            this.txtSensorSize.ToolTipIcon = null;
            this.txtSensorSize.ToolTipText = "";
            this.txtSensorSize.UnitTextId = "";
            this.txtSensorSize.UseSystemPasswordChar = false;
            this.txtSensorSize.VisibleLabel = true;
            this.txtSensorSize.VisibleUnit = true;
            this.txtSensorSize.WidthLabel = 150;
            this.txtSensorSize.WidthUnit = 30;
            this.txtSensorSize.WordWrap = true;
            // 
            // txtQmaxDn
            // 
            this.txtQmaxDn.AcceptsReturn = false;
            this.txtQmaxDn.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtQmaxDn.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtQmaxDn.AutoCompleteMode = AutoCompleteMode.None;
            this.txtQmaxDn.AutoCompleteSource = AutoCompleteSource.None;
            this.txtQmaxDn.AutoSize = true;
            this.txtQmaxDn.BackColorControl = SystemColors.Window;
            this.txtQmaxDn.BorderStyle = BorderStyle.Fixed3D;
            this.txtQmaxDn.CaptionLabel = "FEX_QmaxDN";
            this.txtQmaxDn.CaptionUnit = "FLOW_CUBIC_METRES_PER_HOUR";
            this.txtQmaxDn.CharacterCasing = CharacterCasing.Normal;
            this.txtQmaxDn.CycleTimeText = ((short)(0));
            this.txtQmaxDn.CycleTimeUnit = ((short)(0));
            this.txtQmaxDn.HideSelection = true;
            this.txtQmaxDn.LabelTextId = "FEX_QmaxDN";
            this.txtQmaxDn.LeftLabel = 0;
            this.txtQmaxDn.LeftText = 180;
            this.txtQmaxDn.LeftUnit = 321;
            this.txtQmaxDn.Lines = new string[0];
            this.txtQmaxDn.Location = new Point(5, 69);
            this.txtQmaxDn.MaxLength = 32767;
            this.txtQmaxDn.MaxLimt = "TB1.VOLUME_FLOW_RANGE_UPPER";
            this.txtQmaxDn.MinLimt = "TB1.VOLUME_FLOW_RANGE_LOWER";
            this.txtQmaxDn.Multiline = false;
            this.txtQmaxDn.Name = "txtQmaxDn";
            this.txtQmaxDn.ObjectNameDispVal = "";
            this.txtQmaxDn.ObjectNameText = "TB1.VOLUME_FLOW_HI_LIMIT";
            this.txtQmaxDn.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmaxDn.PasswordChar = '\0';
            this.txtQmaxDn.ReadOnly = false;
            this.txtQmaxDn.RegisterStatusText = false;
            this.txtQmaxDn.RegisterStatusUnit = false;
            this.txtQmaxDn.ScrollBars = ScrollBars.None;
            this.txtQmaxDn.SetIcon = ParameterIcon.NoIcon;
            this.txtQmaxDn.SetPrecision = 5;
            this.txtQmaxDn.ShowIcon = true;
            this.txtQmaxDn.Size = new Size(382, 20);
            this.txtQmaxDn.SuppressResize = true;
            this.txtQmaxDn.TabIndex = 4;
            this.txtQmaxDn.TabStop = false;
            this.txtQmaxDn.Tag = "0";
            this.txtQmaxDn.TextAlign = HorizontalAlignment.Right;
            this.txtQmaxDn.TextWidth = 135;
            this.txtQmaxDn.ToolTipIcon = null;
            this.txtQmaxDn.ToolTipText = "";
            this.txtQmaxDn.UnitTextId = "";
            this.txtQmaxDn.UseSystemPasswordChar = false;
            this.txtQmaxDn.VisibleLabel = true;
            this.txtQmaxDn.VisibleUnit = true;
            this.txtQmaxDn.WidthLabel = 150;
            this.txtQmaxDn.WidthUnit = 60;
            this.txtQmaxDn.WordWrap = true;
            // 
            // txtSplSizeBore
            // 
            this.txtSplSizeBore.AcceptsReturn = false;
            this.txtSplSizeBore.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSplSizeBore.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSplSizeBore.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSplSizeBore.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSplSizeBore.AutoSize = true;
            this.txtSplSizeBore.BackColorControl = SystemColors.Window;
            this.txtSplSizeBore.BorderStyle = BorderStyle.Fixed3D;
            this.txtSplSizeBore.CaptionLabel = "FEX_SpecialSize";
            this.txtSplSizeBore.CaptionUnit = "LENGTH_MILLIMETRE";
            this.txtSplSizeBore.CharacterCasing = CharacterCasing.Normal;
            this.txtSplSizeBore.CycleTimeText = ((short)(0));
            this.txtSplSizeBore.CycleTimeUnit = ((short)(0));
            this.txtSplSizeBore.HideSelection = true;
            this.txtSplSizeBore.LabelTextId = "FEX_SpecialSize";
            this.txtSplSizeBore.LeftLabel = 0;
            this.txtSplSizeBore.LeftText = 180;
            this.txtSplSizeBore.LeftUnit = 321;
            this.txtSplSizeBore.Lines = new string[0];
            this.txtSplSizeBore.Location = new Point(430, 42);
            this.txtSplSizeBore.MaxLength = 32767;
            this.txtSplSizeBore.MaxLimt = "";
            this.txtSplSizeBore.MinLimt = "";
            this.txtSplSizeBore.Multiline = false;
            this.txtSplSizeBore.Name = "txtSplSizeBore";
            this.txtSplSizeBore.ObjectNameDispVal = "";
            this.txtSplSizeBore.ObjectNameText = "TB2.SPECIAL_SENSOR_BORE";
            this.txtSplSizeBore.ObjectNameUnit = "";
            this.txtSplSizeBore.PasswordChar = '\0';
            this.txtSplSizeBore.ReadOnly = false;
            this.txtSplSizeBore.RegisterStatusText = false;
            this.txtSplSizeBore.RegisterStatusUnit = false;
            this.txtSplSizeBore.ScrollBars = ScrollBars.None;
            this.txtSplSizeBore.SetIcon = ParameterIcon.NoIcon;
            this.txtSplSizeBore.SetPrecision = 0;
            this.txtSplSizeBore.ShowIcon = true;
            this.txtSplSizeBore.Size = new Size(382, 20);
            this.txtSplSizeBore.SuppressResize = true;
            this.txtSplSizeBore.TabIndex = 3;
            this.txtSplSizeBore.TabStop = false;
            this.txtSplSizeBore.Tag = "0";
            this.txtSplSizeBore.TextAlign = HorizontalAlignment.Right;
            this.txtSplSizeBore.TextWidth = 135;
            this.txtSplSizeBore.ToolTipIcon = null;
            this.txtSplSizeBore.ToolTipText = "";
            this.txtSplSizeBore.UnitTextId = "LENGTH_MILLIMETRE";
            this.txtSplSizeBore.UseSystemPasswordChar = false;
            this.txtSplSizeBore.VisibleLabel = true;
            this.txtSplSizeBore.VisibleUnit = true;
            this.txtSplSizeBore.WidthLabel = 150;
            this.txtSplSizeBore.WidthUnit = 60;
            this.txtSplSizeBore.WordWrap = true;
            // 
            // txtSensorType
            // 
            this.txtSensorType.AcceptsReturn = false;
            this.txtSensorType.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtSensorType.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtSensorType.AutoCompleteMode = AutoCompleteMode.None;
            this.txtSensorType.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSensorType.AutoSize = true;
            this.txtSensorType.BackColorControl = SystemColors.Window;
            this.txtSensorType.BorderStyle = BorderStyle.Fixed3D;
            this.txtSensorType.CaptionLabel = "FEX_SensorType";
            this.txtSensorType.CaptionUnit = null;
            this.txtSensorType.CharacterCasing = CharacterCasing.Normal;
            this.txtSensorType.CycleTimeText = ((short)(0));
            this.txtSensorType.CycleTimeUnit = ((short)(0));
            this.txtSensorType.HideSelection = true;
            this.txtSensorType.LabelTextId = "FEX_SensorType";
            this.txtSensorType.LeftLabel = 0;
            this.txtSensorType.LeftText = 180;
            this.txtSensorType.LeftUnit = 416;
            this.txtSensorType.Lines = new string[0];
            this.txtSensorType.Location = new Point(5, 15);
            this.txtSensorType.MaxLength = 32767;
            this.txtSensorType.MaxLimt = "";
            this.txtSensorType.MinLimt = "";
            this.txtSensorType.Multiline = false;
            this.txtSensorType.Name = "txtSensorType";
            this.txtSensorType.ObjectNameDispVal = "";
            this.txtSensorType.ObjectNameText = "TB2.SENSOR_TYPE";
            this.txtSensorType.ObjectNameUnit = "";
            this.txtSensorType.PasswordChar = '\0';
            this.txtSensorType.ReadOnly = false;
            this.txtSensorType.RegisterStatusText = false;
            this.txtSensorType.RegisterStatusUnit = false;
            this.txtSensorType.ScrollBars = ScrollBars.None;
            this.txtSensorType.SetIcon = ParameterIcon.NoIcon;
            this.txtSensorType.SetPrecision = 0;
            this.txtSensorType.ShowIcon = true;
            this.txtSensorType.Size = new Size(411, 20);
            this.txtSensorType.SuppressResize = true;
            this.txtSensorType.TabIndex = 0;
            this.txtSensorType.TabStop = false;
            this.txtSensorType.Tag = "0";
            this.txtSensorType.TextAlign = HorizontalAlignment.Left;
            this.txtSensorType.TextWidth = 230;
            this.txtSensorType.ToolTipIcon = null;
            this.txtSensorType.ToolTipText = "";
            this.txtSensorType.UnitTextId = "";
            this.txtSensorType.UseSystemPasswordChar = false;
            this.txtSensorType.VisibleLabel = true;
            this.txtSensorType.VisibleUnit = false;
            this.txtSensorType.WidthLabel = 150;
            this.txtSensorType.WidthUnit = 45;
            this.txtSensorType.WordWrap = true;
            // 
            // Parameterize_DeviceInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new Size(10, 10);
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpParameters);
            this.Controls.Add(this.grpTagID);
            this.Controls.Add(this.grpProperties);
            this.Controls.Add(this.grpCalibration);
            this.Name = "Parameterize_DeviceInfo";
            this.Size = new Size(902, 444);
            this.grpTagID.ResumeLayout(false);
            this.grpTagID.PerformLayout();
            this.grpCalibration.ResumeLayout(false);
            this.grpCalibration.PerformLayout();
            this.grpProperties.ResumeLayout(false);
            this.grpProperties.PerformLayout();
            this.grpParameters.ResumeLayout(false);
            this.grpParameters.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
