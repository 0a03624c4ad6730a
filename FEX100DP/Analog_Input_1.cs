/*
 * A Windows Forms user control that serves as the parameter view for one analog input block.
 * SetAppletItemManagRef stores the applet item manager and subscribes the view to several named
 * objects, each with its own integer tag. NotifyChanged later switches on that tag to apply rules
 * such as enabling or disabling boxes, re-binding unit labels, changing decimal precision,
 * rejecting equal scale limits and showing connection icons. Most UI work is sent to the control's
 * thread with BeginInvoke. The owner must call SetAppletItemManagRef, SetParent and SetAlwaysView
 * before the rule methods run, because those methods use the manager, parent and always-view
 * references that these calls store.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;

namespace FEX100DP
{
    public partial class Analog_Input_1 : UserControl, IView
    {
        #region Private members

        /// <summary>
        /// Source name passed with every trace and debug message this control writes.
        /// </summary>
        private const string COMPONENT_NAME = "FEX100 DP Parameterize - Analog Input 1";
        /// <summary>
        /// Width applied to each of the six combo boxes in InitSize.
        /// </summary>
        private const int CONTROL_WIDTH = 135;
        /// <summary>
        /// Debugger instance
        /// </summary>
        private DTGDebuggerHelper objDTGDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Scratch reference. Each Register/UnRegister step in the helper methods points it at the
        /// control it is re-binding.
        /// </summary>
        private IRegUnregister objRegUnReg;
        private IAppletItemManager objAppItemManager;
        /// <summary>
        /// Shared result holder that many calls overwrite. RegisterSTRevObject reads it to decide
        /// whether to retry.
        /// </summary>
        GeneralCodes enmRetVal = GeneralCodes.OK;
        IResource objParent;
        IDlg objDlg;
        private IAlwaysView objAlwView;
        private string strUnit = string.Empty;
        /// <summary>
        /// Set to true while an out-scale rule writes back an old value. Any rule call made while
        /// it is true skips the dialog.
        /// </summary>
        private bool blnSupressBusinessRule;
        /// <summary>
        /// Updated only when the connect object reports CONNECTED or DISCONNECTED.
        /// ShowOrHideRefreshIcon reads it to choose the icons.
        /// </summary>
        private bool blnConnected;

        /// <summary>
        /// Receives the item handle from four of the registrations. Each registration overwrites
        /// the value from the one before.
        /// </summary>
        private int intItemHandle = -1;
        /// <summary>
        /// Holds the view handle passed to SetAppletItemManagRef. The static revision and actual
        /// mode registrations and unregistrations reuse it.
        /// </summary>
        private int intSTRevHandle = -1;
        /// <summary>
        /// Item handle of the static revision registration. RegisterSTRevObject sets it through
        /// ref, and notification tag 1212 overwrites it. UnRegisterSTRevObject uses it.
        /// </summary>
        private int intSTRevAppletItemHandle = -1;
        /// <summary>
        /// Same as the handle above, but for the actual mode object, which uses notification tag
        /// 1213.
        /// </summary>
        private int intActualModeAppletItemHandle = -1;
        /// <summary>
        /// Throwaway receiver for the handles from the connect, fail-safe type and unit text
        /// registrations.
        /// </summary>
        private int intTemp = -1;
        /// <summary>
        /// Last fail-safe type read under tag 100. RegisterWithNoUnit reads it again so txtValue
        /// stays disabled while the value is nonzero.
        /// </summary>
        private int intFailSafeType = 0;
       
        #endregion Private members

        #region Constructor

        /// <summary>
        /// Defaulta constructor for type Analog_Input_1
        /// </summary>
        public Analog_Input_1()
        {
            
            // The designer controls must exist before InitSize sets their combo widths.
            InitializeComponent();
            InitSize();
        }

        #endregion Constructor
        /// <summary>
        /// Destroys the instance
        /// </summary>
        /// <returns>Instance of type ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Reports success without doing any work.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the instance
        /// </summary>
        /// <returns>Instance of type ViewResult</returns>
        ViewResult IView.Hide()
        {
            // Reports success without doing any work.
            return ViewResult.OK;
        }
      
        /// <summary>
        /// Handles the notification when AppletItemObject changed
        /// Notifies the View that an AppletItem which is registered is 
        /// changed and an update is possible
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItemHandle</param>
        /// <param name="bShadowValue">Shadow value context</param>
        /// <param name="lStateInfo">State information</param>
        /// <param name="lUserlong">User defined value</param>
        /// <returns>Instance of type ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any exception in here is traced and reported as OK, so the caller never gets a
            // failure from a notification.
            try
            {
                // Notifications whose state includes the INSERTCHANGE bit are acknowledged and
                // ignored.
                if ((lStateInfo & (int)ItemChangeFlags.INSERTCHANGE) != 0)
                    return ViewResult.OK;

                // The user value is the tag given when the item was registered. For example, 900
                // comes from the EU_at_0 registration in SetAppletItemManagRef, so a change to
                // that object runs the Out Scale (From) rule.
                switch (lUserlong)
                {
                    case 100:
                        // The cached value also affects RegisterWithNoUnit, which reads it later.
                        intFailSafeType = FEXHelper.GetUIntObjectValue("AI1.FSAFE_TYPE", false);

                        if (intFailSafeType != 0)
                        {
                            // Off the UI thread, the change is queued with BeginInvoke and runs
                            // after this method has already returned OK.
                            if (InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    txtValue.Enabled = false;
                                });
                            }
                            else
                            {
                                txtValue.Enabled = false;
                            }
                            
                        }
                        else if (intFailSafeType == 0)
                        {
                            if (InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    txtValue.Enabled = true;
                                });
                            }
                            else
                            {
                                txtValue.Enabled = true;
                            }
                        }
                        break;
                    // A change to either the unit text or the units index re-evaluates which unit
                    // source the labels display.
                    case 200:
                    case 300:
                        {
                            if (InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    EnableSpecialUnitTextBox();
                                });
                            }
                            else
                            {
                                EnableSpecialUnitTextBox();
                            }
                        }
                        break;

                    case 900://Out Scale (From)
                        {
                            if (InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    ExecuteOutScaleFromBusinessRule();
                                });
                            }
                            else
                            {
                                ExecuteOutScaleFromBusinessRule();
                            }
                        }
                        break;
                    case 1989://Out Scale (To)
                        {
                           
                            if (InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    ExecuteOutScaleTOBusinessRule();
                                });
                            }
                            else
                            {
                                ExecuteOutScaleTOBusinessRule();
                            }

                        }
                        break;

                    case 1212://Static Revison Counter
                        // Copies the current static revision value into its _TEMP object and keeps
                        // this notification's item handle for UnRegisterSTRevObject.
                        FEXHelper.UpdateUIntSVDObject("AI1.ST_REV_TEMP", FEXHelper.GetUIntObjectValue("AI1.ST_REV", true));
                        intSTRevAppletItemHandle = lAppletItemHandle;
                        break;
                    case 1213:
                        // Same pattern as tag 1212, for the actual mode of the block.
                        FEXHelper.UpdateUIntSVDObject("AI1.MODE_BLK.Actual_TEMP", FEXHelper.GetUIntObjectValue("AI1.MODE_BLK.Actual", true));
                        intActualModeAppletItemHandle = lAppletItemHandle;
                        break;
                    case 1100:
                        // A new decimal point first re-applies precision to the numeric boxes,
                        // then runs the unit check again. Both calls are queued in that order when
                        // off the UI thread.
                        if (InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)ExecuteDecimalPointBusinessRule);
                        }
                        else
                        {
                            ExecuteDecimalPointBusinessRule();
                        }
                        if (InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)EnableSpecialUnitTextBox);
                        }
                        else
                        {
                            EnableSpecialUnitTextBox();
                        }
                        break;
                    case 1525:
                        // Any other connection state leaves blnConnected as it was, but the icons
                        // are still redrawn from it.
                        ConnectState enmConnectionState = (ConnectState)FEXHelper.GetUIntObjectValue("&&private&&Connect", false);
                        if (enmConnectionState == ConnectState.CONNECTED)
                        {
                            blnConnected = true;
                        }
                        else if (enmConnectionState == ConnectState.DISCONNECTED)
                        {
                            blnConnected = false;
                        }

                        if (InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)ShowOrHideRefreshIcon);
                        }
                        else
                        {
                            ShowOrHideRefreshIcon();
                        }


                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                objDTGDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }
       
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                
                // The manager is stored before the registrations because later rule methods
                // re-register controls with it.
                objAppItemManager = clsAppletItemManager;
                bool blnRetStatus = true;
                // The view handle is stored so RegisterSTRevObject and UnRegisterSTRevObject can
                // use it later.
                intSTRevHandle = lViewHandle;
                //Initialise Debugger
                FEXHelper.objDebugger = objDTGDebugger;
                //Get Dlg
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;

                // All seven registrations are attempted even if an earlier one fails. Each failure
                // is logged and clears blnRetStatus. The number passed after the ref handle is the
                // tag that NotifyChanged switches on.
                if (objAppItemManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, lViewHandle, ref intTemp,
                    1525, (short)EventMask.VALUECHANGE) != GeneralCodes.OK)
                {
                    //Trace debug message
                    objDTGDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Failure, "Failed to Register SVD Object" + "&&private&&Connect");
                    //Return failure
                    blnRetStatus = false;
                }
                /*******************************Parameterize Start******************************/

                if (objAppItemManager.fncRegisterViewAtAppletItem("AI1.FSAFE_TYPE", false, lViewHandle, ref intTemp,
                    100, (short)EventMask.VALUECHANGE) != GeneralCodes.OK)
                {
                    //Trace debug message
                    objDTGDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Failure, "Failed to Register SVD Object" + "AI1.FSAFE_TYPE");
                    //Return failure
                    blnRetStatus = false;
                }

                if (objAppItemManager.fncRegisterViewAtAppletItem("AI1.OUT_UNIT_TEXT", false, lViewHandle, ref intTemp,
                    200, (short)EventMask.VALUECHANGE) != GeneralCodes.OK)
                {
                    //Trace debug message
                    objDTGDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Failure, "Failed to Register SVD Object" + "AI1.OUT_UNIT_TEXT");
                    //Return failure
                    blnRetStatus = false;
                }
                // From here on, every registration writes its handle into the same intItemHandle
                // field.
                if (objAppItemManager.fncRegisterViewAtAppletItem("AI1.OUT_SCALE.Units_Index", false, lViewHandle, ref intItemHandle,
                    300, (short)EventMask.VALUECHANGE) != GeneralCodes.OK)
                {
                    //Trace debug message
                    objDTGDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Failure, "Failed to Register SVD Object" + "AI1.OUT_SCALE.Units_Index");
                    //Return failure
                    blnRetStatus = false;
                }

                if (objAppItemManager.fncRegisterViewAtAppletItem("AI1.OUT_SCALE.EU_at_0", false, lViewHandle, ref intItemHandle,
                    900, (short)EventMask.VALUECHANGE) != GeneralCodes.OK)
                {
                    //Trace debug message
                    objDTGDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Failure, "Failed to Register SVD Object" + "AI1.OUT_SCALE.EU_at_0");
                    //Return failure
                    blnRetStatus = false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("AI1.OUT_SCALE.EU_at_100", false, lViewHandle, ref intItemHandle,
                    1989, (short)EventMask.VALUECHANGE) != GeneralCodes.OK)
                {
                    //Trace debug message
                    objDTGDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Failure, "Failed to Register SVD Object" + "AI1.OUT_SCALE.EU_at_100");
                    //Return failure
                    blnRetStatus = false;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("AI1.OUT_SCALE.Decimal_Point", false, lViewHandle, ref intItemHandle,
                    1100, (short)EventMask.VALUECHANGE) != GeneralCodes.OK)
                {
                    //Trace debug message
                    objDTGDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Failure, "Failed to Register SVD Object" + "AI1.OUT_SCALE.Decimal_Point");
                    //Return failure
                    blnRetStatus = false;
                }
                //Check status
                if (blnRetStatus)
                {
                    // OK only when every registration returned GeneralCodes.OK.
                    return ViewResult.OK;
                }

                // One or more registrations failed.
                return ViewResult.FAILED;
            }
            catch (NullReferenceException nullExcep)
            {
                // Only a NullReferenceException is caught here. For example, a null manager fails
                // on the first registration call and ends up here. Any other exception type
                // propagates to the caller.
                objDTGDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Exception:" + nullExcep.Message + nullExcep.StackTrace);
                return ViewResult.FAILED;
            }
        }

        /// <summary>
        /// Shows the instance
        /// </summary>
        /// <returns>INstance of type ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #region Private methods

        /// <summary>
        /// Initializes the size of the controls.
        /// </summary>
        private void InitSize()
        {
            // Gives all six combo boxes the same width, CONTROL_WIDTH (135).
            cboActualMode.ComboWidth = CONTROL_WIDTH;
            cboDecimalPoint.ComboWidth = CONTROL_WIDTH;
            cboNormalMode.ComboWidth = CONTROL_WIDTH;
            cboTargetMode.ComboWidth = CONTROL_WIDTH;
            cboType.ComboWidth = CONTROL_WIDTH; ;
            cboUnit.ComboWidth = CONTROL_WIDTH;
        }
        /// <summary>
        /// Enables/Disables the special unit text box.
        /// </summary>
        private void EnableSpecialUnitTextBox()
        {
            // The current and old units index are compared, so labels are re-bound only when the
            // value moves into or out of the textual unit definition.
            int intUnitsIndex = FEXHelper.GetUIntObjectValue("AI1.OUT_SCALE.Units_Index", false);            
            int intOldUnitsIndex = FEXHelper.GetUIntObjectOldValue("AI1.OUT_SCALE.Units_Index", false);

            // With a textual unit, the free-text box is editable and the unit labels show
            // AI1.OUT_UNIT_TEXT.
            if (intUnitsIndex == DTMConstants.TEXTUAL_UNITDEFINITION)
            {
                txtUnitText.Enabled = true;
                strUnit = FEXHelper.GetStringObjectValue("AI1.OUT_UNIT_TEXT", false);
                
                // Moves every unit label onto the unit text object.
                RegisterWithNoUnit();
            }
            else
            {
                // For a non-textual unit the text box is locked. If the old value was textual too,
                // nothing else happens. If the old value was not textual, the labels already show
                // the units index and are left alone.
                txtUnitText.Enabled = false;

                if (intOldUnitsIndex == DTMConstants.TEXTUAL_UNITDEFINITION)
                {                    
                    // Leaving the textual definition moves the labels back to the units index
                    // object.
                    RegisterWithUnit();
                }
                
            }
        }

        /// <summary>
        /// Re-binds nine unit labels to AI1.OUT_UNIT_TEXT. Each label is unregistered, its
        /// ObjectNameLabel is changed, and it is registered again with the stored manager and
        /// parent. A label whose name changed but was not re-registered would keep its previous
        /// binding.
        /// </summary>
        private void RegisterWithNoUnit()
        {
            
            // The return codes of these calls are stored in enmRetVal but are not checked.
            objRegUnReg = lblOutScaleFromUnit;
            enmRetVal = objRegUnReg.UnRegister();
            lblOutScaleFromUnit.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

          
            objRegUnReg = lblOutScaleToUnit;
            enmRetVal = objRegUnReg.UnRegister();
            lblOutScaleToUnit.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblValue;
            enmRetVal = objRegUnReg.UnRegister();
            lblValue.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            // The fail-safe check is repeated after lblValue is re-bound, so the value box stays
            // disabled while the fail-safe type is nonzero.
            if (intFailSafeType != 0)
            {
                txtValue.Enabled = false;
            }

            objRegUnReg = lblLowerAlarmLimit;
            enmRetVal = objRegUnReg.UnRegister();
            lblLowerAlarmLimit.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);


            objRegUnReg = lblLowerLimitWarning;
            enmRetVal = objRegUnReg.UnRegister();
            lblLowerLimitWarning.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);


            objRegUnReg = lblLimitHysterisis;
            enmRetVal = objRegUnReg.UnRegister();
            lblLimitHysterisis.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblUpperLimitWarning;
            enmRetVal = objRegUnReg.UnRegister();
            lblUpperLimitWarning.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblUpperLimitAlarm;
            enmRetVal = objRegUnReg.UnRegister();
            lblUpperLimitAlarm.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = dtgLabel1;
            enmRetVal = objRegUnReg.UnRegister();
            dtgLabel1.ObjectNameLabel = "AI1.OUT_UNIT_TEXT";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
        }
        /// <summary>
        /// Mirror of RegisterWithNoUnit. Uses the same nine labels in the same unregister, rename,
        /// register order, but binds them back to AI1.OUT_SCALE.Units_Index. This method does not
        /// touch txtValue.
        /// </summary>
        private void RegisterWithUnit()
        {

            objRegUnReg = lblOutScaleFromUnit;
            enmRetVal = objRegUnReg.UnRegister();
            lblOutScaleFromUnit.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);


            objRegUnReg = lblOutScaleToUnit;
            enmRetVal = objRegUnReg.UnRegister();
            lblOutScaleToUnit.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblValue;
            enmRetVal = objRegUnReg.UnRegister();
            lblValue.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblLowerAlarmLimit;
            enmRetVal = objRegUnReg.UnRegister();
            lblLowerAlarmLimit.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblLowerLimitWarning;
            enmRetVal = objRegUnReg.UnRegister();
            lblLowerLimitWarning.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblLimitHysterisis;
            enmRetVal = objRegUnReg.UnRegister();
            lblLimitHysterisis.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblUpperLimitWarning;
            enmRetVal = objRegUnReg.UnRegister();
            lblUpperLimitWarning.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = lblUpperLimitAlarm;
            enmRetVal = objRegUnReg.UnRegister();
            lblUpperLimitAlarm.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

            objRegUnReg = dtgLabel1;
            enmRetVal = objRegUnReg.UnRegister();
            dtgLabel1.ObjectNameLabel = "AI1.OUT_SCALE.Units_Index";
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);

        }

        /// <summary>
        /// Executes the business rule for Out Scale (From).
        /// If Out Scale (From) = Out Scale (To), a dialog box is
        /// displayed and Out Scale (From) is set to the old value
        /// </summary>
        private void ExecuteOutScaleFromBusinessRule()
        {

            // Both limits are read fresh and compared with exact float equality. For example, From
            // 0 and To 100 pass, but setting From to 100 makes them equal.
            float fOutScaleFrom = FEXHelper.GetFloatObjectValue("AI1.OUT_SCALE.EU_at_0", false);            
            float fOutScaleTo = FEXHelper.GetFloatObjectValue("AI1.OUT_SCALE.EU_at_100", false);

            if (fOutScaleFrom == fOutScaleTo)
            {
                // objDlg and objAlwView must have been set by this point, through
                // SetAppletItemManagRef and SetAlwaysView.
                if (!blnSupressBusinessRule)
                {                    
                    DialogResult dlgRes = System.Windows.Forms.DialogResult.No;
                    dlgRes = objDlg.DTGMessageBox(objAlwView.LoadResString("FEX_SameOutScales")
                        , System.Windows.Forms.MessageBoxButtons.OK
                        , System.Windows.Forms.MessageBoxIcon.Asterisk
                        , System.Windows.Forms.MessageBoxDefaultButton.Button1
                        , 0
                        , objAlwView.LoadResString("FEX_SimilarOutScales")
                        , ""
                        , 0);
                    // Set before the old value is written back, so a rule call reached during the
                    // write-back does not show a second dialog.
                    blnSupressBusinessRule = true;

                    // Restores From to its previous value. In the example, From goes back to 0,
                    // and the pair becomes 0 and 100 again.
                    float fOldOutScaleFrom = FEXHelper.GetFloatObjectOldValue("AI1.OUT_SCALE.EU_at_0", false);                    
                    FEXHelper.UpdateFloatSVDObject("AI1.OUT_SCALE.EU_at_0", fOldOutScaleFrom);
                    
                }

                // Cleared on every path where the limits are equal, so the next user edit is
                // checked again.
                blnSupressBusinessRule = false;
            }
        }

        /// <summary>
        /// Executes the business rule for Out Scale (To).
        /// If Out Scale (To) = Out Scale (From), a dialog box is
        /// displayed and Out Scale (To) is set to the old value
        /// </summary>
        private void ExecuteOutScaleTOBusinessRule()
        {

            // Same check as the From rule, but here the To value is the one rolled back.
            float fOutScaleFrom = FEXHelper.GetFloatObjectValue("AI1.OUT_SCALE.EU_at_0", false);
            float fOutScaleTo = FEXHelper.GetFloatObjectValue("AI1.OUT_SCALE.EU_at_100", false);



            if (fOutScaleFrom == fOutScaleTo)
            {
                if (!blnSupressBusinessRule)
                {                    
                    DialogResult dlgRes = System.Windows.Forms.DialogResult.No;
                    dlgRes = objDlg.DTGMessageBox(objAlwView.LoadResString("FEX_SameOutScales")
                        , System.Windows.Forms.MessageBoxButtons.OK
                        , System.Windows.Forms.MessageBoxIcon.Asterisk
                        , System.Windows.Forms.MessageBoxDefaultButton.Button1
                        , 0
                        , objAlwView.LoadResString("FEX_SimilarOutScales")
                        , ""
                        , 0);
                    blnSupressBusinessRule = true;

                    // For example, with From 0 and To 100, setting To to 0 shows the dialog and
                    // restores To to 100.
                    float fOldOutScaleTo = FEXHelper.GetFloatObjectOldValue("AI1.OUT_SCALE.EU_at_100", false);                    
                    FEXHelper.UpdateFloatSVDObject("AI1.OUT_SCALE.EU_at_100", fOldOutScaleTo);                    

                }

                // Cleared after the write-back so the next edit is checked again.
                blnSupressBusinessRule = false;
            }

        }

        /// <summary>
        /// Applies the decimal point setting as the precision of ten numeric boxes. Each box is
        /// unregistered, given the new precision, then registered again. The box texts are saved
        /// before this and written back afterwards, so every box ends with the same text it had
        /// before.
        /// </summary>
        private void ExecuteDecimalPointBusinessRule()
        {
            // The decimal point object is read as an unsigned integer and used as the precision
            // for every box below.
            int intDecimalPrecision = FEXHelper.GetUIntObjectValue("AI1.OUT_SCALE.Decimal_Point", false);

            // All texts are saved before any re-registration takes place.
            string strInScaleFrom = txtInScaleFrom.Text;
            string strInScaleTo = txtInScaleTo.Text;
            string strOutScaleFrom = txtOutScaleFrom.Text;
            string strOutScaleTo = txtOutScaleTo.Text;
            string strValue = txtValue.Text;
            string strLowerLimitAlarm = txtLowerLimitAlarm.Text;
            string strUpperLimitAlarm = txtUpperLimitAlarm.Text;
            string strUpperLimitWarning = txtUpperLimitWarning.Text;
            string strLowerLimitWarning = txtLowerLimitWarning.Text;
            string strLimitHysteresis = txtLimitHysteresis.Text;
            
            // UnRegister comes before the precision change and Register after it, so each box is
            // bound again with the new precision.
            objRegUnReg = txtInScaleFrom;
            enmRetVal = objRegUnReg.UnRegister();
            txtInScaleFrom.SetPrecision = intDecimalPrecision;
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
            
            objRegUnReg = txtInScaleTo;
            enmRetVal = objRegUnReg.UnRegister();
            txtInScaleTo.SetPrecision = intDecimalPrecision;
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
            
            objRegUnReg = txtOutScaleFrom;
            enmRetVal = objRegUnReg.UnRegister();
            txtOutScaleFrom.SetPrecision = intDecimalPrecision;
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
           
            objRegUnReg = txtOutScaleTo;
            enmRetVal = objRegUnReg.UnRegister();
            txtOutScaleTo.SetPrecision = intDecimalPrecision;
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
           
            objRegUnReg = txtValue;
            enmRetVal = objRegUnReg.UnRegister();
            txtValue.SetPrecision = intDecimalPrecision;
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
            
            objRegUnReg = txtLowerLimitAlarm;
            enmRetVal = objRegUnReg.UnRegister();
            txtLowerLimitAlarm.SetPrecision = intDecimalPrecision;
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
            
            objRegUnReg = txtUpperLimitAlarm;
            enmRetVal = objRegUnReg.UnRegister();
            txtUpperLimitAlarm.SetPrecision = intDecimalPrecision;
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
            
            objRegUnReg = txtUpperLimitWarning;
            enmRetVal = objRegUnReg.UnRegister();
            txtUpperLimitWarning.SetPrecision = intDecimalPrecision;            
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
           
            objRegUnReg = txtLowerLimitWarning;
            enmRetVal = objRegUnReg.UnRegister();
            txtLowerLimitWarning.SetPrecision = intDecimalPrecision;            
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
           
            objRegUnReg = txtLimitHysteresis;
            enmRetVal = objRegUnReg.UnRegister();
            txtLimitHysteresis.SetPrecision = intDecimalPrecision;           
            enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);


            // Writes back the text each box had before the precision change.
            txtInScaleFrom.Text = strInScaleFrom;
            txtInScaleTo.Text = strInScaleTo;
            txtOutScaleFrom.Text = strOutScaleFrom;
            txtOutScaleTo.Text = strOutScaleTo;
            txtValue.Text = strValue;
            txtLowerLimitAlarm.Text = strLowerLimitAlarm;
            txtUpperLimitAlarm.Text = strUpperLimitAlarm;
            txtUpperLimitWarning.Text = strUpperLimitWarning;
            txtLowerLimitWarning.Text = strLowerLimitWarning;
            txtLimitHysteresis.Text = strLimitHysteresis;
        }
        /// <summary>
        /// Shows or hide refresh icon.
        /// </summary>
        private void ShowOrHideRefreshIcon()
        {
            // Connected shows the refresh icon on the actual mode combo and the revision counter
            // box. Otherwise both show the read-only icon.
            if (blnConnected)
            {
                cboActualMode.SetIcon = ComboParameterIcon.Refresh;
                txtSRCounter.SetIcon = ParameterIcon.Refresh;
            }
            else
            {
                cboActualMode.SetIcon = ComboParameterIcon.ReadOnly;
                txtSRCounter.SetIcon = ParameterIcon.ReadOnly;
            }
        }
        #endregion Private methods

        #region Internal members

        /// <summary>
        /// Must be set before an out-scale rule runs, since those rules load their dialog strings
        /// from this object.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwView = value;
            }
        }

        /// <summary>
        /// Loads the required Strings dynamically during
        /// change in Culture.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            //Check object's Reference
            if (objAlwaysView != null)
            {
                //Load Strings dynamically for controls
                grpBlockParameters.Text = objAlwaysView.LoadResString(grpBlockParameters.Text);
                // Each group's current text is used as the resource key, and the loaded string
                // replaces that text.
                grpConfiguration.Text = objAlwaysView.LoadResString(grpConfiguration.Text);
                grpFailSafe.Text = objAlwaysView.LoadResString(grpFailSafe.Text);
                grpLimits.Text = objAlwaysView.LoadResString(grpLimits.Text);
                grpMode.Text = objAlwaysView.LoadResString(grpMode.Text);
                grpScaling.Text = objAlwaysView.LoadResString(grpScaling.Text);
                grpUnit.Text = objAlwaysView.LoadResString(grpUnit.Text);
            }
        }
        //Store Parent's reference
        internal void SetParent(IResource parent)
        {
            // Used as the parent argument in every Register call in the re-binding helpers, so it
            // must be set before those helpers run.
            objParent = parent;
        }

        /// <summary>
        /// Unregisters the static revision counter and actual mode objects.
        /// </summary>
        internal void UnRegisterSTRevObject()
        {
            // Does nothing until SetAppletItemManagRef has stored a manager. The handles passed
            // are the latest ones saved by registration or by notification tags 1212 and 1213.
            if (objAppItemManager != null)
            {
                // Both items are unregistered under the view handle that was saved in
                // SetAppletItemManagRef.
                objAppItemManager.fncUnRegisterViewAtAppletItem(intSTRevHandle, intSTRevAppletItemHandle, true);
                objAppItemManager.fncUnRegisterViewAtAppletItem(intSTRevHandle, intActualModeAppletItemHandle, true);
            }
        }

        /// <summary>
        /// Registers the static revision counter and actual mode objects.
        /// </summary>
        internal void RegisterSTRevObject()
        {
            if (objAppItemManager != null)
            {
                // Registers static revision and actual mode under tags 1212 and 1213. The handles
                // are written into the fields that UnRegisterSTRevObject later reads.
                enmRetVal = objAppItemManager.fncRegisterViewAtAppletItem("AI1.ST_REV", true, intSTRevHandle, ref intSTRevAppletItemHandle, 1212, 15);
                enmRetVal = objAppItemManager.fncRegisterViewAtAppletItem("AI1.MODE_BLK.Actual", true, intSTRevHandle, ref intActualModeAppletItemHandle, 1213, 15);
            }
            // enmRetVal holds the most recent result stored in it. Inside the branch above, that
            // is the actual mode registration. When it is not OK, both registrations are made once
            // more.
            if (enmRetVal != GeneralCodes.OK)
            {
                enmRetVal = objAppItemManager.fncRegisterViewAtAppletItem("AI1.ST_REV", true, intSTRevHandle, ref intSTRevAppletItemHandle, 1212, 15);
                enmRetVal = objAppItemManager.fncRegisterViewAtAppletItem("AI1.MODE_BLK.Actual", true, intSTRevHandle, ref intActualModeAppletItemHandle, 1213, 15);
            }
        }

        #endregion Internal members

    }
}
