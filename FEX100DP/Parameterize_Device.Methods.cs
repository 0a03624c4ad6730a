/*
 * Holds the device setup view's helper methods. They write limit arrays and maximum values to
 * device objects through FEXHelper, enable or disable controls by user level and connection state,
 * and translate captions through the always-view. RefreshUI attaches
 * objAlwaysView_MainsFrequencyWritten to the always-view's MainsFrequencyWritten event, and
 * CleanUp detaches it and disposes timerDeviceSetup, so the two calls pair up over the view's
 * lifetime. ST_REV registration and unregistration go through objDtgItems and are skipped when it
 * is null. The Qmax DN special rule reads the volume flow unit code and, for each listed code,
 * writes a maximum and refreshes the textbox tooltip.
 */
#region Directives
using System;
using System.Windows.Forms;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.General;
#endregion

namespace FEX100DP
{
	/// <summary>
	/// This class represents the GUI for the Device Setup block.
	/// </summary>
    public sealed partial class Parameterize_Device : UserControl, IView
    {
        #region Flow Velocity
        /// <summary>
		/// function to set the limits for the flow velocity units.
		/// </summary>
		/// <param name="LimitIndex"></param>
        internal void SetLimitsForFlowVelocity(int LimitIndex)
        {
            // Only NullReferenceException is caught here. A LimitIndex above 5 overruns the
            // five-element array, and the IndexOutOfRangeException that results reaches the
            // caller.
            try
            {
                // Array holding the limit for each velocity unit index.
                int[] arrValue = new int[5];
                // Array is set to UNITS_TOBE_PRESENT for the indexes below LimitIndex.
                for (int intCount = 0; intCount < LimitIndex; intCount++)
                {
                    // Slots from LimitIndex upward keep the default int value 0. For example,
                    // LimitIndex 3 sets indexes 0, 1 and 2 and writes {U, U, U, 0, 0}, where U is
                    // UNITS_TOBE_PRESENT. A LimitIndex of zero or less skips the loop and writes
                    // all zeros.
                    arrValue[intCount] = UNITS_TOBE_PRESENT;
                }
                //To write the array
                FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&TB1.VELOCITY_UNIT", arrValue);
            }
            catch (NullReferenceException objNullRefEx)
            {
                // The message and stack trace are logged, and the method returns without writing
                // the array, so the device object keeps its previous limits.
                objDebugger.DTGTraceMessage(COMPONENT_NAME + " - In SetLimitsforFlowVelocity Function", Severity.Exception , "Exception:" + objNullRefEx.Message + objNullRefEx.StackTrace);
            }
        }
        #endregion

        #region Methods

#pragma warning disable 1591

        /// <summary>
        /// Both flags must be true to enable the SI-units checkbox; any other combination disables
        /// it.
        /// </summary>
        internal void UpdateGuiForUserLevel(bool userlevel, bool FDTLockStatus)
        {
            if (userlevel && FDTLockStatus)
            {
                chkSIUnitsOnly.Enabled = true;
                // btnStop ends up disabled in both branches. btnReset is only touched in the other
                // branch, so here it keeps whatever state it already had.
                btnStop.Enabled = false;
            }
            else
            {
                // Reset is disabled whenever the user level or the FDT lock status is false.
                btnReset.Enabled = false;
                btnStop.Enabled = false;
                chkSIUnitsOnly.Enabled = false;
            }
        }
        /// <summary>
        /// Call this once, after RefreshUI has subscribed the handler. A second call finds
        /// timerDeviceSetup already null, and the NullReferenceException that follows is not among
        /// the exceptions caught below.
        /// </summary>
        internal void CleanUp(IAlwaysView objAlwaysView)
        {
            try
            {
                // The field is nulled after disposal so that later code cannot reuse the disposed
                // timer.
                timerDeviceSetup.Dispose();
                timerDeviceSetup = null;
                // A fresh delegate instance can remove the handler because delegate equality
                // compares target and method, not instance identity. If RefreshUI ran several
                // times, this removes only one of the subscriptions.
                objAlwaysView.MainsFrequencyWritten -= new EventHandler<CustomEventArgs>(objAlwaysView_MainsFrequencyWritten);
            }
            catch (ObjectDisposedException objDisposeEx)
            {
                // An ObjectDisposedException thrown by the timer's Dispose skips the nulling and
                // the unsubscription, and is only logged at Debug severity.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, objDisposeEx.Message);
            }
        }

        /// <summary>
        /// A null always-view leaves every caption untranslated and attaches no event handler.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlyView)
        {
            if (objAlyView != null)
            {

                // The caption's current text is passed as the lookup key and replaced by the
                // result. Each group's designer text therefore serves as its resource key, and a
                // later call looks up the already translated text.
                grpOperatingMode.Text = objAlyView.LoadResString(grpOperatingMode.Text);
                grpUnits.Text = objAlyView.LoadResString(grpUnits.Text);
                grpProbe.Text = objAlyView.LoadResString(grpProbe.Text);
                grpQMax.Text = objAlyView.LoadResString(grpQMax.Text);
                grpTransmitter.Text = objAlyView.LoadResString(grpTransmitter.Text);
                grpLowFlowCutOff.Text = objAlyView.LoadResString(grpLowFlowCutOff.Text);
                grpCalibrationFactors.Text = objAlyView.LoadResString(grpCalibrationFactors.Text);
                grpHostPc.Text = objAlyView.LoadResString(grpHostPc.Text);
                grpMainsFrequency.Text = objAlyView.LoadResString(grpMainsFrequency.Text);
                chkSIUnitsOnly.Text = objAlyView.LoadResString(chkSIUnitsOnly.Text);
                grpBlockParameters.Text = objAlyView.LoadResString(grpBlockParameters.Text);
                // The two buttons use fixed keys instead of their current text, so repeated calls
                // look up the same entries.
                btnReset.Text = objAlyView.LoadResString("FEX_Reset");
                btnStop.Text = objAlyView.LoadResString("FEX_Stop");
                // Each call adds another subscription. Calling RefreshUI twice without CleanUp
                // leaves the handler attached twice, and it then runs twice per event.
                objAlyView.MainsFrequencyWritten += new EventHandler<CustomEventArgs>(objAlwaysView_MainsFrequencyWritten);
            }
        }
#pragma warning restore 1591

        /// <summary>
        /// To Register ST_REV Expert Object.
        /// </summary>
        internal void RegisterSTRevObject()
        {
            // Without an item collection, registration is skipped silently.
            if (objDtgItems != null)
            {
                // If the first Register call returns null, the same call is made exactly once
                // more, and the second result is not checked.
                if (objDtgItems.Register(DataTypeId.eVisibleString, "TB1.ST_REV", true, intSTRevlViewHandle, 15, DTGSVItemType.eDataItem) == null)
                    objDtgItems.Register(DataTypeId.eVisibleString, "TB1.ST_REV", true, intSTRevlViewHandle, 15, DTGSVItemType.eDataItem);
            }
        }
        /// <summary>
        /// To Unregister ST_REV Expert UnRegister Object.
        /// </summary>
        internal void UnRegisterSTRevObject()
        {
            if (objDtgItems != null)
            {
                // The lookup uses the same name and flag as registration. If ST_REV was never
                // registered, the item is null and nothing is unregistered, so calling this before
                // RegisterSTRevObject is harmless.
                DTGSVItem varSVITemLSTRev = objDtgItems.GetItemByName("TB1.ST_REV", true);
                if (varSVITemLSTRev != null)
                {
                    objDtgItems.UnRegister(varSVITemLSTRev, true);
                }
            }

        }

       #region ExecuteQmaxDNSpecialToolTipBusinessRule
       /// <summary>
		/// Function to set the Qmax DN special range based on the volume flow unit
		/// </summary>
       private void ExecuteQmaxDNSpecialToolTipBusinessRule()
       {
           // The switch has no default case. A unit code not listed here leaves
           // TB1.Q_MAX_DN_SPECIAL_MAX and the tooltip exactly as they were.
           switch (FEXHelper.GetUIntObjectValue("TB1.VOLUME_FLOW_UNITS", false))
           {
               // Each case writes a float maximum to TB1.Q_MAX_DN_SPECIAL_MAX and sets the tooltip
               // to "0..." followed by the same number written in decimal. For example, code 1351
               // writes 100000 and shows "0...100000".
               case 1577:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 1.0E+8F);
                   objRegUnReg = txtQmaxDNSpl;
                   // The textbox is unregistered from the item manager before its tooltip changes
                   // and registered again with objAppItemManager and objParent afterwards.
                   // enmRetVal is overwritten, so only the Register result is kept and neither
                   // result is checked.
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...100000000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1563:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 6.0E+9F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...6000000000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1351:
                   // Cases differ only in the written maximum and the matching tooltip text. A new
                   // unit code needs all five steps, with the float literal and the tooltip string
                   // kept in agreement.
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 100000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...100000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1352:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 6000000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...6000000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1353:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 360000000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...360000000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1635:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 3600000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...3600000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1355:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 8640F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...8640";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1347:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 100F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...100";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1348:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 6000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...6000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1349:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 360000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...360000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1350:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 8640000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...8640000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1356:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 3531F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...3531";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1357:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 211888F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...211888";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1358:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 12713280F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...12713280";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1359:
                   // Float has a 24-bit significand, so values above 16777216 are rounded. At this
                   // size the spacing is 32, so 305118700 is stored as 305118688, while the
                   // tooltip still shows 305118700.
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 305118700F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...305118700";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1362:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 26417F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...26417";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1363:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 1585032F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...1585032";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1364:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 95101920F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...95101920";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1365:
                   // This literal exceeds the int range, but the F suffix makes it a float. At
                   // this magnitude stored values are multiples of 256, so the device receives a
                   // rounded value.
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 2282446000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...2282446000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1454:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 440286F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...440286";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1366:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 2282F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...2282";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1367:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 21996F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...21996";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1368:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 1319812F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...1319812";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1369:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 79188760F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...79188760";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1370:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 1900530000F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...1900530000";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1371:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 852F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...852";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1372:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 51130F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...51130";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1373:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 3067804F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...3067804";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
               case 1374:
                   FEXHelper.UpdateFloatSVDObject("TB1.Q_MAX_DN_SPECIAL_MAX", 73627300F);
                   objRegUnReg = txtQmaxDNSpl;
                   enmRetVal = objRegUnReg.UnRegister();//Unreg from Appletitemmgr
                   txtQmaxDNSpl.ToolTipText = "0...73627300";
                   enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
                   break;
           }
       }
       #endregion

       /// <summary>
       /// Function to set the refresh icon and enable the Qmax DN special textbox based on blnConnected
       /// </summary>
       private void ShowOrHideRefreshIcon()
       {
           // blnConnected drives both controls together. While disconnected, the counter shows the
           // stop icon and Qmax DN special cannot be edited; once connected, it shows the refresh
           // icon and the textbox is enabled.
           if (!blnConnected)
           {
               txtSRCounter.SetIcon = ParameterIcon.eStop;
               txtQmaxDNSpl.Enabled = false;
           }
           else
           {
               txtSRCounter.SetIcon = ParameterIcon.eRefresh;
               txtQmaxDNSpl.Enabled = true;
           }
       }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, not from a finalizer, and
            // only when the designer created it. base.Dispose runs in every case so that the
            // control's own handle and resources are released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
