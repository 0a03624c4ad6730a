/*
 * Shows and edits the parameters of one analog input block through library controls bound to named
 * objects, and applies rules to them as those objects change. The host passes an applet item
 * manager to SetAppletItemManagRef, which registers the view on seven objects, each with its own
 * user value. NotifyChanged switches on that value to lock or unlock the fail-safe value field,
 * rebind the unit labels between the unit index and a free unit text, reject equal out scale ends,
 * reapply decimal precision, and swap the icons of the online values when the connection changes.
 * SetParent and SetAlwaysView must be called before any rule re-registers a control or loads a
 * message text. RegisterSTRevObject and UnRegisterSTRevObject add and remove device reads of the
 * revision counter and actual mode, whose values are copied into the _TEMP objects that the
 * controls display.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace FEX100DP
{
	/// <summary>
	/// Parameterization view of the Analog Input 3 block.
	/// </summary>
	public class Analog_Input_3 : UserControl, DRAVEVIO.DTM500.Library.IView
	{
		/// <summary>
		/// Shared width of text and combo fields.
		/// </summary>
		private const int CONTROL_WIDTH = 135;
		/// <summary>
		/// Scratch reference reused for each control being unregistered and registered again; after
		/// a rule runs it holds only the last control cast.
		/// </summary>
		private IRegUnregister objRegUnReg = null;
		
		/// <summary>
		/// Null until SetAppletItemManagRef stores it; later used for the view's own registrations
		/// and passed to each control's Register.
		/// </summary>
		private IAppletItemManager objAppItemManager = null;
		/// <summary>
		/// Null until SetParent is called; every control re-registration passes this value.
		/// </summary>
		private IResource objParent = null;
		/// <summary>
		/// Filled lazily in SetAppletItemManagRef and then kept.
		/// </summary>
		private IDlg objDlg = null;
		private DRAVEVIO.DTM500.Library.DTGDebuggerHelper objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
		/// <summary>
		/// Overwritten by each registration call. Only RegisterSTRevObject reads it, to decide
		/// whether to make a second attempt.
		/// </summary>
		private DRAVEVIO.DTM500.Library.GeneralCodes enmRetVal = DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS;
				
		/// <summary>
		/// Assigned only through SetAlwaysView; the out scale rules load their message and caption
		/// texts through it.
		/// </summary>
		private IAlwaysView objAlwView;
		
		/// <summary>
		/// Source tag passed with every debug and trace message from this control.
		/// </summary>
		private const string COMPONENT_NAME = "FEX100 DP Parameterize - Analog Input 3";
		
		/// <summary>
		/// Filled by EnableSpecialUnitTextBox with the current unit text whenever the textual unit
		/// definition is selected.
		/// </summary>
		private string strUnit = string.Empty;
		/// <summary>
		/// Receives, by ref, the applet item handle of each of the four out scale registrations;
		/// each registration overwrites the previous handle.
		/// </summary>
		private int intItemHandle = -1;
		
		/// <summary>
		/// The view handle received in SetAppletItemManagRef, kept for the later ST_REV and actual
		/// mode registration and unregistration.
		/// </summary>
		private int intSTRevHandle = -1;
		/// <summary>
		/// Filled by ref in RegisterSTRevObject and refreshed by each 1214 notification;
		/// UnRegisterSTRevObject passes it back to the manager.
		/// </summary>
		private int intSTRevAppletItemHandle = -1;
		/// <summary>
		/// Same role as intSTRevAppletItemHandle, for the actual mode registration and the 1215
		/// notification.
		/// </summary>
		private int intActualModeAppletItemHandle = -1;
		
		/// <summary>
		/// Receives the item handles of the first three registrations; no other code reads them.
		/// </summary>
		private int intTemp = -1;
		
		/// <summary>
		/// Set only during the write-back in the out scale rules, so the nested notification it
		/// causes shows no second dialog.
		/// </summary>
		private bool blnSupressBusinessRule = false;
		
		/// <summary>
		/// Changed only by the connect notification.
		/// </summary>
		private bool blnConnected = false;
		
		//constructor
		public Analog_Input_3()
		{
			// The designer code sets the combo widths to 294 or 298, and InitSize then replaces
			// them.
			InitializeComponent();
			
			// Must follow InitializeComponent, which creates the combo boxes.
			InitSize();
		}			

		#region IView Members

		/// <summary>
		/// Destroy, Hide and Show change no state and always report VIEW_RESULT_OK.
		/// </summary>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
		{
			return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_OK;
		}

		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
		{
			return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_OK;
		}

		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
		{
			return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_OK;
		}
		
		/// <summary>
		/// Each registration passes its own user value, which NotifyChanged switches on. Any failed
		/// registration makes the result VIEW_RESULT_FAIL, but the later ones are still attempted.
		/// Only a NullReferenceException is caught.
		/// </summary>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
		{
			try
			{
				// The manager must be stored before the registrations below, and before any later
				// control re-registration that passes it on.
				objAppItemManager = clsAppletItemManager;
				
				// Stays true only if all seven registrations succeed.
				bool blnRetValue = true;
				
				//Register SVD objects
				intSTRevHandle = lViewHandle;
				
				// objDlg is needed by the out scale rules.
				if(objDlg == null)
					objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
				
				//Connect status
				if(objAppItemManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, lViewHandle, ref intTemp, 1525, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS)
				{
					// A failure is logged as FATAL, but the method carries on with the next
					// registration.
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FATAL, "Failed to Register SVD Object&&private&&Connect");
					blnRetValue = false;
				}
				
				//Failsafe Type
				if(objAppItemManager.fncRegisterViewAtAppletItem("AI3.FSAFE_TYPE", false, lViewHandle, ref intTemp, 100, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS)
				{
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FATAL, "Failed to Register SVD ObjectAI3.FSAFE_TYPE");
					blnRetValue = false;
				}

				//Out scale Unit
				if(objAppItemManager.fncRegisterViewAtAppletItem("AI3.OUT_UNIT_TEXT", false, lViewHandle, ref intTemp, 200, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS)
				{
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FATAL, "Failed to Register SVD ObjectAI3.OUT_UNIT_TEXT");
					blnRetValue = false;
				}
				
				//Out scale units
				if(objAppItemManager.fncRegisterViewAtAppletItem("AI3.OUT_SCALE.Units_Index", false, lViewHandle, ref intItemHandle, 300, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS)
				{
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FATAL, "Failed to Register SVD ObjectAI3.OUT_SCALE.Units_Index");
					blnRetValue = false;
				}
				
				//Out scale from
				if(objAppItemManager.fncRegisterViewAtAppletItem("AI3.OUT_SCALE.EU_at_0", false, lViewHandle, ref intItemHandle, 900, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS)
				{
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FATAL, "Failed to Register SVD ObjectAI3.OUT_SCALE.EU_at_0");
					blnRetValue = false;
				}
				
				//Out scale to
				if(objAppItemManager.fncRegisterViewAtAppletItem("AI3.OUT_SCALE.EU_at_100", false, lViewHandle, ref intItemHandle, 1989, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS)
				{
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FATAL, "Failed to Register SVD ObjectAI3.OUT_SCALE.EU_at_100");
					blnRetValue = false;
				}
				
				//Out scale decimal point
				if(objAppItemManager.fncRegisterViewAtAppletItem("AI3.OUT_SCALE.Decimal_Point", false, lViewHandle, ref intItemHandle, 1100, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS)
				{
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.FATAL, "Failed to Register SVD ObjectAI3.OUT_SCALE.Decimal_Point");
					blnRetValue = false;
				}
				
				// Example: if only the decimal point registration fails, the other six remain
				// registered and the caller still receives VIEW_RESULT_FAIL.
				if(blnRetValue)
					return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_OK;
				else
					return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_FAIL;
			}
			catch(NullReferenceException objNullException)
			{
				// Other exception types are not caught here and reach the caller.
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, "Exception:" + objNullException.Message + objNullException.StackTrace);
				return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_FAIL;
			}
		}
		
		/// <summary>
		/// The host calls this for each change of a registered object. The method reports
		/// VIEW_RESULT_OK in every case, even when an exception occurs, which is only traced.
		/// </summary>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				//if UI is not refreshed, do no need to do any painting, just return			
				if((lStateInfo & (int)ChangeType.TYPE_READ_DEVICE) != 0)
				{
					// A notification whose state bits include TYPE_READ_DEVICE ends here, before
					// the switch, so no rule below runs for it.
					return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_OK;
				}

				int intFailSafeType;
				DRAVEVIO.DTM500.Library.ConnectState enmConnectStatus;
				
				// lUserlong is the value passed at registration and selects the rule to run; a
				// number changed here must also change at its registration, or the event is
				// ignored.
				switch(lUserlong) {
					case 100:
						// The fail-safe type is read as an unsigned integer object value from the
						// current, not the device, side.
						intFailSafeType = FEXHelper.GetUIntObjectValue("AI3.FSAFE_TYPE", false);
						
						// Any non-zero fail-safe type locks the fail-safe value field; only 0
						// makes it editable.
						if(intFailSafeType != 0)
						{
							// Notifications can arrive off the UI thread, so control changes are
							// marshalled with BeginInvoke.
							if(InvokeRequired)
							{
								BeginInvoke((MethodInvoker)delegate
								            {
									txtValue.Enabled = false;
								});
							}
							else
							{
								txtValue.Enabled = false;
							}
						}
						else if(intFailSafeType == 0)
						{
							if(InvokeRequired)
							{
								BeginInvoke((MethodInvoker)delegate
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
					
					// A change to either the unit text or the unit index re-evaluates which object
					// the unit labels are bound to.
					case 200:
					case 300:
						if(InvokeRequired)
							BeginInvoke((MethodInvoker)EnableSpecialUnitTextBox);
						else
							EnableSpecialUnitTextBox();
						break;
						
					// 900 is the user value given to the "from" end registration.
					case 900:
						// A queued rule runs after NotifyChanged has returned and outside its try
						// block, so exceptions it throws are not caught or traced here.
						if(InvokeRequired)
							BeginInvoke((MethodInvoker)ExecuteOutScaleFromBusinessRule);
						else
							ExecuteOutScaleFromBusinessRule();
						break;
						
					// 1989 is the user value given to the "to" end registration.
					case 1989:
						if(InvokeRequired)
							BeginInvoke((MethodInvoker)ExecuteOutScaleToBusinessRule);
						else
							ExecuteOutScaleToBusinessRule();
						break;
						
					// Copies the device value into the _TEMP object shown by txtSRCounter and
					// keeps the item handle for UnRegisterSTRevObject. No control is touched, so
					// this runs on the calling thread.
					case 1214:
						FEXHelper.UpdateUIntSVDObject("AI3.ST_REV_TEMP", FEXHelper.GetUIntObjectValue("AI3.ST_REV", true));
						intSTRevAppletItemHandle = lAppletItemHandle;
						break;
						
					// Same as for ST_REV, for the actual mode shown by cboActualMode.
					case 1215:
						FEXHelper.UpdateUIntSVDObject("AI3.MODE_BLK.ACTUAL_TEMP", FEXHelper.GetUIntObjectValue("AI3.MODE_BLK.ACTUAL", true));
						intActualModeAppletItemHandle = lAppletItemHandle;
						break;
						
					// Both steps are queued in this order, so precision is set before the unit
					// labels are rebound.
					case 1100:
						if(InvokeRequired)
							BeginInvoke((MethodInvoker)ExecuteDecimalPointBusinessRule);
						else
							ExecuteDecimalPointBusinessRule();
						
						if(InvokeRequired)
							BeginInvoke((MethodInvoker)EnableSpecialUnitTextBox);
						else
							EnableSpecialUnitTextBox();
						break;
						
					// 1525 is the user value of the connect status registration.
					case 1525:
						// The stored unsigned value is cast directly to ConnectState before it is
						// compared.
						enmConnectStatus = (DRAVEVIO.DTM500.Library.ConnectState)FEXHelper.GetUIntObjectValue("&&private&&Connect", false);
						
						// States other than these two leave blnConnected as it was.
						if(enmConnectStatus == ConnectState.CONNECTSTATE_CONNECTED)
						{
							blnConnected = true;
						}
						else if(enmConnectStatus == ConnectState.CONNECTSTATE_NOT_CONNECTED)
						{
							blnConnected = false;
						}
						
						// The icons are updated even when the state was neither connected nor not
						// connected, using the flag as it was.
						if(InvokeRequired)
							BeginInvoke((MethodInvoker)ShowOrHideRefreshIcon);
						else
							ShowOrHideRefreshIcon();
						break;
				}
				
				// User values with no case, and every handled case, end here with OK.
				return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_OK;
			}
			catch(Exception objException)
			{
				// Any exception, including one from a helper read, is traced and then hidden from
				// the host behind an OK result.
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, "Exception:" + objException.Message + objException.StackTrace);
				return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_OK;
			}
		}
		#endregion
		
		#region Internals
		
		/// <summary>
		/// Must be set before an out scale rule runs, since they load their message texts through
		/// it.
		/// </summary>
		internal IAlwaysView SetAlwaysView
		{
			set
			{
				this.objAlwView = value;
			}
		}
		
		/// <summary>
		/// Overrides the designer combo widths with CONTROL_WIDTH, the width also used for the text
		/// boxes, so both kinds of field line up.
		/// </summary>
		private void InitSize()
		{
			//Set Combobox width
			cboActualMode.ComboWidth = CONTROL_WIDTH;
			cboDecimalPoint.ComboWidth = CONTROL_WIDTH;
			cboNormalMode.ComboWidth = CONTROL_WIDTH;
			cboTargetMode.ComboWidth = CONTROL_WIDTH;
			cboType.ComboWidth = CONTROL_WIDTH;
			cboUnit.ComboWidth = CONTROL_WIDTH;
		}
		
		/// <summary>
		/// Enable/Disable Special unit text box on Unit change
		/// </summary>
		private void EnableSpecialUnitTextBox()
		{
			// The current and previous values come from the same object, so a single change
			// provides both sides of the transition.
			int intUnitIndex = FEXHelper.GetUIntObjectValue("AI3.OUT_SCALE.Units_Index", false);
			// Example: a change from TEXTUAL_UNITDEFINITION to another unit disables the text box
			// and rebinds the labels to the index. A change between two non-textual units only
			// disables the box. When the textual unit stays selected, for example after a unit
			// text edit, RegisterWithNoUnit runs again.
			int intOldUnitIndex = FEXHelper.GetUIntObjectOldValue("AI3.OUT_SCALE.Units_Index", false);
			
			//If special unit is selected then enable the text box else disable it
			if(intUnitIndex == DTMConstants.TEXTUAL_UNITDEFINITION)
			{
				txtUnitText.Enabled = true;
				strUnit = FEXHelper.GetStringObjectValue("AI3.OUT_UNIT_TEXT", false);				
				// Moves the nine unit labels onto the free unit text object.
				RegisterWithNoUnit();
			}
			else
			{
				txtUnitText.Enabled = false;
				if(intOldUnitIndex == DTMConstants.TEXTUAL_UNITDEFINITION)
				{
					// The labels are rebound only when leaving the textual unit, because in all
					// other cases they are already bound to the index.
					RegisterWithUnit();
				}
			}
		}
		
		/// <summary>
		/// Each label must be unregistered before its object name changes and registered again
		/// afterwards, or it stays bound to the old object. The label set must match
		/// RegisterWithUnit. objParent comes from SetParent.
		/// </summary>
		private void RegisterWithNoUnit()
		{
			// The `as` cast yields null for a control that does not implement IRegUnregister, and
			// the UnRegister call would then throw, so each listed label must implement it.
			objRegUnReg = this.lblOutScaleFrom as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblOutScaleFrom.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			// Only the last result is left in enmRetVal; a failed Register leaves that label
			// unbound without any message.
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblOutScaleTo as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblOutScaleTo.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblValue as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblValue.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblLowerLimitAlarm as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblLowerLimitAlarm.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblLowerLimitWarning as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblLowerLimitWarning.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblLimitHysteresis as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblLimitHysteresis.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblUpperLimitWarning as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblUpperLimitWarning.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblUpperLimitAlarm as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblUpperLimitAlarm.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			// dtgLabel1, which sits in the limits group, is part of the same set.
			objRegUnReg = this.dtgLabel1 as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.dtgLabel1.ObjectNameLabel = "AI3.OUT_UNIT_TEXT";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
		}
		
		/// <summary>
		/// Reverse of RegisterWithNoUnit over the same nine labels.
		/// </summary>
		private void RegisterWithUnit()
		{
			// Restores the binding that the designer code gives every one of these labels at
			// start-up.
			objRegUnReg = this.lblOutScaleFrom as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblOutScaleFrom.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblOutScaleTo as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblOutScaleTo.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblValue as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.lblValue.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblLowerLimitAlarm as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();;
			this.lblLowerLimitAlarm.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblLowerLimitWarning as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();;
			this.lblLowerLimitWarning.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblLimitHysteresis as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();;
			this.lblLimitHysteresis.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblUpperLimitWarning as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();;
			this.lblUpperLimitWarning.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.lblUpperLimitAlarm as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();;
			this.lblUpperLimitAlarm.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.dtgLabel1 as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();;
			this.dtgLabel1.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
		}
		
		/// <summary>
		/// Rejects equal out scale ends by restoring the edited "from" end. Floats are compared
		/// exactly, so with 0 to 100, entering 100 as "from" shows the message and puts 0 back,
		/// while 99.99 is accepted.
		/// </summary>
		private void ExecuteOutScaleFromBusinessRule()
		{
			// Both ends are read from the current, not the device, values after the edit has been
			// stored.
			float objOutscaleFrom = FEXHelper.GetFloatObjectValue("AI3.OUT_SCALE.EU_at_0", false);
			float objOutscaleTo = FEXHelper.GetFloatObjectValue("AI3.OUT_SCALE.EU_at_100", false);

			if(objOutscaleFrom == objOutscaleTo)
			{
				if(!blnSupressBusinessRule)
				{
					DialogResult objDlgRslt = System.Windows.Forms.DialogResult.No;
					
					// Throws if SetAlwaysView has not supplied objAlwView, or if
					// SetAppletItemManagRef has not yet set objDlg.
					objDlgRslt = objDlg.DTGMessageBox(objAlwView.LoadResString("FEX_SameOutScales"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,0, objAlwView.LoadResString("FEX_SimilarOutScales"),"",0);
				
					// The guard is raised before the old value is written back, because that write
					// can raise this rule again for the same item; the nested run then skips the
					// dialog, and the flag is cleared on the way out.
					blnSupressBusinessRule = true;
					// The edited end is restored from its previous value.
					FEXHelper.UpdateFloatSVDObject("AI3.OUT_SCALE.EU_at_0", FEXHelper.GetFloatObjectOldValue("AI3.OUT_SCALE.EU_at_0", false));
				}
				// Cleared whether or not the dialog was shown, so a nested run leaves the flag
				// false for the next edit.
				blnSupressBusinessRule = false;
			}
		}
		
		/// <summary>
		/// Same rule as for the "from" end, but it restores the "to" end, the one just edited. With
		/// 0 to 100, entering 0 as "to" shows the message and puts 100 back.
		/// </summary>
		private void ExecuteOutScaleToBusinessRule()
		{
			// Reads the same two objects as the "from" rule.
			float objOutscaleFrom = FEXHelper.GetFloatObjectValue("AI3.OUT_SCALE.EU_at_0", false);
			float objOutscaleTo = FEXHelper.GetFloatObjectValue("AI3.OUT_SCALE.EU_at_100", false);

			if(objOutscaleFrom == objOutscaleTo)
			{
				if(!blnSupressBusinessRule)
				{
					DialogResult objDlgRslt = System.Windows.Forms.DialogResult.No;
					
					objDlgRslt = objDlg.DTGMessageBox(objAlwView.LoadResString("FEX_SameOutScales"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,0, objAlwView.LoadResString("FEX_SimilarOutScales"),"",0);
				
					// The guard is raised before the old value is written back, because that write
					// can raise this rule again for the same item; the nested run then skips the
					// dialog, and the flag is cleared on the way out.
					blnSupressBusinessRule = true;
					// Only the "to" end is written back; the "from" end is left as it is.
					FEXHelper.UpdateFloatSVDObject("AI3.OUT_SCALE.EU_at_100", FEXHelper.GetFloatObjectOldValue("AI3.OUT_SCALE.EU_at_100", false));
				}
				blnSupressBusinessRule = false;
			}
		}
		
		/// <summary>
		/// Applies the decimal point value to the precision of all ten numeric fields, in scale
		/// ones included; a value of 2 sets SetPrecision = 2 on each. Precision is only changed
		/// between UnRegister and Register.
		/// </summary>
		private void ExecuteDecimalPointBusinessRule()
		{
			// Read once, so all ten fields receive the same precision.
			int intDecimalPoint = FEXHelper.GetUIntObjectValue("AI3.OUT_SCALE.Decimal_Point", false);
			
			// The ten texts are saved before any control is re-registered and written back at the
			// end, so the shown values survive the precision change.
			string objInScaleFrom = txtInScaleFrom.Text;
			string objInScaleTo = txtInScaleTo.Text;
			string objOutScaleFrom = txtOutScaleFrom.Text;
			string objOutScaleTo = txtOutScaleTo.Text;
			string objValue = txtValue.Text;
			string objLowerLimitAlarm = txtLowerLimitAlarm.Text;
			string objUpperLimitAlarm = txtUpperLimitAlarm.Text;
			string objUpperLimitWarning = txtUpperLimitWarning.Text;
			string objLowerLimitWarning = txtLowerLimitWarning.Text;
			string objLimitHysteresis = txtLimitHysteresis.Text;
			
			// txtFilter is not in this list and keeps its designer precision of 2 whatever value
			// is chosen here.
			objRegUnReg = this.txtInScaleFrom as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtInScaleFrom.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtInScaleTo as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtInScaleTo.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtOutScaleFrom as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtOutScaleFrom.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtOutScaleTo as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtOutScaleTo.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtValue as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtValue.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtLowerLimitAlarm as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtLowerLimitAlarm.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtUpperLimitAlarm as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtUpperLimitAlarm.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtUpperLimitWarning as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtUpperLimitWarning.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtLowerLimitWarning as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtLowerLimitWarning.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			objRegUnReg = this.txtLimitHysteresis as IRegUnregister;
			enmRetVal = objRegUnReg.UnRegister();
			this.txtLimitHysteresis.SetPrecision = intDecimalPoint;
			enmRetVal = objRegUnReg.Register(objAppItemManager, objParent);
			
			// The saved texts are written back in their pre-change form, so they keep the
			// formatting they had before the precision change.
			txtInScaleFrom.Text = objInScaleFrom;
			txtInScaleTo.Text = objInScaleTo;
			txtOutScaleFrom.Text = objOutScaleFrom;
			txtOutScaleTo.Text = objOutScaleTo;
			txtValue.Text = objValue;
			txtLowerLimitAlarm.Text = objLowerLimitAlarm;
			txtUpperLimitAlarm.Text = objUpperLimitAlarm;
			txtUpperLimitWarning.Text = objUpperLimitWarning;
			txtLowerLimitWarning.Text = objLowerLimitWarning;
			txtLimitHysteresis.Text = objLimitHysteresis;
		}
		
		/// <summary>
		/// Set the icons of the online values depending on the connection state
		/// </summary>
		private void ShowOrHideRefreshIcon()
		{
			// Only the actual mode and revision counter, the two values read from the device,
			// change icon. NOITEMS matches the designer default.
			if(blnConnected)
			{
				cboActualMode.SetIcon = ComboParameterIcon.UNLOCAL;
				txtSRCounter.SetIcon = ParameterIcon.UNLOCAL;
			}
			else
			{
				cboActualMode.SetIcon = ComboParameterIcon.NOITEMS;
				txtSRCounter.SetIcon = ParameterIcon.NOITEMS;
			}
		}
		#endregion
		
        /// <summary>
        /// Must be set before any label or field is re-registered, since Register is passed this
        /// parent.
        /// </summary>
        internal void SetParent(DRAVEVIO.DTM500.Library.IResource parent)
        {
            objParent = parent;
        }
        
        /// <summary>
		/// To refresh UI
		/// </summary>
        /// <param name="objAlwaysView"></param>
		internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // A null argument leaves every caption unchanged.
            if(objAlwaysView != null)
            {			
            	// Each group box's current Text is used as the resource key, so this works only
            	// while the designer keys are still in place; after one call the keys have been
            	// replaced by the loaded texts.
            	grpBlockParameters.Text = objAlwaysView.LoadResString(grpBlockParameters.Text);
            	grpConfiguration.Text = objAlwaysView.LoadResString(grpConfiguration.Text);
            	grpFailSafe.Text = objAlwaysView.LoadResString(grpFailSafe.Text);
            	grpLimits.Text = objAlwaysView.LoadResString(grpLimits.Text);
            	grpMode.Text = objAlwaysView.LoadResString(grpMode.Text);
            	grpScaling.Text = objAlwaysView.LoadResString(grpScaling.Text);
            	grpUnit.Text = objAlwaysView.LoadResString(grpUnit.Text);
            }
        }   
        
        /// <summary>
		/// To Unregister Static Revision Counter parameter
		/// </summary>
		internal void UnRegisterSTRevObject()
        {
        	// Does nothing before SetAppletItemManagRef has supplied the manager.
        	if(objAppItemManager != null)
			{
        		// Both calls use the view handle from SetAppletItemManagRef together with the item
        		// handle from the latest registration or notification.
        		objAppItemManager.fncUnRegisterViewAtAppletItem(intSTRevHandle, intSTRevAppletItemHandle, true);
   				objAppItemManager.fncUnRegisterViewAtAppletItem(intSTRevHandle, intActualModeAppletItemHandle, true);
			}
        }
        
        /// <summary>
		/// To Register Static Revision Counter parameter
		/// </summary>
		internal void RegisterSTRevObject()
        {
        	if(objAppItemManager != null)
			{
	        	// The user values 1214 and 1215 must match the NotifyChanged cases that copy the
	        	// values into the _TEMP objects.
	        	enmRetVal = objAppItemManager.fncRegisterViewAtAppletItem("AI3.ST_REV", true, intSTRevHandle, ref intSTRevAppletItemHandle, 1214, 15);
				enmRetVal = objAppItemManager.fncRegisterViewAtAppletItem("AI3.MODE_BLK.ACTUAL", true, intSTRevHandle, ref intActualModeAppletItemHandle, 1215, 15);
			}
			
			// At this point enmRetVal holds only the actual mode result; if that is not success,
			// both registrations are tried once more and the second outcome is not checked.
			if(enmRetVal != DRAVEVIO.DTM500.Library.GeneralCodes.BL2_APPLIC_SUCCESS)
			{
				enmRetVal = objAppItemManager.fncRegisterViewAtAppletItem("AI3.ST_REV", true, intSTRevHandle, ref intSTRevAppletItemHandle, 1214, 15);
				enmRetVal = objAppItemManager.fncRegisterViewAtAppletItem("AI3.MODE_BLK.ACTUAL", true, intSTRevHandle, ref intActualModeAppletItemHandle, 1215, 15);
			}
        }

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// Releases the designer components container when it exists, then lets the base class
			// release the controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Each Object-name property binds a control to a named object: the nine
		/// unit labels start on the unit index, and the revision counter and actual mode fields
		/// show the _TEMP copies filled by notifications 1214 and 1215. Captions and group texts
		/// hold resource keys that RefreshUI and the controls resolve.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpBlockParameters = new System.Windows.Forms.GroupBox();
			this.txtAlertKey = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtStatergy = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtSRCounter = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpMode = new System.Windows.Forms.GroupBox();
			this.cboTargetMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cboNormalMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cboActualMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpScaling = new System.Windows.Forms.GroupBox();
			this.lblOutScaleTo = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.lblOutScaleFrom = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.txtFilter = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtInScaleTo = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtOutScaleTo = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtOutScaleFrom = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtInScaleFrom = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpFailSafe = new System.Windows.Forms.GroupBox();
			this.lblValue = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.txtValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.cboType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpLimits = new System.Windows.Forms.GroupBox();
			this.lblLimitHysteresis = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.lblUpperLimitWarning = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.lblUpperLimitAlarm = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.lblLowerLimitAlarm = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.lblLowerLimitWarning = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.txtLimitHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLowerLimitAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtUpperLimitAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtUpperLimitWarning = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLowerLimitWarning = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpConfiguration = new System.Windows.Forms.GroupBox();
			this.cboDecimalPoint = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpUnit = new System.Windows.Forms.GroupBox();
			this.txtUnitText = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgLabel1 = new DRAVEVIO.DTM500.Library.DTGLabel();
			this.grpBlockParameters.SuspendLayout();
			this.grpMode.SuspendLayout();
			this.grpScaling.SuspendLayout();
			this.grpFailSafe.SuspendLayout();
			this.grpLimits.SuspendLayout();
			this.grpConfiguration.SuspendLayout();
			this.grpUnit.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBlockParameters
			// 
			this.grpBlockParameters.Controls.Add(this.txtAlertKey);
			this.grpBlockParameters.Controls.Add(this.txtStatergy);
			this.grpBlockParameters.Controls.Add(this.txTag);
			this.grpBlockParameters.Controls.Add(this.txtSRCounter);
			this.grpBlockParameters.Location = new System.Drawing.Point(18, 13);
			this.grpBlockParameters.Name = "grpBlockParameters";
			this.grpBlockParameters.Size = new System.Drawing.Size(857, 106);
			this.grpBlockParameters.TabIndex = 0;
			this.grpBlockParameters.TabStop = false;
			this.grpBlockParameters.Text = "Fex_BlockParameters";
			// 
			// txtAlertKey
			// 
			this.txtAlertKey.AcceptsReturn = false;
			this.txtAlertKey.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlertKey.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlertKey.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtAlertKey.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtAlertKey.AutoSize = true;
			this.txtAlertKey.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtAlertKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAlertKey.CaptionLabel = "Alert Key";
			this.txtAlertKey.CaptionUnit = null;
			this.txtAlertKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtAlertKey.CycleTimeText = 0;
			this.txtAlertKey.CycleTimeUnit = 0;
			this.txtAlertKey.HideSelection = true;
			this.txtAlertKey.LabelTextId = "FEX_AlertKey";
			this.txtAlertKey.LeftLabel = 0;
			this.txtAlertKey.LeftText = 180;
			this.txtAlertKey.LeftUnit = 321;
			this.txtAlertKey.Lines = new string[0];
			this.txtAlertKey.Location = new System.Drawing.Point(430, 71);
			this.txtAlertKey.MaxLength = 32767;
			this.txtAlertKey.MaxLimt = "";
			this.txtAlertKey.MinLimt = "";
			this.txtAlertKey.Multiline = false;
			this.txtAlertKey.Name = "txtAlertKey";
			this.txtAlertKey.ObjectNameDispVal = "";
			this.txtAlertKey.ObjectNameText = "AI3.ALERT_KEY";
			this.txtAlertKey.ObjectNameUnit = "";
			this.txtAlertKey.PasswordChar = '\0';
			this.txtAlertKey.ReadOnly = false;
			this.txtAlertKey.RegisterStatusText = false;
			this.txtAlertKey.RegisterStatusUnit = false;
			this.txtAlertKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAlertKey.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtAlertKey.SetPrecision = 0;
			this.txtAlertKey.ShowIcon = true;
			this.txtAlertKey.Size = new System.Drawing.Size(334, 20);
			this.txtAlertKey.SuppressResize = true;
			this.txtAlertKey.TabIndex = 3;
			this.txtAlertKey.Tag = "1";
			this.txtAlertKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAlertKey.TextWidth = CONTROL_WIDTH;
			this.txtAlertKey.ToolTipIcon = null;
			this.txtAlertKey.ToolTipText = "";
			this.txtAlertKey.UnitTextId = "";
			this.txtAlertKey.UseSystemPasswordChar = false;
			this.txtAlertKey.VisibleLabel = true;
			this.txtAlertKey.VisibleUnit = true;
			this.txtAlertKey.WidthLabel = 150;
			this.txtAlertKey.WidthUnit = 12;
			this.txtAlertKey.WordWrap = true;
			// 
			// txtStatergy
			// 
			this.txtStatergy.AcceptsReturn = false;
			this.txtStatergy.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtStatergy.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtStatergy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtStatergy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtStatergy.AutoSize = true;
			this.txtStatergy.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtStatergy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtStatergy.CaptionLabel = "Strategy";
			this.txtStatergy.CaptionUnit = null;
			this.txtStatergy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtStatergy.CycleTimeText = 0;
			this.txtStatergy.CycleTimeUnit = 0;
			this.txtStatergy.HideSelection = true;
			this.txtStatergy.LabelTextId = "FEX_Strategy";
			this.txtStatergy.LeftLabel = 0;
			this.txtStatergy.LeftText = 180;
			this.txtStatergy.LeftUnit = 321;
			this.txtStatergy.Lines = new string[0];
			this.txtStatergy.Location = new System.Drawing.Point(5, 71);
			this.txtStatergy.MaxLength = 32767;
			this.txtStatergy.MaxLimt = "";
			this.txtStatergy.MinLimt = "";
			this.txtStatergy.Multiline = false;
			this.txtStatergy.Name = "txtStatergy";
			this.txtStatergy.ObjectNameDispVal = "";
			this.txtStatergy.ObjectNameText = "AI3.STRATEGY";
			this.txtStatergy.ObjectNameUnit = "";
			this.txtStatergy.PasswordChar = '\0';
			this.txtStatergy.ReadOnly = false;
			this.txtStatergy.RegisterStatusText = false;
			this.txtStatergy.RegisterStatusUnit = false;
			this.txtStatergy.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtStatergy.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtStatergy.SetPrecision = 0;
			this.txtStatergy.ShowIcon = true;
			this.txtStatergy.Size = new System.Drawing.Size(354, 20);
			this.txtStatergy.SuppressResize = true;
			this.txtStatergy.TabIndex = 2;
			this.txtStatergy.Tag = "1";
			this.txtStatergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtStatergy.TextWidth = CONTROL_WIDTH;
			this.txtStatergy.ToolTipIcon = null;
			this.txtStatergy.ToolTipText = "";
			this.txtStatergy.UnitTextId = "";
			this.txtStatergy.UseSystemPasswordChar = false;
			this.txtStatergy.VisibleLabel = true;
			this.txtStatergy.VisibleUnit = true;
			this.txtStatergy.WidthLabel = 150;
			this.txtStatergy.WidthUnit = 31;
			this.txtStatergy.WordWrap = true;
			// 
			// txTag
			// 
			this.txTag.AcceptsReturn = false;
			this.txTag.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txTag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txTag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txTag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txTag.AutoSize = true;
			this.txTag.BackColorControl = System.Drawing.SystemColors.Window;
			this.txTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txTag.CaptionLabel = "TAG";
			this.txTag.CaptionUnit = null;
			this.txTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txTag.CycleTimeText = 0;
			this.txTag.CycleTimeUnit = 0;
			this.txTag.HideSelection = true;
			this.txTag.LabelTextId = "FEX_TAG";
			this.txTag.LeftLabel = 0;
			this.txTag.LeftText = 180;
			this.txTag.LeftUnit = 746;
			this.txTag.Lines = new string[0];
			this.txTag.Location = new System.Drawing.Point(5, 43);
			this.txTag.MaxLength = 32767;
			this.txTag.MaxLimt = "";
			this.txTag.MinLimt = "";
			this.txTag.Multiline = false;
			this.txTag.Name = "txTag";
			this.txTag.ObjectNameDispVal = "";
			this.txTag.ObjectNameText = "AI3.TAG_DESC";
			this.txTag.ObjectNameUnit = "";
			this.txTag.PasswordChar = '\0';
			this.txTag.ReadOnly = false;
			this.txTag.RegisterStatusText = false;
			this.txTag.RegisterStatusUnit = false;
			this.txTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txTag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txTag.SetPrecision = 0;
			this.txTag.ShowIcon = true;
			this.txTag.Size = new System.Drawing.Size(756, 20);
			this.txTag.SuppressResize = true;
			this.txTag.TabIndex = 1;
			this.txTag.Tag = "1";
			this.txTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txTag.TextWidth = 560;
			this.txTag.ToolTipIcon = null;
			this.txTag.ToolTipText = "";
			this.txTag.UnitTextId = "";
			this.txTag.UseSystemPasswordChar = false;
			this.txTag.VisibleLabel = true;
			this.txTag.VisibleUnit = true;
			this.txTag.WidthLabel = 150;
			this.txTag.WidthUnit = 10;
			this.txTag.WordWrap = true;
			// 
			// txtSRCounter
			// 
			this.txtSRCounter.AcceptsReturn = false;
			this.txtSRCounter.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSRCounter.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSRCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSRCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSRCounter.AutoSize = true;
			this.txtSRCounter.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSRCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSRCounter.CaptionLabel = "Static Revision Counter";
			this.txtSRCounter.CaptionUnit = null;
			this.txtSRCounter.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSRCounter.CycleTimeText = 0;
			this.txtSRCounter.CycleTimeUnit = 0;
			this.txtSRCounter.HideSelection = true;
			this.txtSRCounter.LabelTextId = "FEX_StaticRevisionCounter";
			this.txtSRCounter.LeftLabel = 0;
			this.txtSRCounter.LeftText = 180;
			this.txtSRCounter.LeftUnit = 321;
			this.txtSRCounter.Lines = new string[0];
			this.txtSRCounter.Location = new System.Drawing.Point(5, 15);
			this.txtSRCounter.MaxLength = 32767;
			this.txtSRCounter.MaxLimt = "";
			this.txtSRCounter.MinLimt = "";
			this.txtSRCounter.Multiline = false;
			this.txtSRCounter.Name = "txtSRCounter";
			this.txtSRCounter.ObjectNameDispVal = "";
			this.txtSRCounter.ObjectNameText = "AI3.ST_REV_TEMP";
			this.txtSRCounter.ObjectNameUnit = "";
			this.txtSRCounter.PasswordChar = '\0';
			this.txtSRCounter.ReadOnly = false;
			this.txtSRCounter.RegisterStatusText = false;
			this.txtSRCounter.RegisterStatusUnit = false;
			this.txtSRCounter.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSRCounter.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtSRCounter.SetPrecision = 0;
			this.txtSRCounter.ShowIcon = true;
			this.txtSRCounter.Size = new System.Drawing.Size(357, 20);
			this.txtSRCounter.SuppressResize = true;
			this.txtSRCounter.TabIndex = 0;
			this.txtSRCounter.TabStop = false;
			this.txtSRCounter.Tag = "0";
			this.txtSRCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSRCounter.TextWidth = CONTROL_WIDTH;
			this.txtSRCounter.ToolTipIcon = null;
			this.txtSRCounter.ToolTipText = "";
			this.txtSRCounter.UnitTextId = "";
			this.txtSRCounter.UseSystemPasswordChar = false;
			this.txtSRCounter.VisibleLabel = true;
			this.txtSRCounter.VisibleUnit = true;
			this.txtSRCounter.WidthLabel = 150;
			this.txtSRCounter.WidthUnit = 35;
			this.txtSRCounter.WordWrap = true;
			// 
			// grpMode
			// 
			this.grpMode.Controls.Add(this.cboTargetMode);
			this.grpMode.Controls.Add(this.cboNormalMode);
			this.grpMode.Controls.Add(this.cboActualMode);
			this.grpMode.Location = new System.Drawing.Point(18, 122);
			this.grpMode.Name = "grpMode";
			this.grpMode.Size = new System.Drawing.Size(857, 81);
			this.grpMode.TabIndex = 1;
			this.grpMode.TabStop = false;
			this.grpMode.Text = "FEX_Mode";
			// 
			// cboTargetMode
			// 
			this.cboTargetMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboTargetMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboTargetMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboTargetMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTargetMode.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboTargetMode.CaptionLabel = "Target Mode";
			this.cboTargetMode.CaptionUnit = null;
			this.cboTargetMode.ComboWidth = 298;
			this.cboTargetMode.CycleTimeCombo = 0;
			this.cboTargetMode.DataSource = null;
			this.cboTargetMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboTargetMode.DropDownHeight = 106;
			this.cboTargetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTargetMode.DropDownWidth = 100;
			this.cboTargetMode.Editable = true;
			this.cboTargetMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboTargetMode.FormatInfo = null;
			this.cboTargetMode.FormattingEnabled = true;
			this.cboTargetMode.IntegralHeight = true;
			this.cboTargetMode.ItemHeight = 13;
			this.cboTargetMode.LabelTextId = "FEX_TargetMode";
			this.cboTargetMode.LeftCombo = 180;
			this.cboTargetMode.LeftLabel = 0;
			this.cboTargetMode.LeftUnit = 484;
			this.cboTargetMode.Location = new System.Drawing.Point(5, 15);
			this.cboTargetMode.Margin = new System.Windows.Forms.Padding(0);
			this.cboTargetMode.MaxDropDownItems = 8;
			this.cboTargetMode.MaxLength = 0;
			this.cboTargetMode.Name = "cboTargetMode";
			this.cboTargetMode.ObjectNameCombo = "AI3.PARAMETERIZE_TARGET_MODE";
			this.cboTargetMode.ObjectNameUnit = "";
			this.cboTargetMode.RegisterStatusCombo = false;
			this.cboTargetMode.RegisterStatusUnit = false;
			this.cboTargetMode.SelectedIndex = -1;
			this.cboTargetMode.SelectedItem = null;
			this.cboTargetMode.SelectedValue = null;
			this.cboTargetMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NOITEMS;
			this.cboTargetMode.ShowIcon = true;
			this.cboTargetMode.Size = new System.Drawing.Size(478, 21);
			this.cboTargetMode.Sorted = false;
			this.cboTargetMode.SuppressResize = true;
			this.cboTargetMode.TabIndex = 4;
			this.cboTargetMode.Tag = "1";
			this.cboTargetMode.ToolTipIcon = null;
			this.cboTargetMode.ToolTipText = "";
			this.cboTargetMode.UnitTextId = "";
			this.cboTargetMode.VisibleLabel = true;
			this.cboTargetMode.VisibleUnit = false;
			this.cboTargetMode.WidthLabel = 150;
			this.cboTargetMode.WidthUnit = 44;
			// 
			// cboNormalMode
			// 
			this.cboNormalMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboNormalMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboNormalMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboNormalMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboNormalMode.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboNormalMode.CaptionLabel = "Normal Mode";
			this.cboNormalMode.CaptionUnit = null;
			this.cboNormalMode.ComboWidth = 298;
			this.cboNormalMode.CycleTimeCombo = 0;
			this.cboNormalMode.DataSource = null;
			this.cboNormalMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboNormalMode.DropDownHeight = 106;
			this.cboNormalMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNormalMode.DropDownWidth = 100;
			this.cboNormalMode.Editable = true;
			this.cboNormalMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboNormalMode.FormatInfo = null;
			this.cboNormalMode.FormattingEnabled = true;
			this.cboNormalMode.IntegralHeight = true;
			this.cboNormalMode.ItemHeight = 13;
			this.cboNormalMode.LabelTextId = "FEX_NormalMode";
			this.cboNormalMode.LeftCombo = 180;
			this.cboNormalMode.LeftLabel = 0;
			this.cboNormalMode.LeftUnit = 484;
			this.cboNormalMode.Location = new System.Drawing.Point(5, 43);
			this.cboNormalMode.Margin = new System.Windows.Forms.Padding(0);
			this.cboNormalMode.MaxDropDownItems = 8;
			this.cboNormalMode.MaxLength = 0;
			this.cboNormalMode.Name = "cboNormalMode";
			this.cboNormalMode.ObjectNameCombo = "AI3.MODE_BLK.NORMAL";
			this.cboNormalMode.ObjectNameUnit = "";
			this.cboNormalMode.RegisterStatusCombo = false;
			this.cboNormalMode.RegisterStatusUnit = false;
			this.cboNormalMode.SelectedIndex = -1;
			this.cboNormalMode.SelectedItem = null;
			this.cboNormalMode.SelectedValue = null;
			this.cboNormalMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NOITEMS;
			this.cboNormalMode.ShowIcon = true;
			this.cboNormalMode.Size = new System.Drawing.Size(478, 21);
			this.cboNormalMode.Sorted = false;
			this.cboNormalMode.SuppressResize = true;
			this.cboNormalMode.TabIndex = 6;
			this.cboNormalMode.TabStop = false;
			this.cboNormalMode.Tag = "1";
			this.cboNormalMode.ToolTipIcon = null;
			this.cboNormalMode.ToolTipText = "";
			this.cboNormalMode.UnitTextId = "";
			this.cboNormalMode.VisibleLabel = true;
			this.cboNormalMode.VisibleUnit = false;
			this.cboNormalMode.WidthLabel = 150;
			this.cboNormalMode.WidthUnit = 44;
			// 
			// cboActualMode
			// 
			this.cboActualMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboActualMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboActualMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboActualMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboActualMode.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboActualMode.CaptionLabel = "Actual Mode";
			this.cboActualMode.CaptionUnit = null;
			this.cboActualMode.ComboWidth = 294;
			this.cboActualMode.CycleTimeCombo = 0;
			this.cboActualMode.DataSource = null;
			this.cboActualMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboActualMode.DropDownHeight = 106;
			this.cboActualMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboActualMode.DropDownWidth = 100;
			this.cboActualMode.Editable = true;
			this.cboActualMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboActualMode.FormatInfo = null;
			this.cboActualMode.FormattingEnabled = true;
			this.cboActualMode.IntegralHeight = true;
			this.cboActualMode.ItemHeight = 13;
			this.cboActualMode.LabelTextId = "FEX_ActualMode";
			this.cboActualMode.LeftCombo = 180;
			this.cboActualMode.LeftLabel = 0;
			this.cboActualMode.LeftUnit = 480;
			this.cboActualMode.Location = new System.Drawing.Point(430, 15);
			this.cboActualMode.Margin = new System.Windows.Forms.Padding(0);
			this.cboActualMode.MaxDropDownItems = 8;
			this.cboActualMode.MaxLength = 0;
			this.cboActualMode.Name = "cboActualMode";
			this.cboActualMode.ObjectNameCombo = "AI3.MODE_BLK.ACTUAL_TEMP";
			this.cboActualMode.ObjectNameUnit = "";
			this.cboActualMode.RegisterStatusCombo = false;
			this.cboActualMode.RegisterStatusUnit = false;
			this.cboActualMode.SelectedIndex = -1;
			this.cboActualMode.SelectedItem = null;
			this.cboActualMode.SelectedValue = null;
			this.cboActualMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NOITEMS;
			this.cboActualMode.ShowIcon = true;
			this.cboActualMode.Size = new System.Drawing.Size(474, 21);
			this.cboActualMode.Sorted = false;
			this.cboActualMode.SuppressResize = true;
			this.cboActualMode.TabIndex = 5;
			this.cboActualMode.TabStop = false;
			this.cboActualMode.Tag = "1";
			this.cboActualMode.ToolTipIcon = null;
			this.cboActualMode.ToolTipText = "";
			this.cboActualMode.UnitTextId = "";
			this.cboActualMode.VisibleLabel = true;
			this.cboActualMode.VisibleUnit = false;
			this.cboActualMode.WidthLabel = 150;
			this.cboActualMode.WidthUnit = 43;
			// 
			// grpScaling
			// 
			this.grpScaling.Controls.Add(this.lblOutScaleTo);
			this.grpScaling.Controls.Add(this.lblOutScaleFrom);
			this.grpScaling.Controls.Add(this.txtFilter);
			this.grpScaling.Controls.Add(this.txtInScaleTo);
			this.grpScaling.Controls.Add(this.txtOutScaleTo);
			this.grpScaling.Controls.Add(this.txtOutScaleFrom);
			this.grpScaling.Controls.Add(this.txtInScaleFrom);
			this.grpScaling.Location = new System.Drawing.Point(18, 261);
			this.grpScaling.Name = "grpScaling";
			this.grpScaling.Size = new System.Drawing.Size(857, 106);
			this.grpScaling.TabIndex = 3;
			this.grpScaling.TabStop = false;
			this.grpScaling.Text = "FEX_Scaling";
			// 
			// lblOutScaleTo
			// 
			this.lblOutScaleTo.Caption = "dtgLabel3";
			this.lblOutScaleTo.LabelTextID = "";
			this.lblOutScaleTo.Location = new System.Drawing.Point(751, 43);
			this.lblOutScaleTo.Name = "lblOutScaleTo";
			this.lblOutScaleTo.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.lblOutScaleTo.SetPrecision = 0;
			this.lblOutScaleTo.Size = new System.Drawing.Size(92, 13);
			this.lblOutScaleTo.TabIndex = 24;
			this.lblOutScaleTo.Text = "dtgLabel3";
			this.lblOutScaleTo.ToolTipTextID = "";
			// 
			// lblOutScaleFrom
			// 
			this.lblOutScaleFrom.Caption = "dtgLabel3";
			this.lblOutScaleFrom.LabelTextID = "";
			this.lblOutScaleFrom.Location = new System.Drawing.Point(326, 43);
			this.lblOutScaleFrom.Name = "lblOutScaleFrom";
			this.lblOutScaleFrom.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.lblOutScaleFrom.SetPrecision = 0;
			this.lblOutScaleFrom.Size = new System.Drawing.Size(92, 13);
			this.lblOutScaleFrom.TabIndex = 23;
			this.lblOutScaleFrom.Text = "dtgLabel3";
			this.lblOutScaleFrom.ToolTipTextID = "";
			// 
			// txtFilter
			// 
			this.txtFilter.AcceptsReturn = false;
			this.txtFilter.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtFilter.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtFilter.AutoSize = true;
			this.txtFilter.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFilter.CaptionLabel = "Filter";
			this.txtFilter.CaptionUnit = "s";
			this.txtFilter.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtFilter.CycleTimeText = 0;
			this.txtFilter.CycleTimeUnit = 0;
			this.txtFilter.HideSelection = true;
			this.txtFilter.LabelTextId = "FEX_Filter";
			this.txtFilter.LeftLabel = 0;
			this.txtFilter.LeftText = 180;
			this.txtFilter.LeftUnit = 321;
			this.txtFilter.Lines = new string[0];
			this.txtFilter.Location = new System.Drawing.Point(5, 71);
			this.txtFilter.MaxLength = 32767;
			this.txtFilter.MaxLimt = "";
			this.txtFilter.MinLimt = "";
			this.txtFilter.Multiline = false;
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.ObjectNameDispVal = "";
			this.txtFilter.ObjectNameText = "AI3.PV_FTIME";
			this.txtFilter.ObjectNameUnit = "";
			this.txtFilter.PasswordChar = '\0';
			this.txtFilter.ReadOnly = false;
			this.txtFilter.RegisterStatusText = false;
			this.txtFilter.RegisterStatusUnit = false;
			this.txtFilter.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtFilter.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtFilter.SetPrecision = 2;
			this.txtFilter.ShowIcon = true;
			this.txtFilter.Size = new System.Drawing.Size(352, 20);
			this.txtFilter.SuppressResize = true;
			this.txtFilter.TabIndex = 13;
			this.txtFilter.Tag = "1";
			this.txtFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFilter.TextWidth = CONTROL_WIDTH;
			this.txtFilter.ToolTipIcon = null;
			this.txtFilter.ToolTipText = "";
			this.txtFilter.UnitTextId = "TIME_SECONDS";
			this.txtFilter.UseSystemPasswordChar = false;
			this.txtFilter.VisibleLabel = true;
			this.txtFilter.VisibleUnit = true;
			this.txtFilter.WidthLabel = 150;
			this.txtFilter.WidthUnit = 30;
			this.txtFilter.WordWrap = true;
			// 
			// txtInScaleTo
			// 
			this.txtInScaleTo.AcceptsReturn = false;
			this.txtInScaleTo.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtInScaleTo.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtInScaleTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtInScaleTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtInScaleTo.AutoSize = true;
			this.txtInScaleTo.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtInScaleTo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtInScaleTo.CaptionLabel = "In Scale (To)";
			this.txtInScaleTo.CaptionUnit = null;
			this.txtInScaleTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtInScaleTo.CycleTimeText = 0;
			this.txtInScaleTo.CycleTimeUnit = 0;
			this.txtInScaleTo.HideSelection = true;
			this.txtInScaleTo.LabelTextId = "FEX_InScaleTo";
			this.txtInScaleTo.LeftLabel = 0;
			this.txtInScaleTo.LeftText = 180;
			this.txtInScaleTo.LeftUnit = 321;
			this.txtInScaleTo.Lines = new string[0];
			this.txtInScaleTo.Location = new System.Drawing.Point(430, 15);
			this.txtInScaleTo.MaxLength = 32767;
			this.txtInScaleTo.MaxLimt = "";
			this.txtInScaleTo.MinLimt = "";
			this.txtInScaleTo.Multiline = false;
			this.txtInScaleTo.Name = "txtInScaleTo";
			this.txtInScaleTo.ObjectNameDispVal = "";
			this.txtInScaleTo.ObjectNameText = "AI3.PV_SCALE.EU_at_100";
			this.txtInScaleTo.ObjectNameUnit = "TB3.VOLUME_AND_PULSE_UNIT";
			this.txtInScaleTo.PasswordChar = '\0';
			this.txtInScaleTo.ReadOnly = false;
			this.txtInScaleTo.RegisterStatusText = false;
			this.txtInScaleTo.RegisterStatusUnit = false;
			this.txtInScaleTo.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtInScaleTo.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtInScaleTo.SetPrecision = 0;
			this.txtInScaleTo.ShowIcon = true;
			this.txtInScaleTo.Size = new System.Drawing.Size(422, 20);
			this.txtInScaleTo.SuppressResize = true;
			this.txtInScaleTo.TabIndex = 10;
			this.txtInScaleTo.Tag = "1";
			this.txtInScaleTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInScaleTo.TextWidth = CONTROL_WIDTH;
			this.txtInScaleTo.ToolTipIcon = null;
			this.txtInScaleTo.ToolTipText = "";
			this.txtInScaleTo.UnitTextId = "";
			this.txtInScaleTo.UseSystemPasswordChar = false;
			this.txtInScaleTo.VisibleLabel = true;
			this.txtInScaleTo.VisibleUnit = true;
			this.txtInScaleTo.WidthLabel = 150;
			this.txtInScaleTo.WidthUnit = 100;
			this.txtInScaleTo.WordWrap = true;
			// 
			// txtOutScaleTo
			// 
			this.txtOutScaleTo.AcceptsReturn = false;
			this.txtOutScaleTo.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtOutScaleTo.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtOutScaleTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtOutScaleTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtOutScaleTo.AutoSize = true;
			this.txtOutScaleTo.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtOutScaleTo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtOutScaleTo.CaptionLabel = "Out Scale (To)";
			this.txtOutScaleTo.CaptionUnit = null;
			this.txtOutScaleTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtOutScaleTo.CycleTimeText = 0;
			this.txtOutScaleTo.CycleTimeUnit = 0;
			this.txtOutScaleTo.HideSelection = true;
			this.txtOutScaleTo.LabelTextId = "FEX_OutScaleTo";
			this.txtOutScaleTo.LeftLabel = 0;
			this.txtOutScaleTo.LeftText = 180;
			this.txtOutScaleTo.LeftUnit = 321;
			this.txtOutScaleTo.Lines = new string[0];
			this.txtOutScaleTo.Location = new System.Drawing.Point(430, 43);
			this.txtOutScaleTo.MaxLength = 32767;
			this.txtOutScaleTo.MaxLimt = "";
			this.txtOutScaleTo.MinLimt = "";
			this.txtOutScaleTo.Multiline = false;
			this.txtOutScaleTo.Name = "txtOutScaleTo";
			this.txtOutScaleTo.ObjectNameDispVal = "";
			this.txtOutScaleTo.ObjectNameText = "AI3.OUT_SCALE.EU_at_100";
			this.txtOutScaleTo.ObjectNameUnit = "";
			this.txtOutScaleTo.PasswordChar = '\0';
			this.txtOutScaleTo.ReadOnly = false;
			this.txtOutScaleTo.RegisterStatusText = false;
			this.txtOutScaleTo.RegisterStatusUnit = false;
			this.txtOutScaleTo.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtOutScaleTo.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtOutScaleTo.SetPrecision = 0;
			this.txtOutScaleTo.ShowIcon = true;
			this.txtOutScaleTo.Size = new System.Drawing.Size(322, 20);
			this.txtOutScaleTo.SuppressResize = true;
			this.txtOutScaleTo.TabIndex = 12;
			this.txtOutScaleTo.Tag = "1";
			this.txtOutScaleTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOutScaleTo.TextWidth = CONTROL_WIDTH;
			this.txtOutScaleTo.ToolTipIcon = null;
			this.txtOutScaleTo.ToolTipText = "";
			this.txtOutScaleTo.UnitTextId = "";
			this.txtOutScaleTo.UseSystemPasswordChar = false;
			this.txtOutScaleTo.VisibleLabel = true;
			this.txtOutScaleTo.VisibleUnit = true;
			this.txtOutScaleTo.WidthLabel = 150;
			this.txtOutScaleTo.WidthUnit = 0;
			this.txtOutScaleTo.WordWrap = true;
			// 
			// txtOutScaleFrom
			// 
			this.txtOutScaleFrom.AcceptsReturn = false;
			this.txtOutScaleFrom.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtOutScaleFrom.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtOutScaleFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtOutScaleFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtOutScaleFrom.AutoSize = true;
			this.txtOutScaleFrom.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtOutScaleFrom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtOutScaleFrom.CaptionLabel = "Out Scale (From)";
			this.txtOutScaleFrom.CaptionUnit = null;
			this.txtOutScaleFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtOutScaleFrom.CycleTimeText = 0;
			this.txtOutScaleFrom.CycleTimeUnit = 0;
			this.txtOutScaleFrom.HideSelection = true;
			this.txtOutScaleFrom.LabelTextId = "FEX_OutScaleFrom";
			this.txtOutScaleFrom.LeftLabel = 0;
			this.txtOutScaleFrom.LeftText = 180;
			this.txtOutScaleFrom.LeftUnit = 321;
			this.txtOutScaleFrom.Lines = new string[0];
			this.txtOutScaleFrom.Location = new System.Drawing.Point(5, 43);
			this.txtOutScaleFrom.MaxLength = 32767;
			this.txtOutScaleFrom.MaxLimt = "";
			this.txtOutScaleFrom.MinLimt = "";
			this.txtOutScaleFrom.Multiline = false;
			this.txtOutScaleFrom.Name = "txtOutScaleFrom";
			this.txtOutScaleFrom.ObjectNameDispVal = "";
			this.txtOutScaleFrom.ObjectNameText = "AI3.OUT_SCALE.EU_at_0";
			this.txtOutScaleFrom.ObjectNameUnit = "";
			this.txtOutScaleFrom.PasswordChar = '\0';
			this.txtOutScaleFrom.ReadOnly = false;
			this.txtOutScaleFrom.RegisterStatusText = false;
			this.txtOutScaleFrom.RegisterStatusUnit = false;
			this.txtOutScaleFrom.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtOutScaleFrom.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtOutScaleFrom.SetPrecision = 0;
			this.txtOutScaleFrom.ShowIcon = true;
			this.txtOutScaleFrom.Size = new System.Drawing.Size(322, 20);
			this.txtOutScaleFrom.SuppressResize = true;
			this.txtOutScaleFrom.TabIndex = 11;
			this.txtOutScaleFrom.Tag = "1";
			this.txtOutScaleFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOutScaleFrom.TextWidth = CONTROL_WIDTH;
			this.txtOutScaleFrom.ToolTipIcon = null;
			this.txtOutScaleFrom.ToolTipText = "";
			this.txtOutScaleFrom.UnitTextId = "";
			this.txtOutScaleFrom.UseSystemPasswordChar = false;
			this.txtOutScaleFrom.VisibleLabel = true;
			this.txtOutScaleFrom.VisibleUnit = true;
			this.txtOutScaleFrom.WidthLabel = 150;
			this.txtOutScaleFrom.WidthUnit = 0;
			this.txtOutScaleFrom.WordWrap = true;
			// 
			// txtInScaleFrom
			// 
			this.txtInScaleFrom.AcceptsReturn = false;
			this.txtInScaleFrom.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtInScaleFrom.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtInScaleFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtInScaleFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtInScaleFrom.AutoSize = true;
			this.txtInScaleFrom.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtInScaleFrom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtInScaleFrom.CaptionLabel = "In Scale (From)";
			this.txtInScaleFrom.CaptionUnit = null;
			this.txtInScaleFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtInScaleFrom.CycleTimeText = 0;
			this.txtInScaleFrom.CycleTimeUnit = 0;
			this.txtInScaleFrom.HideSelection = true;
			this.txtInScaleFrom.LabelTextId = "FEX_InScaleFrom";
			this.txtInScaleFrom.LeftLabel = 0;
			this.txtInScaleFrom.LeftText = 180;
			this.txtInScaleFrom.LeftUnit = 321;
			this.txtInScaleFrom.Lines = new string[0];
			this.txtInScaleFrom.Location = new System.Drawing.Point(5, 15);
			this.txtInScaleFrom.MaxLength = 32767;
			this.txtInScaleFrom.MaxLimt = "";
			this.txtInScaleFrom.MinLimt = "";
			this.txtInScaleFrom.Multiline = false;
			this.txtInScaleFrom.Name = "txtInScaleFrom";
			this.txtInScaleFrom.ObjectNameDispVal = "";
			this.txtInScaleFrom.ObjectNameText = "AI3.PV_SCALE.EU_at_0";
			this.txtInScaleFrom.ObjectNameUnit = "TB3.VOLUME_AND_PULSE_UNIT";
			this.txtInScaleFrom.PasswordChar = '\0';
			this.txtInScaleFrom.ReadOnly = false;
			this.txtInScaleFrom.RegisterStatusText = false;
			this.txtInScaleFrom.RegisterStatusUnit = false;
			this.txtInScaleFrom.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtInScaleFrom.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtInScaleFrom.SetPrecision = 0;
			this.txtInScaleFrom.ShowIcon = true;
			this.txtInScaleFrom.Size = new System.Drawing.Size(422, 20);
			this.txtInScaleFrom.SuppressResize = true;
			this.txtInScaleFrom.TabIndex = 9;
			this.txtInScaleFrom.Tag = "1";
			this.txtInScaleFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInScaleFrom.TextWidth = CONTROL_WIDTH;
			this.txtInScaleFrom.ToolTipIcon = null;
			this.txtInScaleFrom.ToolTipText = "";
			this.txtInScaleFrom.UnitTextId = "";
			this.txtInScaleFrom.UseSystemPasswordChar = false;
			this.txtInScaleFrom.VisibleLabel = true;
			this.txtInScaleFrom.VisibleUnit = true;
			this.txtInScaleFrom.WidthLabel = 150;
			this.txtInScaleFrom.WidthUnit = 100;
			this.txtInScaleFrom.WordWrap = true;
			// 
			// cboUnit
			// 
			this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboUnit.CaptionLabel = "Unit";
			this.cboUnit.CaptionUnit = null;
			this.cboUnit.ComboWidth = 298;
			this.cboUnit.CycleTimeCombo = 0;
			this.cboUnit.DataSource = null;
			this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboUnit.DropDownHeight = 106;
			this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnit.DropDownWidth = 100;
			this.cboUnit.Editable = true;
			this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboUnit.FormatInfo = null;
			this.cboUnit.FormattingEnabled = true;
			this.cboUnit.IntegralHeight = true;
			this.cboUnit.ItemHeight = 13;
			this.cboUnit.LabelTextId = "FEX_Unit";
			this.cboUnit.LeftCombo = 180;
			this.cboUnit.LeftLabel = 0;
			this.cboUnit.LeftUnit = 484;
			this.cboUnit.Location = new System.Drawing.Point(5, 15);
			this.cboUnit.Margin = new System.Windows.Forms.Padding(0);
			this.cboUnit.MaxDropDownItems = 8;
			this.cboUnit.MaxLength = 0;
			this.cboUnit.Name = "cboUnit";
			this.cboUnit.ObjectNameCombo = "AI3.OUT_SCALE.Units_Index";
			this.cboUnit.ObjectNameUnit = "";
			this.cboUnit.RegisterStatusCombo = false;
			this.cboUnit.RegisterStatusUnit = false;
			this.cboUnit.SelectedIndex = -1;
			this.cboUnit.SelectedItem = null;
			this.cboUnit.SelectedValue = null;
			this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NOITEMS;
			this.cboUnit.ShowIcon = true;
			this.cboUnit.Size = new System.Drawing.Size(478, 21);
			this.cboUnit.Sorted = false;
			this.cboUnit.SuppressResize = true;
			this.cboUnit.TabIndex = 7;
			this.cboUnit.Tag = "1";
			this.cboUnit.ToolTipIcon = null;
			this.cboUnit.ToolTipText = "";
			this.cboUnit.UnitTextId = "";
			this.cboUnit.VisibleLabel = true;
			this.cboUnit.VisibleUnit = false;
			this.cboUnit.WidthLabel = 150;
			this.cboUnit.WidthUnit = 44;
			// 
			// grpFailSafe
			// 
			this.grpFailSafe.Controls.Add(this.lblValue);
			this.grpFailSafe.Controls.Add(this.txtValue);
			this.grpFailSafe.Controls.Add(this.cboType);
			this.grpFailSafe.Location = new System.Drawing.Point(18, 372);
			this.grpFailSafe.Name = "grpFailSafe";
			this.grpFailSafe.Size = new System.Drawing.Size(857, 52);
			this.grpFailSafe.TabIndex = 4;
			this.grpFailSafe.TabStop = false;
			this.grpFailSafe.Text = "FEX_FailSafe";
			// 
			// lblValue
			// 
			this.lblValue.Caption = "dtgLabel3";
			this.lblValue.LabelTextID = "";
			this.lblValue.Location = new System.Drawing.Point(751, 15);
			this.lblValue.Name = "lblValue";
			this.lblValue.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.lblValue.SetPrecision = 0;
			this.lblValue.Size = new System.Drawing.Size(92, 13);
			this.lblValue.TabIndex = 25;
			this.lblValue.Text = "dtgLabel3";
			this.lblValue.ToolTipTextID = "";
			// 
			// txtValue
			// 
			this.txtValue.AcceptsReturn = false;
			this.txtValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtValue.AutoSize = true;
			this.txtValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtValue.CaptionLabel = "Value";
			this.txtValue.CaptionUnit = null;
			this.txtValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtValue.CycleTimeText = 0;
			this.txtValue.CycleTimeUnit = 0;
			this.txtValue.HideSelection = true;
			this.txtValue.LabelTextId = "FEX_Value";
			this.txtValue.LeftLabel = 0;
			this.txtValue.LeftText = 180;
			this.txtValue.LeftUnit = 321;
			this.txtValue.Lines = new string[0];
			this.txtValue.Location = new System.Drawing.Point(430, 15);
			this.txtValue.MaxLength = 32767;
			this.txtValue.MaxLimt = "";
			this.txtValue.MinLimt = "";
			this.txtValue.Multiline = false;
			this.txtValue.Name = "txtValue";
			this.txtValue.ObjectNameDispVal = "";
			this.txtValue.ObjectNameText = "AI3.FSAFE_VALUE";
			this.txtValue.ObjectNameUnit = "";
			this.txtValue.PasswordChar = '\0';
			this.txtValue.ReadOnly = false;
			this.txtValue.RegisterStatusText = false;
			this.txtValue.RegisterStatusUnit = false;
			this.txtValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtValue.SetPrecision = 0;
			this.txtValue.ShowIcon = true;
			this.txtValue.Size = new System.Drawing.Size(322, 20);
			this.txtValue.SuppressResize = true;
			this.txtValue.TabIndex = 15;
			this.txtValue.Tag = "1";
			this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValue.TextWidth = CONTROL_WIDTH;
			this.txtValue.ToolTipIcon = null;
			this.txtValue.ToolTipText = "";
			this.txtValue.UnitTextId = "";
			this.txtValue.UseSystemPasswordChar = false;
			this.txtValue.VisibleLabel = true;
			this.txtValue.VisibleUnit = true;
			this.txtValue.WidthLabel = 150;
			this.txtValue.WidthUnit = 0;
			this.txtValue.WordWrap = true;
			// 
			// cboType
			// 
			this.cboType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboType.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboType.CaptionLabel = "Type";
			this.cboType.CaptionUnit = null;
			this.cboType.ComboWidth = 298;
			this.cboType.CycleTimeCombo = 0;
			this.cboType.DataSource = null;
			this.cboType.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboType.DropDownHeight = 106;
			this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboType.DropDownWidth = 100;
			this.cboType.Editable = true;
			this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboType.FormatInfo = null;
			this.cboType.FormattingEnabled = true;
			this.cboType.IntegralHeight = true;
			this.cboType.ItemHeight = 13;
			this.cboType.LabelTextId = "FEX_Type";
			this.cboType.LeftCombo = 180;
			this.cboType.LeftLabel = 0;
			this.cboType.LeftUnit = 484;
			this.cboType.Location = new System.Drawing.Point(5, 15);
			this.cboType.Margin = new System.Windows.Forms.Padding(0);
			this.cboType.MaxDropDownItems = 8;
			this.cboType.MaxLength = 0;
			this.cboType.Name = "cboType";
			this.cboType.ObjectNameCombo = "AI3.FSAFE_TYPE";
			this.cboType.ObjectNameUnit = "";
			this.cboType.RegisterStatusCombo = false;
			this.cboType.RegisterStatusUnit = false;
			this.cboType.SelectedIndex = -1;
			this.cboType.SelectedItem = null;
			this.cboType.SelectedValue = null;
			this.cboType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NOITEMS;
			this.cboType.ShowIcon = true;
			this.cboType.Size = new System.Drawing.Size(478, 21);
			this.cboType.Sorted = false;
			this.cboType.SuppressResize = true;
			this.cboType.TabIndex = 14;
			this.cboType.Tag = "1";
			this.cboType.ToolTipIcon = null;
			this.cboType.ToolTipText = "";
			this.cboType.UnitTextId = "";
			this.cboType.VisibleLabel = true;
			this.cboType.VisibleUnit = false;
			this.cboType.WidthLabel = 150;
			this.cboType.WidthUnit = 44;
			// 
			// grpLimits
			// 
			this.grpLimits.Controls.Add(this.lblLimitHysteresis);
			this.grpLimits.Controls.Add(this.lblUpperLimitWarning);
			this.grpLimits.Controls.Add(this.lblUpperLimitAlarm);
			this.grpLimits.Controls.Add(this.lblLowerLimitAlarm);
			this.grpLimits.Controls.Add(this.lblLowerLimitWarning);
			this.grpLimits.Controls.Add(this.txtLimitHysteresis);
			this.grpLimits.Controls.Add(this.txtLowerLimitAlarm);
			this.grpLimits.Controls.Add(this.txtUpperLimitAlarm);
			this.grpLimits.Controls.Add(this.txtLowerLimitWarning);
			this.grpLimits.Controls.Add(this.txtUpperLimitWarning);
			this.grpLimits.Controls.Add(this.dtgLabel1);
			this.grpLimits.Location = new System.Drawing.Point(18, 427);
			this.grpLimits.Name = "grpLimits";
			this.grpLimits.Size = new System.Drawing.Size(857, 108);
			this.grpLimits.TabIndex = 5;
			this.grpLimits.TabStop = false;
			this.grpLimits.Text = "FEX_Limits";
			// 
			// lblLimitHysteresis
			// 
			this.lblLimitHysteresis.Caption = "dtgLabel3";
			this.lblLimitHysteresis.LabelTextID = "";
			this.lblLimitHysteresis.Location = new System.Drawing.Point(326, 71);
			this.lblLimitHysteresis.Name = "lblLimitHysteresis";
			this.lblLimitHysteresis.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.lblLimitHysteresis.SetPrecision = 0;
			this.lblLimitHysteresis.Size = new System.Drawing.Size(92, 13);
			this.lblLimitHysteresis.TabIndex = 30;
			this.lblLimitHysteresis.Text = "dtgLabel3";
			this.lblLimitHysteresis.ToolTipTextID = "";
			// 
			// lblUpperLimitWarning
			// 
			this.lblUpperLimitWarning.Caption = "dtgLabel3";
			this.lblUpperLimitWarning.LabelTextID = "";
			this.lblUpperLimitWarning.Location = new System.Drawing.Point(326, 43);
			this.lblUpperLimitWarning.Name = "lblUpperLimitWarning";
			this.lblUpperLimitWarning.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.lblUpperLimitWarning.SetPrecision = 0;
			this.lblUpperLimitWarning.Size = new System.Drawing.Size(92, 13);
			this.lblUpperLimitWarning.TabIndex = 29;
			this.lblUpperLimitWarning.Text = "dtgLabel3";
			this.lblUpperLimitWarning.ToolTipTextID = "";
			// 
			// lblUpperLimitAlarm
			// 
			this.lblUpperLimitAlarm.Caption = "dtgLabel3";
			this.lblUpperLimitAlarm.LabelTextID = "";
			this.lblUpperLimitAlarm.Location = new System.Drawing.Point(751, 43);
			this.lblUpperLimitAlarm.Name = "lblUpperLimitAlarm";
			this.lblUpperLimitAlarm.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.lblUpperLimitAlarm.SetPrecision = 0;
			this.lblUpperLimitAlarm.Size = new System.Drawing.Size(92, 13);
			this.lblUpperLimitAlarm.TabIndex = 28;
			this.lblUpperLimitAlarm.Text = "dtgLabel3";
			this.lblUpperLimitAlarm.ToolTipTextID = "";
			// 
			// lblLowerLimitAlarm
			// 
			this.lblLowerLimitAlarm.Caption = "dtgLabel3";
			this.lblLowerLimitAlarm.LabelTextID = "";
			this.lblLowerLimitAlarm.Location = new System.Drawing.Point(751, 15);
			this.lblLowerLimitAlarm.Name = "lblLowerLimitAlarm";
			this.lblLowerLimitAlarm.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.lblLowerLimitAlarm.SetPrecision = 0;
			this.lblLowerLimitAlarm.Size = new System.Drawing.Size(92, 13);
			this.lblLowerLimitAlarm.TabIndex = 27;
			this.lblLowerLimitAlarm.Text = "dtgLabel3";
			this.lblLowerLimitAlarm.ToolTipTextID = "";
			// 
			// lblLowerLimitWarning
			// 
			this.lblLowerLimitWarning.Caption = "dtgLabel3";
			this.lblLowerLimitWarning.LabelTextID = "";
			this.lblLowerLimitWarning.Location = new System.Drawing.Point(326, 15);
			this.lblLowerLimitWarning.Name = "lblLowerLimitWarning";
			this.lblLowerLimitWarning.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.lblLowerLimitWarning.SetPrecision = 0;
			this.lblLowerLimitWarning.Size = new System.Drawing.Size(92, 13);
			this.lblLowerLimitWarning.TabIndex = 26;
			this.lblLowerLimitWarning.Text = "dtgLabel3";
			this.lblLowerLimitWarning.ToolTipTextID = "";
			// 
			// txtLimitHysteresis
			// 
			this.txtLimitHysteresis.AcceptsReturn = false;
			this.txtLimitHysteresis.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLimitHysteresis.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLimitHysteresis.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLimitHysteresis.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLimitHysteresis.AutoSize = true;
			this.txtLimitHysteresis.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLimitHysteresis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLimitHysteresis.CaptionLabel = "Limit Hysteresis";
			this.txtLimitHysteresis.CaptionUnit = null;
			this.txtLimitHysteresis.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLimitHysteresis.CycleTimeText = 0;
			this.txtLimitHysteresis.CycleTimeUnit = 0;
			this.txtLimitHysteresis.HideSelection = true;
			this.txtLimitHysteresis.LabelTextId = "FEX_LimitHysteresis";
			this.txtLimitHysteresis.LeftLabel = 0;
			this.txtLimitHysteresis.LeftText = 180;
			this.txtLimitHysteresis.LeftUnit = 321;
			this.txtLimitHysteresis.Lines = new string[0];
			this.txtLimitHysteresis.Location = new System.Drawing.Point(5, 71);
			this.txtLimitHysteresis.MaxLength = 32767;
			this.txtLimitHysteresis.MaxLimt = "";
			this.txtLimitHysteresis.MinLimt = "";
			this.txtLimitHysteresis.Multiline = false;
			this.txtLimitHysteresis.Name = "txtLimitHysteresis";
			this.txtLimitHysteresis.ObjectNameDispVal = "";
			this.txtLimitHysteresis.ObjectNameText = "AI3.ALARM_HYS";
			this.txtLimitHysteresis.ObjectNameUnit = "";
			this.txtLimitHysteresis.PasswordChar = '\0';
			this.txtLimitHysteresis.ReadOnly = false;
			this.txtLimitHysteresis.RegisterStatusText = false;
			this.txtLimitHysteresis.RegisterStatusUnit = false;
			this.txtLimitHysteresis.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLimitHysteresis.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtLimitHysteresis.SetPrecision = 0;
			this.txtLimitHysteresis.ShowIcon = true;
			this.txtLimitHysteresis.Size = new System.Drawing.Size(322, 20);
			this.txtLimitHysteresis.SuppressResize = true;
			this.txtLimitHysteresis.TabIndex = 20;
			this.txtLimitHysteresis.Tag = "1";
			this.txtLimitHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLimitHysteresis.TextWidth = CONTROL_WIDTH;
			this.txtLimitHysteresis.ToolTipIcon = null;
			this.txtLimitHysteresis.ToolTipText = "";
			this.txtLimitHysteresis.UnitTextId = "";
			this.txtLimitHysteresis.UseSystemPasswordChar = false;
			this.txtLimitHysteresis.VisibleLabel = true;
			this.txtLimitHysteresis.VisibleUnit = true;
			this.txtLimitHysteresis.WidthLabel = 150;
			this.txtLimitHysteresis.WidthUnit = 0;
			this.txtLimitHysteresis.WordWrap = true;
			// 
			// txtLowerLimitAlarm
			// 
			this.txtLowerLimitAlarm.AcceptsReturn = false;
			this.txtLowerLimitAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerLimitAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerLimitAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLowerLimitAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLowerLimitAlarm.AutoSize = true;
			this.txtLowerLimitAlarm.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLowerLimitAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLowerLimitAlarm.CaptionLabel = "Lower Limit Alarm";
			this.txtLowerLimitAlarm.CaptionUnit = null;
			this.txtLowerLimitAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerLimitAlarm.CycleTimeText = 0;
			this.txtLowerLimitAlarm.CycleTimeUnit = 0;
			this.txtLowerLimitAlarm.HideSelection = true;
			this.txtLowerLimitAlarm.LabelTextId = "FEX_LowerLimitAlarm";
			this.txtLowerLimitAlarm.LeftLabel = 0;
			this.txtLowerLimitAlarm.LeftText = 180;
			this.txtLowerLimitAlarm.LeftUnit = 321;
			this.txtLowerLimitAlarm.Lines = new string[0];
			this.txtLowerLimitAlarm.Location = new System.Drawing.Point(430, 15);
			this.txtLowerLimitAlarm.MaxLength = 32767;
			this.txtLowerLimitAlarm.MaxLimt = "";
			this.txtLowerLimitAlarm.MinLimt = "";
			this.txtLowerLimitAlarm.Multiline = false;
			this.txtLowerLimitAlarm.Name = "txtLowerLimitAlarm";
			this.txtLowerLimitAlarm.ObjectNameDispVal = "";
			this.txtLowerLimitAlarm.ObjectNameText = "AI3.LO_LO_LIM";
			this.txtLowerLimitAlarm.ObjectNameUnit = "";
			this.txtLowerLimitAlarm.PasswordChar = '\0';
			this.txtLowerLimitAlarm.ReadOnly = false;
			this.txtLowerLimitAlarm.RegisterStatusText = false;
			this.txtLowerLimitAlarm.RegisterStatusUnit = false;
			this.txtLowerLimitAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerLimitAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtLowerLimitAlarm.SetPrecision = 0;
			this.txtLowerLimitAlarm.ShowIcon = true;
			this.txtLowerLimitAlarm.Size = new System.Drawing.Size(322, 20);
			this.txtLowerLimitAlarm.SuppressResize = true;
			this.txtLowerLimitAlarm.TabIndex = 17;
			this.txtLowerLimitAlarm.Tag = "1";
			this.txtLowerLimitAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerLimitAlarm.TextWidth = CONTROL_WIDTH;
			this.txtLowerLimitAlarm.ToolTipIcon = null;
			this.txtLowerLimitAlarm.ToolTipText = "";
			this.txtLowerLimitAlarm.UnitTextId = "";
			this.txtLowerLimitAlarm.UseSystemPasswordChar = false;
			this.txtLowerLimitAlarm.VisibleLabel = true;
			this.txtLowerLimitAlarm.VisibleUnit = true;
			this.txtLowerLimitAlarm.WidthLabel = 150;
			this.txtLowerLimitAlarm.WidthUnit = 0;
			this.txtLowerLimitAlarm.WordWrap = true;
			// 
			// txtUpperLimitAlarm
			// 
			this.txtUpperLimitAlarm.AcceptsReturn = false;
			this.txtUpperLimitAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperLimitAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperLimitAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUpperLimitAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUpperLimitAlarm.AutoSize = true;
			this.txtUpperLimitAlarm.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUpperLimitAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUpperLimitAlarm.CaptionLabel = "Upper Limit Alarm";
			this.txtUpperLimitAlarm.CaptionUnit = null;
			this.txtUpperLimitAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUpperLimitAlarm.CycleTimeText = 0;
			this.txtUpperLimitAlarm.CycleTimeUnit = 0;
			this.txtUpperLimitAlarm.HideSelection = true;
			this.txtUpperLimitAlarm.LabelTextId = "FEX_UpperLimitAlarm";
			this.txtUpperLimitAlarm.LeftLabel = 0;
			this.txtUpperLimitAlarm.LeftText = 180;
			this.txtUpperLimitAlarm.LeftUnit = 321;
			this.txtUpperLimitAlarm.Lines = new string[0];
			this.txtUpperLimitAlarm.Location = new System.Drawing.Point(430, 43);
			this.txtUpperLimitAlarm.MaxLength = 32767;
			this.txtUpperLimitAlarm.MaxLimt = "";
			this.txtUpperLimitAlarm.MinLimt = "";
			this.txtUpperLimitAlarm.Multiline = false;
			this.txtUpperLimitAlarm.Name = "txtUpperLimitAlarm";
			this.txtUpperLimitAlarm.ObjectNameDispVal = "";
			this.txtUpperLimitAlarm.ObjectNameText = "AI3.HI_HI_LIM";
			this.txtUpperLimitAlarm.ObjectNameUnit = "";
			this.txtUpperLimitAlarm.PasswordChar = '\0';
			this.txtUpperLimitAlarm.ReadOnly = false;
			this.txtUpperLimitAlarm.RegisterStatusText = false;
			this.txtUpperLimitAlarm.RegisterStatusUnit = false;
			this.txtUpperLimitAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUpperLimitAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtUpperLimitAlarm.SetPrecision = 0;
			this.txtUpperLimitAlarm.ShowIcon = true;
			this.txtUpperLimitAlarm.Size = new System.Drawing.Size(322, 20);
			this.txtUpperLimitAlarm.SuppressResize = true;
			this.txtUpperLimitAlarm.TabIndex = 19;
			this.txtUpperLimitAlarm.Tag = "1";
			this.txtUpperLimitAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUpperLimitAlarm.TextWidth = CONTROL_WIDTH;
			this.txtUpperLimitAlarm.ToolTipIcon = null;
			this.txtUpperLimitAlarm.ToolTipText = "";
			this.txtUpperLimitAlarm.UnitTextId = "";
			this.txtUpperLimitAlarm.UseSystemPasswordChar = false;
			this.txtUpperLimitAlarm.VisibleLabel = true;
			this.txtUpperLimitAlarm.VisibleUnit = true;
			this.txtUpperLimitAlarm.WidthLabel = 150;
			this.txtUpperLimitAlarm.WidthUnit = 0;
			this.txtUpperLimitAlarm.WordWrap = true;
			// 
			// txtUpperLimitWarning
			// 
			this.txtUpperLimitWarning.AcceptsReturn = false;
			this.txtUpperLimitWarning.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperLimitWarning.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperLimitWarning.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUpperLimitWarning.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUpperLimitWarning.AutoSize = true;
			this.txtUpperLimitWarning.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUpperLimitWarning.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUpperLimitWarning.CaptionLabel = "Upper Limit Warning";
			this.txtUpperLimitWarning.CaptionUnit = null;
			this.txtUpperLimitWarning.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUpperLimitWarning.CycleTimeText = 0;
			this.txtUpperLimitWarning.CycleTimeUnit = 0;
			this.txtUpperLimitWarning.HideSelection = true;
			this.txtUpperLimitWarning.LabelTextId = "FEX_UpperLimitWarning";
			this.txtUpperLimitWarning.LeftLabel = 0;
			this.txtUpperLimitWarning.LeftText = 180;
			this.txtUpperLimitWarning.LeftUnit = 321;
			this.txtUpperLimitWarning.Lines = new string[0];
			this.txtUpperLimitWarning.Location = new System.Drawing.Point(5, 43);
			this.txtUpperLimitWarning.MaxLength = 32767;
			this.txtUpperLimitWarning.MaxLimt = "";
			this.txtUpperLimitWarning.MinLimt = "";
			this.txtUpperLimitWarning.Multiline = false;
			this.txtUpperLimitWarning.Name = "txtUpperLimitWarning";
			this.txtUpperLimitWarning.ObjectNameDispVal = "";
			this.txtUpperLimitWarning.ObjectNameText = "AI3.HI_LIM";
			this.txtUpperLimitWarning.ObjectNameUnit = "";
			this.txtUpperLimitWarning.PasswordChar = '\0';
			this.txtUpperLimitWarning.ReadOnly = false;
			this.txtUpperLimitWarning.RegisterStatusText = false;
			this.txtUpperLimitWarning.RegisterStatusUnit = false;
			this.txtUpperLimitWarning.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUpperLimitWarning.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtUpperLimitWarning.SetPrecision = 0;
			this.txtUpperLimitWarning.ShowIcon = true;
			this.txtUpperLimitWarning.Size = new System.Drawing.Size(322, 20);
			this.txtUpperLimitWarning.SuppressResize = true;
			this.txtUpperLimitWarning.TabIndex = 18;
			this.txtUpperLimitWarning.Tag = "1";
			this.txtUpperLimitWarning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUpperLimitWarning.TextWidth = CONTROL_WIDTH;
			this.txtUpperLimitWarning.ToolTipIcon = null;
			this.txtUpperLimitWarning.ToolTipText = "";
			this.txtUpperLimitWarning.UnitTextId = "";
			this.txtUpperLimitWarning.UseSystemPasswordChar = false;
			this.txtUpperLimitWarning.VisibleLabel = true;
			this.txtUpperLimitWarning.VisibleUnit = true;
			this.txtUpperLimitWarning.WidthLabel = 150;
			this.txtUpperLimitWarning.WidthUnit = 0;
			this.txtUpperLimitWarning.WordWrap = true;
			// 
			// txtLowerLimitWarning
			// 
			this.txtLowerLimitWarning.AcceptsReturn = false;
			this.txtLowerLimitWarning.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerLimitWarning.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerLimitWarning.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLowerLimitWarning.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLowerLimitWarning.AutoSize = true;
			this.txtLowerLimitWarning.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLowerLimitWarning.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLowerLimitWarning.CaptionLabel = "Lower Limit Warning";
			this.txtLowerLimitWarning.CaptionUnit = null;
			this.txtLowerLimitWarning.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerLimitWarning.CycleTimeText = 0;
			this.txtLowerLimitWarning.CycleTimeUnit = 0;
			this.txtLowerLimitWarning.HideSelection = true;
			this.txtLowerLimitWarning.LabelTextId = "FEX_LowerLimitWarning";
			this.txtLowerLimitWarning.LeftLabel = 0;
			this.txtLowerLimitWarning.LeftText = 180;
			this.txtLowerLimitWarning.LeftUnit = 321;
			this.txtLowerLimitWarning.Lines = new string[0];
			this.txtLowerLimitWarning.Location = new System.Drawing.Point(5, 15);
			this.txtLowerLimitWarning.MaxLength = 32767;
			this.txtLowerLimitWarning.MaxLimt = "";
			this.txtLowerLimitWarning.MinLimt = "";
			this.txtLowerLimitWarning.Multiline = false;
			this.txtLowerLimitWarning.Name = "txtLowerLimitWarning";
			this.txtLowerLimitWarning.ObjectNameDispVal = "";
			this.txtLowerLimitWarning.ObjectNameText = "AI3.LO_LIM";
			this.txtLowerLimitWarning.ObjectNameUnit = "";
			this.txtLowerLimitWarning.PasswordChar = '\0';
			this.txtLowerLimitWarning.ReadOnly = false;
			this.txtLowerLimitWarning.RegisterStatusText = false;
			this.txtLowerLimitWarning.RegisterStatusUnit = false;
			this.txtLowerLimitWarning.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerLimitWarning.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtLowerLimitWarning.SetPrecision = 0;
			this.txtLowerLimitWarning.ShowIcon = true;
			this.txtLowerLimitWarning.Size = new System.Drawing.Size(322, 20);
			this.txtLowerLimitWarning.SuppressResize = true;
			this.txtLowerLimitWarning.TabIndex = 16;
			this.txtLowerLimitWarning.Tag = "1";
			this.txtLowerLimitWarning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerLimitWarning.TextWidth = CONTROL_WIDTH;
			this.txtLowerLimitWarning.ToolTipIcon = null;
			this.txtLowerLimitWarning.ToolTipText = "";
			this.txtLowerLimitWarning.UnitTextId = "";
			this.txtLowerLimitWarning.UseSystemPasswordChar = false;
			this.txtLowerLimitWarning.VisibleLabel = true;
			this.txtLowerLimitWarning.VisibleUnit = true;
			this.txtLowerLimitWarning.WidthLabel = 150;
			this.txtLowerLimitWarning.WidthUnit = 0;
			this.txtLowerLimitWarning.WordWrap = true;
			// 
			// grpConfiguration
			// 
			this.grpConfiguration.Controls.Add(this.cboDecimalPoint);
			this.grpConfiguration.Location = new System.Drawing.Point(18, 538);
			this.grpConfiguration.Name = "grpConfiguration";
			this.grpConfiguration.Size = new System.Drawing.Size(857, 53);
			this.grpConfiguration.TabIndex = 6;
			this.grpConfiguration.TabStop = false;
			this.grpConfiguration.Text = "DTM_CONFIGURATION";
			// 
			// cboDecimalPoint
			// 
			this.cboDecimalPoint.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboDecimalPoint.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboDecimalPoint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboDecimalPoint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDecimalPoint.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboDecimalPoint.CaptionLabel = "Decimal Point";
			this.cboDecimalPoint.CaptionUnit = null;
			this.cboDecimalPoint.ComboWidth = 298;
			this.cboDecimalPoint.CycleTimeCombo = 0;
			this.cboDecimalPoint.DataSource = null;
			this.cboDecimalPoint.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboDecimalPoint.DropDownHeight = 106;
			this.cboDecimalPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDecimalPoint.DropDownWidth = 100;
			this.cboDecimalPoint.Editable = true;
			this.cboDecimalPoint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboDecimalPoint.FormatInfo = null;
			this.cboDecimalPoint.FormattingEnabled = true;
			this.cboDecimalPoint.IntegralHeight = true;
			this.cboDecimalPoint.ItemHeight = 13;
			this.cboDecimalPoint.LabelTextId = "FEX_DecimalPoint";
			this.cboDecimalPoint.LeftCombo = 180;
			this.cboDecimalPoint.LeftLabel = 0;
			this.cboDecimalPoint.LeftUnit = 484;
			this.cboDecimalPoint.Location = new System.Drawing.Point(5, 15);
			this.cboDecimalPoint.Margin = new System.Windows.Forms.Padding(0);
			this.cboDecimalPoint.MaxDropDownItems = 8;
			this.cboDecimalPoint.MaxLength = 0;
			this.cboDecimalPoint.Name = "cboDecimalPoint";
			this.cboDecimalPoint.ObjectNameCombo = "AI3.OUT_SCALE.Decimal_Point";
			this.cboDecimalPoint.ObjectNameUnit = "";
			this.cboDecimalPoint.RegisterStatusCombo = false;
			this.cboDecimalPoint.RegisterStatusUnit = false;
			this.cboDecimalPoint.SelectedIndex = -1;
			this.cboDecimalPoint.SelectedItem = null;
			this.cboDecimalPoint.SelectedValue = null;
			this.cboDecimalPoint.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NOITEMS;
			this.cboDecimalPoint.ShowIcon = true;
			this.cboDecimalPoint.Size = new System.Drawing.Size(478, 21);
			this.cboDecimalPoint.Sorted = false;
			this.cboDecimalPoint.SuppressResize = true;
			this.cboDecimalPoint.TabIndex = 21;
			this.cboDecimalPoint.Tag = "1";
			this.cboDecimalPoint.ToolTipIcon = null;
			this.cboDecimalPoint.ToolTipText = "";
			this.cboDecimalPoint.UnitTextId = "";
			this.cboDecimalPoint.VisibleLabel = true;
			this.cboDecimalPoint.VisibleUnit = false;
			this.cboDecimalPoint.WidthLabel = 150;
			this.cboDecimalPoint.WidthUnit = 44;
			// 
			// grpUnit
			// 
			this.grpUnit.Controls.Add(this.txtUnitText);
			this.grpUnit.Controls.Add(this.cboUnit);
			this.grpUnit.Location = new System.Drawing.Point(18, 206);
			this.grpUnit.Name = "grpUnit";
			this.grpUnit.Size = new System.Drawing.Size(857, 52);
			this.grpUnit.TabIndex = 2;
			this.grpUnit.TabStop = false;
			this.grpUnit.Text = "FEX_Unit";
			// 
			// txtUnitText
			// 
			this.txtUnitText.AcceptsReturn = false;
			this.txtUnitText.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUnitText.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUnitText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUnitText.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUnitText.AutoSize = true;
			this.txtUnitText.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUnitText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUnitText.CaptionLabel = "Unit Text";
			this.txtUnitText.CaptionUnit = null;
			this.txtUnitText.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUnitText.CycleTimeText = 0;
			this.txtUnitText.CycleTimeUnit = 0;
			this.txtUnitText.HideSelection = true;
			this.txtUnitText.LabelTextId = "FEX_UnitText";
			this.txtUnitText.LeftLabel = 0;
			this.txtUnitText.LeftText = 180;
			this.txtUnitText.LeftUnit = 321;
			this.txtUnitText.Lines = new string[0];
			this.txtUnitText.Location = new System.Drawing.Point(430, 15);
			this.txtUnitText.MaxLength = 32767;
			this.txtUnitText.MaxLimt = "";
			this.txtUnitText.MinLimt = "";
			this.txtUnitText.Multiline = false;
			this.txtUnitText.Name = "txtUnitText";
			this.txtUnitText.ObjectNameDispVal = "";
			this.txtUnitText.ObjectNameText = "AI3.OUT_UNIT_TEXT";
			this.txtUnitText.ObjectNameUnit = "";
			this.txtUnitText.PasswordChar = '\0';
			this.txtUnitText.ReadOnly = false;
			this.txtUnitText.RegisterStatusText = false;
			this.txtUnitText.RegisterStatusUnit = false;
			this.txtUnitText.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUnitText.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOITEMS;
			this.txtUnitText.SetPrecision = 0;
			this.txtUnitText.ShowIcon = true;
			this.txtUnitText.Size = new System.Drawing.Size(422, 20);
			this.txtUnitText.SuppressResize = true;
			this.txtUnitText.TabIndex = 8;
			this.txtUnitText.Tag = "1";
			this.txtUnitText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtUnitText.TextWidth = CONTROL_WIDTH;
			this.txtUnitText.ToolTipIcon = null;
			this.txtUnitText.ToolTipText = "";
			this.txtUnitText.UnitTextId = "";
			this.txtUnitText.UseSystemPasswordChar = false;
			this.txtUnitText.VisibleLabel = true;
			this.txtUnitText.VisibleUnit = true;
			this.txtUnitText.WidthLabel = 150;
			this.txtUnitText.WidthUnit = 100;
			this.txtUnitText.WordWrap = true;
			// 
			// dtgLabel1
			// 
			this.dtgLabel1.Caption = "dtgLabel3";
			this.dtgLabel1.LabelTextID = "";
			this.dtgLabel1.Location = new System.Drawing.Point(24, 50);
			this.dtgLabel1.Name = "dtgLabel1";
			this.dtgLabel1.ObjectNameLabel = "AI3.OUT_SCALE.Units_Index";
			this.dtgLabel1.SetPrecision = 0;
			this.dtgLabel1.Size = new System.Drawing.Size(92, 13);
			this.dtgLabel1.TabIndex = 31;
			this.dtgLabel1.Text = "dtgLabel3";
			this.dtgLabel1.ToolTipTextID = "";
			// 
			// Analog_Input_3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScrollMargin = new System.Drawing.Size(20, 20);
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.grpUnit);
			this.Controls.Add(this.grpConfiguration);
			this.Controls.Add(this.grpLimits);
			this.Controls.Add(this.grpFailSafe);
			this.Controls.Add(this.grpScaling);
			this.Controls.Add(this.grpMode);
			this.Controls.Add(this.grpBlockParameters);
			this.Name = "Analog_Input_3";
			this.Size = new System.Drawing.Size(902, 613);
			this.grpBlockParameters.ResumeLayout(false);
			this.grpBlockParameters.PerformLayout();
			this.grpMode.ResumeLayout(false);
			this.grpScaling.ResumeLayout(false);
			this.grpScaling.PerformLayout();
			this.grpFailSafe.ResumeLayout(false);
			this.grpFailSafe.PerformLayout();
			this.grpLimits.ResumeLayout(false);
			this.grpLimits.PerformLayout();
			this.grpConfiguration.ResumeLayout(false);
			this.grpUnit.ResumeLayout(false);
			this.grpUnit.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox grpBlockParameters;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlertKey;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStatergy;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txTag;
		/// <summary>
		/// Bound to the ST_REV_TEMP copy, not to the device value itself.
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSRCounter;
		private System.Windows.Forms.GroupBox grpMode;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboNormalMode;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode;
		private System.Windows.Forms.GroupBox grpScaling;
		/// <summary>
		/// Not touched by the decimal point rule.
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFilter;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnit;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtInScaleTo;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOutScaleTo;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOutScaleFrom;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtInScaleFrom;
		private System.Windows.Forms.GroupBox grpFailSafe;
		/// <summary>
		/// Enabled only while the fail-safe type is 0.
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtValue;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboType;
		private System.Windows.Forms.GroupBox grpLimits;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLimitHysteresis;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerLimitAlarm;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUpperLimitAlarm;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUpperLimitWarning;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerLimitWarning;
		private System.Windows.Forms.GroupBox grpConfiguration;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDecimalPoint;
		private System.Windows.Forms.GroupBox grpUnit;
		/// <summary>
		/// Enabled only while the textual unit definition is selected.
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUnitText;
		/// <summary>
		/// The nine DTGLabel fields from here down are the unit labels that RegisterWithNoUnit and
		/// RegisterWithUnit rebind as one set.
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGLabel lblOutScaleTo;
		private DRAVEVIO.DTM500.Library.DTGLabel lblOutScaleFrom;
		private DRAVEVIO.DTM500.Library.DTGLabel lblValue;
		private DRAVEVIO.DTM500.Library.DTGLabel lblLimitHysteresis;
		private DRAVEVIO.DTM500.Library.DTGLabel lblUpperLimitWarning;
		private DRAVEVIO.DTM500.Library.DTGLabel lblUpperLimitAlarm;
		private DRAVEVIO.DTM500.Library.DTGLabel lblLowerLimitAlarm;
		private DRAVEVIO.DTM500.Library.DTGLabel lblLowerLimitWarning;
		private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel1;

		#endregion
	}
}
