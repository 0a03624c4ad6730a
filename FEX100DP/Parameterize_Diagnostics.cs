using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX100DP
{
    /// <summary>
    /// FEX100-DP Parameterize Diagnostic UI.
    /// </summary>
    public sealed partial class Parameterize_Diagnostics : UserControl, IView
    {
        #region Variable Declaration
        /// <summary>
        /// Unclosed cached instances of DTGDebugger class
        /// The DTGDebugger component is used to log DTM diagnostic messages to file and standard output (Debug message 
        /// viewer). It is also used to log environment information about applet item elements and Shadow operations. 
        /// </summary>
        private DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Component Name which is used for Debugger and tracer functions
        /// </summary>
        private const string COMPONENT_NAME = "FEX100 DP Parameterize-Diagnostics";
        /// <summary>
        /// Reference to the applet item manager.
        /// </summary>
        private IAppletItemManager objAppItemManager = null;
        /// <summary>
        /// Cached the instance of SVD class
        /// </summary>
        private DTGSVItems objSvItems = null;
        /// <summary>
        /// Parent Object.
        /// </summary>
        private IResource objParent;
        /// <summary>
        /// The Right side TextBox Variable has declared.
        /// </summary>
        private const int RIGHTSIDE_CONTROL_WIDTH = 110;
        /// <summary>
        /// The Left side TextBox Variable has declared.
        /// </summary>
        private const int LEFTSIDE_CONTROL_WIDTH = 99;
        /// <summary>
        /// The Integer Type Variable To hold AI4 Unit Linear value. 
        /// </summary>
        private int intOldAI4OutScaleUnit;
        /// <summary>
        /// Checks whether it is connected (that is, whether the callback is generated when the 
        /// connection to DTM is achieved) or not.
        /// </summary>
        private bool blnConnected;
        /// <summary>
        /// Indicates whether the cleanup has already been done.
        /// </summary>        
        private bool blnDisposed;
        /// <summary>
        /// ST_REV object handle
        /// </summary>
        private int intSTRevHandle = -1;
        /// <summary>
        /// ST_REV object handle
        /// </summary>
        private int intSTRevAppletItemHandle = -1;
        /// <summary>
        /// Indicates whether the custom unit is selected for AI4.OUT_SCALE.Units_Index.
        /// </summary>
        private bool blnIsCustomUnitAI4;
        #endregion
        #region Constructor

        /// <summary>
        /// The  C-tor of UI class
        /// </summary>
        public Parameterize_Diagnostics()
        {
            InitializeComponent();            
            // This runs after InitializeComponent because the text boxes exist only from that
            // point on.
            InitSize();
        }
        #endregion
        #region IView Implementation

        /// <summary>
        /// Defines the IView.Destroy implementation of the class Parameterize_Diagnostics.
        /// </summary>
        /// <returns>ViewResult - successful or not</returns>
        ViewResult IView.Destroy()
        {                                                            
            try
            {
                Cleanup();
                // The trend is disposed after the view has been unregistered. Only
                // ObjectDisposedException is turned into a failure result.
                dtgTrend1.Dispose();
                return ViewResult.ViewSucceed;
            }
            catch (ObjectDisposedException objectExp)
            {
                objDebugger.DTGTraceMessage(Parameterize_Diagnostics.COMPONENT_NAME, Severity.Trace, objectExp.Message);
                return ViewResult.ViewFailed;
            }
        }
        /// <summary>
        /// Defines the IView.Hide implementation of the class Parameterize_Diagnostics.
        /// </summary>
        /// <returns>ViewResult - successful or not</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.ViewSucceed;
        }
        /// <summary>
        /// Defines the IView.NotifyChanged implementation of the class Parameterize_Diagnostics.
        /// </summary>
        /// <param name="lAppletItemHandle">signifies appletitemhandle</param>
        /// <param name="bShadowValue">TRUE = Shadow; FALSE = Real value</param>
        /// <param name="lStateInfo">Indicates DTGShellCommand corresponding to a SV Group</param>
        /// <param name="lUserlong">signifies UserContext</param>
        /// <returns>ViewResult - successful or not</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any notification with this bit set in the state info is acknowledged as
                // succeeded before the switch, so none of the handlers below run for it.
                if ((lStateInfo & (int)ChangeType.TYPE_READ_DEVICE) != 0)
                    return ViewResult.ViewSucceed;

                // These cases match the user context values passed at registration: 300 for the
                // connect state, 900 for TB2.MID_STATUS, 1500 for AI4.OUT_SCALE.Units_Index and
                // 1218 for TB5.ST_REV. Changing a value on one side means changing it on the
                // other.
                switch (lUserlong)
                {
                    case 300:
                        // Any connect state other than Disconnect counts as connected.
                        ConnectState connect = (ConnectState)FEXHelper.GetUIntObjectValue("&&private&&Connect", false);
                        if (connect == ConnectState.Disconnect)
                        {
                            blnConnected = false;
                        }
                        else
                        {
                            blnConnected = true;
                        }
                        // Notifications may arrive off the UI thread, so control updates are
                        // posted to it. Both updates read blnConnected, which is set above first.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ShowOrHideTrendControl));
                        else
                            ShowOrHideTrendControl();

                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ShowOrHideRefreshIcon));
                        else
                            ShowOrHideRefreshIcon();
                        break;
                    case 900:
                        // The MID_STATUS rule is applied only while connected, and offline
                        // notifications for it are dropped. blnConnected is set by case 300, which
                        // only reads it on connect state notifications.
                        if (blnConnected)
                        {
                            if (this.InvokeRequired)
                                this.BeginInvoke(new MethodInvoker(ExecuteMIDStatusBusinessRule));
                            else
                                ExecuteMIDStatusBusinessRule();
                        }
                        break;                
                    case 1218:
                        // The device value of TB5.ST_REV is copied into TB5.ST_REV_TEMP, the
                        // object that txtSRCounter shows. The applet item handle is kept so
                        // UnRegisterSTRevObject can release this registration later.
                        FEXHelper.UpdateUIntSVDObject("TB5.ST_REV_TEMP", FEXHelper.GetUIntObjectValue("TB5.ST_REV", true));
                        intSTRevAppletItemHandle = lAppletItemHandle;
                        break;
                    case 1500:
                        int newAI4OutScaleUnit = FEXHelper.GetUIntObjectValue("AI4.OUT_SCALE.Units_Index", true);
                        if (intOldAI4OutScaleUnit != newAI4OutScaleUnit)
                        {
                            if (this.InvokeRequired)
                                this.BeginInvoke(new MethodInvoker(ExecuteA4UnitChangedBusinessRule));
                            else
                                ExecuteA4UnitChangedBusinessRule();

                            // The old unit is updated only after a real change, so repeated
                            // notifications with the same unit index do not run the rule again.
                            intOldAI4OutScaleUnit = newAI4OutScaleUnit;
                        }
                        break;
                    default:
                        break;
                }

                return ViewResult.ViewSucceed;
            }
            catch (Exception exp)
            {
                // Errors are logged, but the notification is still reported as succeeded.
                objDebugger.DTGTraceMessage(Parameterize_Diagnostics.COMPONENT_NAME, Severity.Error, "Exception:" + exp.Message + exp.StackTrace);
                return ViewResult.ViewSucceed;
            }
        }

        /// <summary>
        /// Defines the IView.SetAppletItemManagRef implementation of class Parameterize_Diagnostics.
        /// lViewHandle is registered with the connect state, TB2.MID_STATUS and AI4.OUT_SCALE.Units_Index objects
        /// using method call fncRegisterViewAtAppletItem
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns>ViewResult - successful or not</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objAppItemManager = clsAppletItemManager;
                //instantiating objSvItems
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                //Connect SVD
                int hAppletItemHandle = -1;
                // The view handle is kept for the later TB5.ST_REV register and unregister calls.
                intSTRevHandle = lViewHandle;
                // All three registrations share hAppletItemHandle, and its value is not kept. A
                // failure returns at once, and the registrations already made are not undone here.
                if (objAppItemManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, lViewHandle, ref hAppletItemHandle, 300, 0) != GeneralCodes.GenericClsSucceed)
                {
                    objDebugger.DTGDebugMessage(Parameterize_Diagnostics.COMPONENT_NAME, Severity.Trace, "Failed to Register SVD Object" + "&&private&&Connect");
                    return ViewResult.ViewFailed;
                }
                //business rule TB2.MID_STATUS=2 then not  Changeable
                if (objAppItemManager.fncRegisterViewAtAppletItem("TB2.MID_STATUS", false, lViewHandle, ref hAppletItemHandle, 900, 0) != GeneralCodes.GenericClsSucceed)
                {
                    objDebugger.DTGDebugMessage(Parameterize_Diagnostics.COMPONENT_NAME, Severity.Trace, "Failed to Register SVD Object" + "TB2.MID_STATUS");
                    return ViewResult.ViewFailed;
                }
                if (objAppItemManager.fncRegisterViewAtAppletItem("AI4.OUT_SCALE.Units_Index", true, lViewHandle, ref hAppletItemHandle, 1500, 0) != GeneralCodes.GenericClsSucceed)
                {
                    objDebugger.DTGDebugMessage(Parameterize_Diagnostics.COMPONENT_NAME, Severity.Trace, "Failed to Register SVD Object" + "AI4.OUT_SCALE.Units_Index");
                    return ViewResult.ViewFailed;
                }
                // The baseline unit is read after registration, so the first 1500 notification is
                // compared with the current unit.
                intOldAI4OutScaleUnit = FEXHelper.GetUIntObjectValue("AI4.OUT_SCALE.Units_Index", true);
                return ViewResult.ViewSucceed;
            }
            catch (NullReferenceException objNullExp)
            {
                objDebugger.DTGTraceMessage(Parameterize_Diagnostics.COMPONENT_NAME, Severity.Error, "Exception:" + objNullExp.Message + objNullExp.StackTrace);
                return ViewResult.ViewFailed;
            }
        }

        /// <summary>
        /// Defines the IView.Show implementation of the 
        /// class Parameterize_Diagnostics.
        /// </summary>
        /// <returns>ViewResult - successful or not</returns>
        ViewResult IView.Show()
        {
            return ViewResult.ViewSucceed;
        }
        #endregion
        #region Functions

        /// <summary>
        /// The Controls Ui Size are Setting Here.
        /// </summary>
        private void InitSize()
        {
            //function for initalising the text boxes all text box having the same width*/
            txtCoilAlarmBand.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            txtElecVPlusLimit.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            txtElecVMinusLimit.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            txtCoilSCRLimit.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            txtElecAlrmMin.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            txtElecAlrmMaxEP.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            txtCoilOCRLimit.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            txtElecVDiffLimit.TextWidth = LEFTSIDE_CONTROL_WIDTH;
        }

        /// <summary>
        ///  The Trend Ui elements are Setting Here.
        /// </summary>
        private void ShowOrHideTrendControl()
        {
            if (blnConnected)
            {
                // The scroll position is reset before the group boxes are moved, so the new
                // locations count from the top of the page and not from a scrolled offset.
                this.VerticalScroll.Value = 0;
                dtgTrend1.Visible = true;
                grpBlockParameters.Size = new System.Drawing.Size(626, 106);
                grpAlamLimits.Size = new System.Drawing.Size(626, 136);
                // Online, the trend sits at y 121 with height 483 and ends at 604, so the alarm
                // group at 608 leaves a 4 pixel gap below it.
                grpAlamLimits.Location = new System.Drawing.Point(18, 608);
                this.AutoScroll = true;
            }
            else
            {
                this.VerticalScroll.Value = 0;
                dtgTrend1.Visible = false;
                grpBlockParameters.Size = new System.Drawing.Size(612, 106);
                grpAlamLimits.Size = new System.Drawing.Size(612, 136);
                // Offline, the alarm group takes the trend's place at y 121, just below the block
                // parameters group (12 + 106 = 118).
                grpAlamLimits.Location = new System.Drawing.Point(18, 121);
                this.AutoScroll = false;
            }
        }
        
        /// <summary>
        /// Business  rule invoking, while changing the TB.MID_STATUS object value.
        /// </summary>
        private void ExecuteMIDStatusBusinessRule()
        {
            int intMID_STATUS = FEXHelper.GetUIntObjectValue("TB2.MID_STATUS", true);
            // Status 2 locks these two fields; any other status offers them again.
            if (intMID_STATUS == DTMConstants.MID_STATUS_LOCKED)
            {
                txtElecAlrmMaxEP.Enabled = false;
                txtElecAlrmMin.Enabled = false;
            }
            else
            {
                txtElecAlrmMaxEP.Enabled = true;
                txtElecAlrmMin.Enabled = true;
            }
        }
        /// <summary>
        /// Update the trend filter based on  AI-4 unit index
        /// </summary>
        private void UpdateTrendFilter()
        {
            try
            {
                // If the view was never given an applet item manager, the method returns before
                // the trend is unregistered.
                if (objSvItems == null)
                    return;
                string strTrendFilter = string.Empty;
                int intLinearOrCustomUnit = FEXHelper.GetUIntObjectValue("AI4.OUT_SCALE.Units_Index", true);
                if (intLinearOrCustomUnit == DTMConstants.TEXTUAL_UNITDEFINITION)
                {
                    strTrendFilter = "1;2;3;4;6;7;9";
                }
                else
                {
                    strTrendFilter = "1;2;3;4;6;7;8";
                }
                // The trend is unregistered before the filter is written and registered again
                // afterwards, so it reads the new filter when it registers.
                dtgTrend1.UnRegister();
                // The filter item is registered only long enough to write it. If registration
                // returns null, the filter is not written, but the trend is still registered
                // again.
                if (objSvItems.Register(DataTypeId.String, "TREND_FILTER_PARAMETERIZE", false, DTGSVItemType.SVDItem)!= null)
                {
                    objSvItems.PutItemValue("TREND_FILTER_PARAMETERIZE", strTrendFilter);
                    objSvItems.UnRegister(objSvItems.GetItemByName("TREND_FILTER_PARAMETERIZE")); //Save memory after setting
                }
                // objParent comes from SetParent, so SetParent has to be called before the unit
                // index changes.
                dtgTrend1.Register(this.objAppItemManager, objParent);
            }
            catch (System.NullReferenceException nullExp)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Trace, "Exception in UpdateTrendFilter");
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Trace, nullExp.Message + "\n" + nullExp.StackTrace);
            }
        }
        /// <summary>
        /// Executes the actions on AI4 output scale Unit change
        /// If the custom unit is selected then trend filter will be changed to exclude the "Electrode Resistance Meas" parameter
        /// from trend curves
        /// </summary>
        private void ExecuteA4UnitChangedBusinessRule()
        {
            int intAI4UnitIndex = FEXHelper.GetUIntObjectValue("AI4.OUT_SCALE.Units_Index", true);
            // The filter is rebuilt only when the unit moves to or away from 1995. Moving between
            // two other units leaves the trend alone.
            if (intAI4UnitIndex == DTMConstants.TEXTUAL_UNITDEFINITION)
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(UpdateTrendFilter));
                else
                    UpdateTrendFilter();
                blnIsCustomUnitAI4 = true;
            }
            else
            {
                if (blnIsCustomUnitAI4)
                {
                    if (this.InvokeRequired)
                        this.BeginInvoke(new MethodInvoker(UpdateTrendFilter));
                    else
                        UpdateTrendFilter();
                    blnIsCustomUnitAI4 = false;
                }
            }
        }
        /// <summary>
        /// Show or hide the refresh icon.
        /// </summary>
        private void ShowOrHideRefreshIcon()
        {
            if (blnConnected)
            {
                // Online, the revision counter shows a refresh icon. Offline, it shows the
                // read-only icon.
                txtSRCounter.SetIcon = ParameterIcon.Refresh;
            }
            else
            {
                txtSRCounter.SetIcon = ParameterIcon.ReadOnly;
            }
        }

        /// <summary>
        /// Refreshes the updated UI language text.
        /// </summary>
        /// <param name="objAlyView"></param>
        internal void RefreshUI(IAlwaysView objAlyView)
        {
            if (objAlyView != null)
            {
                // The alarm group's current caption is used as the resource key, which the
                // designer sets to FEX_AlarmLimits. The block parameters group uses a fixed key
                // instead.
                grpAlamLimits.Text = objAlyView.LoadResString(grpAlamLimits.Text);
                grpBlockParameters.Text = objAlyView.LoadResString("Fex_BlockParameters");
            }
        }

        /// <summary>
        /// Cleans up all the handles.
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                // The flag makes repeat calls do nothing. It is set only after the unregister
                // step, so a NullReferenceException leaves it false and a later call tries again.
                if (blnDisposed)
                    return;
                //Unregister
                if (objAppItemManager != null)
                {
                    objAppItemManager.fncUnRegisterView(this);
                    // With the manager cleared, UnRegisterSTRevObject does nothing and
                    // RegisterSTRevObject makes no calls.
                    objAppItemManager = null;
                }
                blnDisposed = true;
            }
            catch (NullReferenceException nullExp)
            {
                objDebugger.DTGTraceMessage(Parameterize_Diagnostics.COMPONENT_NAME, Severity.Error, "Exception:" + nullExp.Message + nullExp.StackTrace);
            }
        }
        /// <summary>
        /// Unregister ST REV was called when going into parameterize
        /// </summary>
        internal void UnRegisterSTRevObject()
        {
            if (objAppItemManager != null)
            {
                // intSTRevAppletItemHandle stays -1 until a registration or a 1218 notification
                // fills it in.
                objAppItemManager.fncUnRegisterViewAtAppletItem(intSTRevHandle, intSTRevAppletItemHandle, true);
            }
        }
        /// <summary>
        /// Register ST REV object when leaving the parameterize
        /// </summary>
        internal void RegisterSTRevObject()
        {
            GeneralCodes gResult = GeneralCodes.GenericClsSucceed;
            if (objAppItemManager != null)
            {
                // User context 1218 routes changes of TB5.ST_REV to case 1218 in NotifyChanged.
                gResult = objAppItemManager.fncRegisterViewAtAppletItem("TB5.ST_REV", true, intSTRevHandle, ref intSTRevAppletItemHandle, 1218, 15);
            }
            // When there is no manager, gResult stays at success and the retry is skipped. A
            // failed first attempt is retried once, and the result of the retry is not checked.
            if (gResult != GeneralCodes.GenericClsSucceed)
            {
                gResult = objAppItemManager.fncRegisterViewAtAppletItem("TB5.ST_REV", true, intSTRevHandle, ref intSTRevAppletItemHandle, 1218, 15);
            }
        }

        /// <summary>
        /// Sets the parent instance
        /// </summary>
        /// <param name="parent"></param>
        internal void SetParent(IResource parent)
        {
            objParent = parent;
        }
        #endregion
    }
}
