//==============================================================================================
//
// Project     : DTM Library
//
// File        : EasySetup.cs
//
// Title       : EasySetup view
//
// Description : View implementation EasySetup
//
//==============================================================================================

#region importing directives

using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;

#endregion

namespace FEX100DP
{
	/// <summary>
	/// FEX Easy Setup Formview
	/// </summary>
	public sealed class EasySetup : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region private data members
        /// <summary>
		/// Debugger reference.
		/// </summary>
		private DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
		/// <summary>
		/// View name.
		/// </summary>
        private string strComponentName = "FEX100 DP - EasySetup";

        /// <summary>
		/// SVItems reference.
		/// </summary>
		private DTGSVItems objSvItems = null;

        /// <summary>
        /// Always View reference.
        /// </summary>
        private IAlwaysView objAlwaysView = null;

		/// <summary>
		/// FDT manager reference.
		/// </summary>
		private IFDTManagerCallback objFDTManagerRef = null;

		/// <summary>
		/// Sequence manager reference.
		/// </summary>
		private DTGSequenceManager objSequenceManager = null;
        /// <summary>
        /// Diag manager reference.
        /// </summary>
        private IDlg objDlg = null;

		/// <summary>
		/// Dtg help.
		/// </summary>
		private IDlgHelp objHelp = null;
		/// <summary>
		/// IView reference.
		/// </summary>
		private IView objIView = null;
		/// <summary>
		/// Appletitemmanager interface reference
		/// </summary>
		private IAppletItemManager objAppItemManager = null;
        /// <summary>
        /// Invoke ID received as part of initialization.
        /// </summary>
		private string strInvokeID = null;
		/// <summary>
		/// Window display title.
		/// </summary>
		private string strDisplay = null;
		/// <summary>
		/// Flag to check if easy setup is launched.
		/// </summary>
        private bool blnIsLaunchedFromEasySetup = false;
        /// <summary>
        /// Mains frequency default value.
        /// </summary>
        private int intMainsFrequency = 1;
       
        /// <summary>
        /// Check if the device is connected or not.
        /// </summary>
        private bool blnConnected = false;
       
        /// <summary>
        /// If the reset button is clicked or not.
        /// </summary>
         private bool blnIsResetButtonClicked = false;

         /// <summary>
         /// Constant.
         /// </summary>
         private int CONTROL_WIDTH = 90;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The designer fields below are all created in InitializeComponent, so they are non-null
        /// from the constructor on; Cleanup later sets dtgCtrlItemHandler1 and timerEasySetup back
        /// to null.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden control (Visible is false in the designer) that links the bound controls to the
        /// applet item manager: registered in SetAppletItemManagRef and unregistered in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpSystem;
        private System.Windows.Forms.GroupBox grpDigitalOutput;
        /// <summary>
        /// Each DTG field control is tied to a device item through the ObjectNameText or
        /// ObjectNameCombo name assigned in InitializeComponent, such as "TB3.PULSE_WIDTH" for this
        /// one.
        /// </summary>
        private DTGLabelTextUnit txtPulseWidth;
        private DTGLblCmbUnit cboVolumeandPulseUnit;
        private DTGLblCmbUnit cboLanguage;
        private DTGLabelTextUnit txtPulsesperUnit;
        private DTGLabelTextUnit txtFullscaleFrequency;
        private System.Windows.Forms.GroupBox grpFlow;
        private DTGLblCmbUnit cboQFlowrateUnit;
        private DTGLabelTextUnit txtDamping;
        private DTGLabelTextUnit txtQmaxMax;
        private DTGLabelTextUnit txtQmaxMin;
        private DTGLabelTextUnit txtQmax;
        private System.Windows.Forms.GroupBox grpMainsFrequency;
        private DTGLblCmbUnit cboMainsFrequency;
        /// <summary>
        /// Shows the fixed wait after Reset. Its Maximum of 30 is also set in the designer and
        /// again in ShowProgressBar.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbrMainsFrequency;
        /// <summary>
        /// Created disabled in the designer. It is only turned on through EnableResetButton(true)
        /// when a mains frequency notification arrives.
        /// </summary>
        private System.Windows.Forms.Button btnReset;
        /// <summary>
        /// Created with the components container, so Dispose(bool) also disposes it unless Cleanup
        /// has already done so.
        /// </summary>
        private System.Windows.Forms.Timer timerEasySetup;
        #endregion
        #region public methods

        /// <summary>
        /// Constructor
        /// </summary>
		public EasySetup()
		{
			// Creates every control field. They are null until this returns, so nothing below may
			// come first.
			InitializeComponent();
			// Used only by onHelpRequested to open the help file.
			objHelp = new DlgHelp();
			// The F1 handler reads objSvItems, objDlg and objAlwaysView, which are set only by
			// Init and SetAppletItemManagRef.
			this.HelpRequested += new HelpEventHandler(onHelpRequested);
			// Must follow InitializeComponent, which creates the controls it sizes.
			InitControls();
		}
       
        /// <summary>
        /// Give the control their initial state.
        /// </summary>
        private void InitControls()
        {
            // Overrides the designer's combo width of 215. The text fields are already 90 in the
            // designer, so all fields end at one width.
            cboVolumeandPulseUnit.ComboWidth = CONTROL_WIDTH;
            cboQFlowrateUnit.ComboWidth = CONTROL_WIDTH;
            cboMainsFrequency.ComboWidth = CONTROL_WIDTH;
            txtPulsesperUnit.TextWidth = CONTROL_WIDTH;
            txtFullscaleFrequency.TextWidth = CONTROL_WIDTH;
            cboLanguage.ComboWidth = CONTROL_WIDTH;
            txtPulseWidth.TextWidth = CONTROL_WIDTH;
            txtQmax.TextWidth = CONTROL_WIDTH;
            txtQmaxMax.TextWidth = CONTROL_WIDTH;
            txtQmaxMin.TextWidth = CONTROL_WIDTH;
            txtDamping.TextWidth = CONTROL_WIDTH;

        }
        /// <summary>
        /// Register as a server for DTM COM in the Windows registry.
        /// </summary>
        /// <param name="type">Type.</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Without registry rights the SecurityException is swallowed, and registration ends
            // without the control keys.
            try
            {
                // Keys go under the class GUID in braces format ("B"), the form used in CLSID
                // paths.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                // Creates the "Control" subkey under the class's CLSID key, which marks the class
                // as an ActiveX control for COM containers.
                key.CreateSubKey("Control");
                // Lists the class under a component category given by its GUID, inside
                // "Implemented Categories".
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                // The default value of TypeLib is the type library GUID of the assembly, written
                // in the same braces format as the CLSID.
                key.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                System.Globalization.CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                key.CreateSubKey("Version").SetValue("", String.Format(invariantCulture, "{0}.{1}", version.Major, version.Minor));
                // Closes the CLSID key handle opened with write access above.
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
                //
                // The user lacks appropriate permissions to read .NET keys.
                //
            }
        }
        /// <summary>
        /// Clean-up code before releasing the reference of the object.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // A missing key raises ArgumentException, which is ignored, so unregistering a
                // type that was never registered succeeds.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                //
                // The user lacks appropriate permissions to read .NET keys.
                //
            }
            catch (ArgumentException)
            {
                //
                // Key was not found for deletion
                //
            }
        }
        /// <summary>
        /// Refresh Menu UI for Particular Culture
        /// </summary>
        private void RefreshUI()
        {
            // The title joins two resource strings, e.g. "<menu text> - <online text>".
            // objAlwaysView must be set, so this can only run after Init.
            strDisplay = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + " - " + objAlwaysView.LoadResString("FEX_Online");
            // The same joined string is kept in strDisplay as the window title.
            lblWindowName.Text = strDisplay;
			// Group and button captions are reloaded on every call, so they follow the current
			// culture each time CultureChanged fires.
			grpSystem.Text = objAlwaysView.LoadResString("FEX_System");
			grpDigitalOutput.Text = objAlwaysView.LoadResString("FEX_GrpName_grpDigitalOutput");
			grpFlow.Text = objAlwaysView.LoadResString("FEX_Flow");
			grpMainsFrequency.Text = objAlwaysView.LoadResString("FEX_MainsFrequency");
            btnReset.Text= objAlwaysView.LoadResString("FEX_Reset");
        }

        /// <summary>
        /// Handle the termination of the form.
        /// </summary>
        private void Cleanup()
        {
            // Cleanup can run twice, from Destroy and from PrepareToRelease. A second run throws
            // on the already nulled timer; the catch logs it and the finally finds objSvItems
            // already cleared.
            try
            {
                // UnRegister undoes the Register call made in SetAppletItemManagRef.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                // Stops any wait still running, so no Tick can reach the disposed view.
                timerEasySetup.Dispose();
                timerEasySetup = null;
                objFDTManagerRef = null;
                // The three uses of objAlwaysView must come before it is set to null two lines
                // down. If Init never set it, this throws and skips straight to the catch and
                // finally.
                objAlwaysView.CommunicationActive = false;
                // Removes the handler added in RegisterEvent, so the always view no longer calls
                // into this view.
                objAlwaysView.CultureChanged -= objAlwaysView_CultureChanged;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                objDlg = null;
            }
            catch (NullReferenceException exp)
            {
                // The exception is only logged as a warning. Execution continues in the finally
                // block.
                objDebugger.DTGTraceMessage(strComponentName, Severity.WARNING, "Exception:" + exp.Message + exp.StackTrace);
            }
            finally
            {
                // In finally so the view is unregistered and the items disposed even when an
                // earlier step threw.
                if (objSvItems != null)
                {
                    // The view is unregistered through objSvItems before the items are disposed,
                    // while the manager is still reachable through them.
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    // Nulling makes the finally block a no-op on later calls, and makes
                    // NotifyChanged return FAILED from now on.
                    objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Cleanup is not called here. The view is unregistered only through Destroy or
            // PrepareToRelease.
            if (disposing && (components != null))
            {
                // The container holds timerEasySetup, so this disposes the timer too when Cleanup
                // has not run.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private methods
        /// <summary>
        /// To set the properties of the progress bar.
        /// </summary>
        private void ShowProgressBar()
        {
            // One tick every 3000 ms. Together with the limit and step below, this sets the length
            // of the wait.
            timerEasySetup.Interval = 3000;
            // Subscribed anew on each Reset. The tick that ends the wait removes it again.
            timerEasySetup.Tick += timerEasySetup_Tick;
            // The limit 30 is repeated in ExecuteTimerTickMethod, which also adds 2 to Value
            // directly instead of using Step. Change these numbers together.
            pbrMainsFrequency.Maximum = 30;
            // Minimum and Value are set to 0, so every wait starts from an empty bar.
            pbrMainsFrequency.Minimum = 0;
            pbrMainsFrequency.Step = 2;
            pbrMainsFrequency.Value = 0;
            pbrMainsFrequency.Style = ProgressBarStyle.Blocks;
            pbrMainsFrequency.Show();
            // Started only after the bar is reset, so the first tick sees Value 0.
            timerEasySetup.Start();

        }

        /// <summary>
        /// To disable all the controls.
        /// </summary>
        private void DisableGUI()
        {
            // Locks every editable group while the mains frequency wait runs.
            grpDigitalOutput.Enabled = false;
            grpFlow.Enabled = false;
            grpSystem.Enabled = false;
            // This combo sits in grpMainsFrequency, which is not disabled as a whole, so it is
            // switched off on its own. The progress bar in the same group stays usable.
            cboMainsFrequency.Enabled = false;
            btnReset.Enabled = false;
        }

        /// <summary>
        /// To enable all the controls.
        /// </summary>
        private void EnableGUI()
        {
            // Restores the groups only. Field states set by the pulse-mode and MID status rules
            // are kept, and btnReset stays as it was.
            grpDigitalOutput.Enabled = true;
            // Counterpart of DisableGUI, called when the wait ends.
            grpFlow.Enabled = true;
            grpSystem.Enabled = true;
            cboMainsFrequency.Enabled = true;

        }

        /// <summary>
        /// Progress bar functionality on the basis of the Timer.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event argument.</param>
        void timerEasySetup_Tick(object sender, EventArgs e)
        {
            // A Windows Forms timer raises Tick on the UI thread, so the direct call is the branch
            // normally taken.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(ExecuteTimerTickMethod));
            else
                ExecuteTimerTickMethod();           
        }
        /// <summary>
        /// Timer.tick event.
        /// </summary>
        void ExecuteTimerTickMethod()
        {
            // Completes once the bar has reached 30. From 0 in steps of 2 that takes 15 ticks,
            // plus one more tick to see the limit. At 3000 ms per tick, that is about 48 seconds
            // after Reset.
            if (pbrMainsFrequency.Value >= 30)
            {
                // Emptied here as well as in ShowProgressBar, so the bar does not stay full after
                // the wait.
                pbrMainsFrequency.Value = 0;
                timerEasySetup.Enabled = false;
                // The handler is attached in ShowProgressBar on every Reset and detached only
                // here. Reset stays disabled in between, so one run never holds two subscriptions.
                timerEasySetup.Tick -= timerEasySetup_Tick;
                timerEasySetup.Stop();
                // btnReset is not re-enabled here. It comes back only when a TB1.MAINS_FREQUENCY
                // change notification arrives.
                EnableGUI();
                // blnConnected holds the state from the last &&private&&Connect notification
                // handled in NotifyChanged.
                if (!blnConnected)
                {
                    // The flag must be set before Connect. The Connect notification that reports
                    // CONNECTED is what starts the EasySetUp_Upload sequence and clears the flag
                    // again. When the device is still connected at this point, no upload sequence
                    // is started.
                    blnIsResetButtonClicked = true;
                    // This method runs from the timer tick on the UI thread, so the direct call
                    // below is the branch normally taken.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker oDelegate = delegate()
                        {
                            objSvItems.Connect("");
                        };
                        this.BeginInvoke(oDelegate);
                    }                    
                    else
                        objSvItems.Connect("");
                }
                // Writes back the mains frequency captured when Reset was clicked, so the item
                // ends the wait holding that value.
                FEXHelper.UpdateUIntSVDObject("TB1.MAINS_FREQUENCY", intMainsFrequency);
            }
            else
            {
                // Value must not pass Maximum. Starting at 0 and adding 2 gives 2, 4, … 30, which
                // hits the limit exactly, so an odd limit or another step would overshoot it.
                pbrMainsFrequency.Value += 2;
            }
          }
        /// <summary>
        /// Reset button click event.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Argument</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Click events come on the UI thread, so the direct call is the usual path.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(ExecuteResetButtonClickMethod));
            else
                ExecuteResetButtonClickMethod();
        }
        /// <summary>
        /// Reset Button click event.
        /// </summary>
        void ExecuteResetButtonClickMethod()
        {
            // CommunicationActive is held true only around the sequence start and is dropped
            // before the wait begins.
            objAlwaysView.CommunicationActive = true;
            //Read the value from GUI.
            intMainsFrequency = FEXHelper.GetUIntObjectValue("TB1.MAINS_FREQUENCY", false);
            // The read above comes first, so intMainsFrequency holds the value from before this
            // commit. ExecuteTimerTickMethod writes that value back when the wait ends.
            cboMainsFrequency.CommitParameterChange();        
            //Call the start method in the AlwaysView to initiate the sequence by name with the given name. 
            GeneralCodes eRetVal = objAlwaysView.StartSequence("NominalMainsFrequencyDownload", true);
            // Only success is logged. The GUI is locked and the progress wait runs whatever
            // StartSequence returns.
            if (eRetVal == GeneralCodes.OK)
            {
                // A return value other than OK leaves no log entry here.
                objDebugger.DTGDebugMessage( "Easy Setup",Severity.SUCCESS,"Sequence started successfully");
            } 
            // Dropped right after the sequence start, before the GUI is locked and the wait
            // begins.
            objAlwaysView.CommunicationActive = false;
            // This also disables btnReset, so Reset cannot start a second wait while one runs.
            DisableGUI();
            // Starts the timer-driven wait that ExecuteTimerTickMethod ends.
            ShowProgressBar();
            // The bar is enabled even though the other fields in its group are disabled.
            pbrMainsFrequency.Enabled = true;
        }
        /// <summary>
        /// Implementaion of Pulse mode business rule.
        /// </summary>
        private void ApplyPulseModeBusinessRule()
        {
            //Read from the SVObject.
            int iPmOldVal = FEXHelper.GetUIntObjectValue("TB3.PULSE_MODE",true);
            // Pulse mode 1 enables the full-scale frequency field and 0 the pulses-per-unit field.
            // Any other value leaves both fields as they are.
            if (iPmOldVal == 1)
            {
                // Only one of the two digital output fields can be edited at a time.
                txtFullscaleFrequency.Enabled = true;
                txtPulsesperUnit.Enabled = false;
            } 
            else if (iPmOldVal == 0)
            {
                txtFullscaleFrequency.Enabled = false;
                txtPulsesperUnit.Enabled = true;
            }
        }
        /// <summary>
        /// Enable the Reset button.
        /// </summary>
        /// <param name="tobeEnabled">Boolean</param>
        private void EnableResetButton(bool tobeEnabled)
        {
            // Sets btnReset.Enabled to the value passed in.
            if (tobeEnabled)
            {
                btnReset.Enabled = true;
            }
            else
            {
                btnReset.Enabled = false;
            }
        }
        /// <summary>
        /// Implementation of the MID Status business logic.
        /// </summary>
        private void ExecuteMIDStatusBusinessRule()
        {
            // Read when a TB2.MID_STATUS change notification arrives, either directly or through
            // BeginInvoke.
            int intMidStatusvalue = FEXHelper.GetUIntObjectValue("TB2.MID_STATUS", true);
            // Status 2 disables the unit combo; any other status offers it again.
            if (intMidStatusvalue == DTMConstants.MID_STATUS_LOCKED)
            {
             // Only the unit combo is affected. The other System fields keep their state.
             cboVolumeandPulseUnit.Enabled = false;
           }
            else
            {
                cboVolumeandPulseUnit.Enabled = true;
            }

        }


        /// <summary>
        /// Handler CultureChanged event.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Culture argument.</param>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // CultureChanged may be raised off the UI thread. BeginInvoke then runs RefreshUI on
            // the thread that owns the labels.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// Handle events for IDs on the Notify IView parameter. 
        /// </summary>
        /// <param name="lAppletItemHandle">Handle.</param>
        /// <param name="bShadowValue">IsShadowValue.</param>
        /// <param name="lStateInfo">StateInfo.</param>
        /// <param name="lUserlong">Userlong.</param>
        /// <returns>ViewResult.</returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			// Every normal path below ends in OK. Only a missing item list or an unknown handle
			// gives FAILED.
			ViewResult retVal = ViewResult.OK;

			try
			{
                //When no state info change has happened.
				if (lStateInfo == 0)
				{
					// A zero state means nothing changed, so the item is not even looked up.
					retVal = ViewResult.OK;
					return retVal;
				}
				// objSvItems is null before SetAppletItemManagRef has run and after Cleanup.
				if (objSvItems == null)
				{
					retVal = ViewResult.FAILED;
					return retVal;
				}
                // Maps the handle to one of the items registered in SetAppletItemManagRef. A
                // handle that is not known gives null and FAILED.
                DTGSVItem objSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);

				if (objSVItem == null)
				{
					retVal = ViewResult.FAILED;
					return retVal;
				}
                
				// Matching is by exact item name, so each case string must equal the name passed
				// to Register.
				switch (objSVItem.ItemName)
				{
					case "&&private&&Connect":
						{
                            //Get the state change.
							ConnectState connectState = (ConnectState)FEXHelper.GetUIntObjectValue("&&private&&Connect",false);
							// Any state other than CONNECTED, including unknown values, counts as
							// disconnected.
							if (connectState == ConnectState.CONNECTED)
							{
                                // Recorded for the end of the Reset wait, which reconnects only
                                // when this is false.
                                blnConnected = true;
                            } 
                            else
                            {
                                blnConnected = false;
                            }
							// Only a reconnect that follows a completed Reset wait triggers the
							// upload. Ordinary connects just update blnConnected.
							if(blnConnected && blnIsResetButtonClicked)
							{
                                //Create an instance of the download sequence.
                                DTGSequence objFEXSequence = objSequenceManager.RegisterSequence("EasySetUp_Upload", (short)0);
                                //Start Always view sequence.
                                GeneralCodes eRetVal = objFEXSequence.Start();

                                // Only success is logged. Whatever Start returns, the flag is
                                // cleared below.
                                if (eRetVal == GeneralCodes.OK)
                                {

                                    objDebugger.DTGDebugMessage( "Easy Setup",
                                                                  Severity.SUCCESS,
                                                                  "Sequence started successfully");
                                }
                                // Cleared even after a failed start, so a later connect does not
                                // retry the upload.
                                blnIsResetButtonClicked = false;

							}
						}
						break;
					case "&&private&&PreparetoReleaseComm":
						{
							// blnVal starts false, so nothing is closed unless the item reports
							// true.
							bool blnVal = false;
							objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoReleaseComm",ref blnVal);
							// Closes with the invoke ID stored at the end of Init; before that it
							// is null.
							if (blnVal)
								objSvItems.CloseActivex(strInvokeID);
						}
						break;
					case "&&private&&PreparetoRelease":
						{
							// Handled the same way as PreparetoReleaseComm: a true value closes
							// the control with the stored invoke ID.
							bool blnVal = false;
							objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease",ref blnVal);
							if (blnVal)
								objSvItems.CloseActivex(strInvokeID);
						}
						break;
					// Any change of this item turns Reset on again, including the write-back at
					// the end of a wait.
					case "TB1.MAINS_FREQUENCY":
						{
							// Notifications can arrive off the UI thread. BeginInvoke queues the
							// change, so it takes effect after NotifyChanged has returned.
							if (this.InvokeRequired)
							{
								// The anonymous delegate wraps the call because EnableResetButton
								// takes an argument and MethodInvoker takes none.
								MethodInvoker method = delegate() { EnableResetButton(true); };
								this.BeginInvoke(method);
							}
							else
							{
								EnableResetButton(true);
							}
						}
						break;
                    // The rule reads the current pulse mode itself, so it runs again on every
                    // change notification.
                    case "TB3.PULSE_MODE":
                        {
							if (this.InvokeRequired)
							{
								this.BeginInvoke(new MethodInvoker(ApplyPulseModeBusinessRule));
							}
							else
							{
								ApplyPulseModeBusinessRule();
							}
                        }
                        break;
                    // The MID status rule likewise reads its own current value each time.
                    case "TB2.MID_STATUS":
                        {
							if (this.InvokeRequired)
							{
								this.BeginInvoke(new MethodInvoker(ExecuteMIDStatusBusinessRule));
							}
							else
							{
								ExecuteMIDStatusBusinessRule();
							}
                        }
                        break;
					// Other registered items, such as PB.HW_WRITE_PROTECTION and PB.WRITE_LOCKING,
					// land here and are only acknowledged.
					default:
						break;

				}

				// Reached after any handled or ignored item.
				retVal = ViewResult.OK;
			}
			catch (Exception exp)
			{
				// Exceptions are logged and still reported as OK, so the host never sees a failure
				// raised from a handler.
				objDebugger.DTGTraceMessage(strComponentName, Severity.ERROR,
												"Exception:" + exp.Message + exp.StackTrace);
				// Reports OK even though the handler failed.
				retVal = ViewResult.OK;
			}
			// Both the normal path and the catch block end here.
			return retVal;
		}



		/// <summary>
		/// Initializes IView.
		/// </summary>
		/// <param name="lViewHandle">View handle.</param>
		/// <param name="clsAppletItemManager">AppletItemManager interface.</param>
		/// <returns>ViewResult.OK on success, FAILED otherwise.</returns>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// Stays FAILED if the catch runs or RegisterFDTItems fails.
			ViewResult retVal = ViewResult.FAILED;
			try
			{
				// Set false by any failed item registration below. It decides the final result.
				bool bRetCode = true;

				// NotifyChanged, Cleanup and the help handler all rely on this list; before this
				// line it is null.
				objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Connects the hidden handler control to the item manager, with this view as
                // owner.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
				// Built on the item list. NotifyChanged uses it to register and start the
				// EasySetUp_Upload sequence.
				objSequenceManager = new DTGSequenceManager(objSvItems);
                // Kept in objDlg for the help handler. Init copies it into FEXHelper.
                objDlg = Dlg.GetInstance;

				// Register view events for fdt
				RegisterEvent();

				// Register with Applet manager interface.
				if (!objSvItems.RegisterFDTItems())
				{
					// Returns before the private items are registered and before the Reset button
					// and texts are set up.
					return ViewResult.FAILED;
				}
                // Failures are collected in bRetCode so every item is still attempted. The result
                // is FAILED if any one of them failed.
                if (objSvItems.Register(DataTypeId.UNSIGNED, "&&private&&Connect", false, DTGSVItemType.DTG_DTG) == null)
                {
                    // The item name is appended with no separator, e.g. "Failed to Register SVD
                    // Object&&private&&Connect".
                    objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "&&private&&Connect");
                    bRetCode = false;
                }
				// This item and &&private&&PreparetoReleaseComm below each close the control in
				// NotifyChanged when they become true.
				if (objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.DTG_DTG) == null)
				{
					objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "&&private&&PreparetoRelease");
					bRetCode = false;
				}

				if (objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTG_DTG) == null)
				{
					objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "&&private&&PreparetoReleaseComm");
					bRetCode = false;
				}
                // Registering this item and TB3.PULSE_MODE below lets their changes reach
                // NotifyChanged, which then runs the MID status and pulse mode rules.
                if (objSvItems.Register(DataTypeId.UNSIGNED, "TB2.MID_STATUS", false, DTGSVItemType.DTG_DTG) == null)
                {
                    objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "TB2.MID_STATUS");
                    bRetCode = false;
                }
                if (objSvItems.Register(DataTypeId.UNSIGNED, "TB3.PULSE_MODE", false, DTGSVItemType.DTG_DTG) == null)
                {
                    objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "TB3.PULSE_MODE");
                    bRetCode = false;
                }
				if (objSvItems.Register(DataTypeId.UNSIGNED, "TB1.MAINS_FREQUENCY", false, DTGSVItemType.DTG_DTG) == null)
				{
					objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "TB1.MAINS_FREQUENCY");
					bRetCode = false;
				}
				if (objSvItems.Register(DataTypeId.UNSIGNED, "TB1.MAINS_FREQUENCY", false, DTGSVItemType.DTG_DTG) == null)
				{
					objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "TB1.MAINS_FREQUENCY");
					bRetCode = false;
				}

				// Unlike the items above, these two pass true as the third argument. NotifyChanged
				// has no case for them.
				if (objSvItems.Register(DataTypeId.UNSIGNED, "PB.HW_WRITE_PROTECTION", true, DTGSVItemType.DTG_DTG) == null)
				{
					objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "PB.HW_WRITE_PROTECTION");
					bRetCode = false;
				}

				if (objSvItems.Register(DataTypeId.UNSIGNED, "PB.WRITE_LOCKING", true, DTGSVItemType.DTG_DTG) == null)
				{
					objDebugger.DTGDebugMessage(strComponentName, Severity.FAILED, "Failed to Register SVD Object" + "PB.WRITE_LOCKING");
					bRetCode = false;
				}
				// Reset starts disabled and is enabled only by the first mains frequency
				// notification.
				if (this.InvokeRequired)
				{
					// The delegate runs both steps on the UI thread, in this order.
					MethodInvoker method = delegate()
					{
                        EnableResetButton(false);
						RefreshUI();
					};
					this.BeginInvoke(method);
				}
				else
				{
					EnableResetButton(false);
					RefreshUI();
				}
				// All items have been attempted by now. A single failure makes the whole call
				// FAILED.
				if (bRetCode)
					retVal = ViewResult.OK;
				else
					retVal = ViewResult.FAILED;
			}
			catch (NullReferenceException exp)
			{
				// Only NullReferenceException is caught. Any other exception goes on to the
				// caller.
				objDebugger.DTGTraceMessage(strComponentName, Severity.ERROR,
												"Exception:" + exp.Message + exp.StackTrace);
				retVal = ViewResult.FAILED;
			}
			return retVal;
		}

        /// <summary>
        /// Registers for events.
        /// </summary>
        private void RegisterEvent()
        {
            // The only exception caught here is ThreadAbortException.
            try
            {
                // objAlwaysView must already be set by Init. A null reference here is not caught
                // in this method; it reaches SetAppletItemManagRef, which returns FAILED.
                objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
            }

            catch (System.Threading.ThreadAbortException)
            {
                // Logged as a warning. The view then gets no culture updates.
                objDebugger.DTGTraceMessage(strComponentName, Severity.WARNING, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// IDtmActiveXEvents.
        /// </summary>
        /// <returns>ViewResult.</returns>
        ViewResult IView.Show()
        {
            // Showing needs no work here, so the call only reports OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// IDtmActiveXEvents.
        /// </summary>
        /// <returns>ViewResult.</returns>
        ViewResult IView.Hide()
        {
            // Hiding also does nothing and reports OK.
            return ViewResult.OK;
        }
                
        /// <summary>
        /// IDtmActiveXEvents.
        /// </summary>
        /// <returns>ViewResult.</returns>
		ViewResult IView.Destroy()
		{
			// Always reports OK, whether or not Cleanup logged an exception.
			Cleanup();
			return ViewResult.OK;
		}
        #endregion
        #region IResource

            /// <summary>
            /// Function used by controls to fetch text for a particular textid from resource file through the view. 
            /// </summary>
            /// <param name="ResourceId">Text ID.</param>
            /// <returns>Text</returns>
            string IResource.GetTextFromResource(string ResourceId)
            {
                // Returns null before Init and after Cleanup, when there is no resource source.
                if (objAlwaysView == null)
                    return null;
                // Controls call this to get their label texts, using the resource IDs set in the
                // designer.
                return objAlwaysView.LoadResString(ResourceId);
            }

            /// <summary>
            /// Used by Datatypecontrol.cs to perform audit trail event.
            /// </summary>
            /// <param name="ParameterName">ParameterName.</param>
            /// <param name="ChangedFrom">Initial value.</param>
            /// <param name="ChangedTo">Value to set to.</param>
            void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
            {

                // Forwards the change to the FDT manager reference captured in Init.
                objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);

            }

            /// <summary>
            /// Parameter data state updates are not handled by this view.
            /// </summary>
            /// <param name="ObjectName">ObjectName.</param>
            /// <param name="ParameterState">Datastate like READONLY, NOPARAM.</param>
            void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
            {
            }

            /// <summary>
            /// Function used by controls to fetch Icon for a particular ResourceId from resource file through the view. 
            /// </summary>
            /// <param name="ResourceId">Icon ResourceId.</param>
            /// <returns>Icon.</returns>
            System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
            {
                // Like the text lookup, this returns null when no always view is set.
                if (objAlwaysView == null)
                    return null;
                return (Icon)objAlwaysView.LoadResIcon(ResourceId);
            }

            /// <summary>
            /// Function used by controls to fetch Image for a particular ResourceId from resource file through the view. 
            /// </summary>
            /// <param name="ResourceId">Image ResourceId.</param>
            /// <returns>Image.</returns>
            System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
            {
                if (objAlwaysView == null)
                    return null;
                // The loaded object is cast to Image. A resource that is not an Image throws
                // InvalidCastException.
                return (Image)objAlwaysView.LoadResImage(ResourceId);
            }

            /// <summary>
            /// Used to set LaunchedfromMDI property of add-on controls.
            /// </summary>
            bool IResource.IsLaunchedfromMDI
            {
                // The value passed in is discarded.
                set { }
            }

            /// <summary>
            /// Used by add-on controls to use EasySetup close functionality.
            /// </summary>
            void IResource.IsLaunchedFromEasySetUp()
            {
                // Read only in PrepareToRelease, which then also closes the control.
                blnIsLaunchedFromEasySetup = true;
            }

            /// <summary>
            /// For EasySetUp navigation.
            /// </summary>
            /// <param name="NextControlIndex">NextControlIndex</param>
            /// <param name="IsLastControl">IsLastControl</param>
            /// <param name="IsError">IsError</param>
            void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
            {
                // IsError is not touched and keeps the caller's value.
                NextControlIndex = 11;
                // Fixed values are written, whatever the caller passed in.
                IsLastControl = false;
            }
        #endregion
        #region IDtmActiveXControl
        /// <summary>
        /// To implement IDtmActiveXControl.
        /// </summary>
        /// <param name="invokeId">Invoke Id.</param>
        /// <param name="functionCall">Function Call</param>
        /// <param name="dtm">IDtm fdt object.</param>
        /// <returns>True/False</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Only NullReferenceException is caught. Any other exception reaches the host.
            try
            {
                // A null dtm returns false before any field is set.
                if (null == dtm)
                    return false;
                // "as" yields null for a host that does not implement IFDTManagerCallback. The
                // next call then throws and Init returns false.
                objFDTManagerRef = (dtm as IFDTManagerCallback);
                //To get AlwaysView reference
                IDTMStartAlwaysCallback objIDTMStartAlwaysCallback = objFDTManagerRef.FetchStartAlwaysView();
                // A callback that is not an IAlwaysView throws InvalidCastException here, which is
                // not caught.
                objAlwaysView = (IAlwaysView)objIDTMStartAlwaysCallback;

                // FEXHelper fields are static, so every view using the helper sees the references
                // of the view initialized last.
                FEXHelper.objAlwaysView = objAlwaysView;
                // Shares this view's debugger with the helper for its logging.
                FEXHelper.objDebugger = objDebugger;
                // Passed by ref below, so the called method may replace the reference.
                objIView = this;
                //Register this view with FDT.
                bool bRetVal = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView,invokeId, functionCall);
                // Registration failure returns false before any item manager is fetched.
                if(!bRetVal)
                {
					objDebugger.DTGTraceMessage(strComponentName, Severity.WARNING,"Returning since not registered.");
                    return false;
                }
                objAppItemManager = objFDTManagerRef.FetchAppletItemmanager();
                // The form name matches this class's full name, namespace FEX100DP plus EasySetup.
                GeneralCodes eRetVal = objAppItemManager.fncStartFormbyRef(ref objIView, "FEX100DP.EasySetup");
                // No log entry is written on this failure.
                if (eRetVal != GeneralCodes.OK)
                    return false;
				// Copied only after the form start succeeded. They hold whatever
				// SetAppletItemManagRef has assigned by then.
				FEXHelper.objDTGSVItems = objSvItems;
				// objDlg is null unless SetAppletItemManagRef has already run.
				FEXHelper.objDlg = objDlg;

                // Stored last, so a failed Init leaves strInvokeID null and later close requests
                // pass null.
                strInvokeID = invokeId;
                // True only after both registration and form start succeeded.
                return true;
            }

			catch (System.NullReferenceException exp)
			{
				// Message and stack trace go out as two separate warnings.
				objDebugger.DTGTraceMessage(strComponentName, Severity.WARNING, "Exception:" + exp.Message);
				objDebugger.DTGTraceMessage(strComponentName, Severity.WARNING, "Stack Trace :" + exp.StackTrace);
				return false;

			}

        }
        /// <summary>
        /// To implement IDtmActiveXControl.
        /// </summary>
        /// <returns>True/False</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Release also closes the control only when an add-on control has called
            // IsLaunchedFromEasySetUp.
            if (blnIsLaunchedFromEasySetup)
                objSvItems.CloseActivex(strInvokeID);
            // Runs even when the close above threw. If objSvItems is null in that branch, the
            // NullReferenceException leaves this method before Cleanup.
            Cleanup();
            // Reports true whether or not Cleanup logged an exception.
            return true;
        }

        #endregion

        #region IContextHelp
        /// <summary>
        /// Gets Context Help ID.
        /// </summary>
        /// <returns>Context Help ID.</returns>
        int IContextHelp.ContextHelpID
        {
            get
            {

                // Fixed help context ID reported to the host.
                return 1048;
            }
        }
        /// <summary>
        /// Shows the help file on a help request.
        /// </summary>
        /// <returns>Void</returns>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item list, so help works only after
            // SetAppletItemManagRef.
            string strChmFileName = objSvItems.FetchHelpFileName();
            string strChmFilePath = objDlg.GetInstallationRoot;
            strChmFilePath += strChmFileName;
            // The always view's country code is converted with Convert.ToInt32 and passed with the
            // bare file name.
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strChmFileName);
        }


            #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpMainsFrequency = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.pbrMainsFrequency = new System.Windows.Forms.ProgressBar();
            this.cboMainsFrequency = new DTGLblCmbUnit();
            this.grpFlow = new System.Windows.Forms.GroupBox();
            this.cboQFlowrateUnit = new DTGLblCmbUnit();
            this.txtDamping = new DTGLabelTextUnit();
            this.txtQmaxMax = new DTGLabelTextUnit();
            this.txtQmaxMin = new DTGLabelTextUnit();
            this.txtQmax = new DTGLabelTextUnit();
            this.grpDigitalOutput = new System.Windows.Forms.GroupBox();
            this.txtPulsesperUnit = new DTGLabelTextUnit();
            this.txtFullscaleFrequency = new DTGLabelTextUnit();
            this.txtPulseWidth = new DTGLabelTextUnit();
            this.grpSystem = new System.Windows.Forms.GroupBox();
            this.cboVolumeandPulseUnit = new DTGLblCmbUnit();
            this.cboLanguage = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.timerEasySetup = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpMainsFrequency.SuspendLayout();
            this.grpFlow.SuspendLayout();
            this.grpDigitalOutput.SuspendLayout();
            this.grpSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(623, 422);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(623, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpMainsFrequency);
            this.panel1.Controls.Add(this.grpFlow);
            this.panel1.Controls.Add(this.grpDigitalOutput);
            this.panel1.Controls.Add(this.grpSystem);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(623, 393);
            this.panel1.TabIndex = 1;
            // 
            // grpMainsFrequency
            // 
            this.grpMainsFrequency.Controls.Add(this.btnReset);
            this.grpMainsFrequency.Controls.Add(this.pbrMainsFrequency);
            this.grpMainsFrequency.Controls.Add(this.cboMainsFrequency);
            this.grpMainsFrequency.Location = new System.Drawing.Point(18, 230);
            this.grpMainsFrequency.Name = "grpMainsFrequency";
            this.grpMainsFrequency.Size = new System.Drawing.Size(607, 130);
            this.grpMainsFrequency.TabIndex = 3;
            this.grpMainsFrequency.TabStop = false;
            this.grpMainsFrequency.Text = "Mains Frequency";
            // 
            // btnReset
            // 
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(483, 89);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // pbrMainsFrequency
            // 
            this.pbrMainsFrequency.ForeColor = System.Drawing.Color.Green;
            this.pbrMainsFrequency.Location = new System.Drawing.Point(8, 49);
            this.pbrMainsFrequency.Maximum = 30;
            this.pbrMainsFrequency.Name = "pbrMainsFrequency";
            this.pbrMainsFrequency.Size = new System.Drawing.Size(550, 23);
            this.pbrMainsFrequency.TabIndex = 1;
            // 
            // cboMainsFrequency
            // 
            this.cboMainsFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMainsFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMainsFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMainsFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMainsFrequency.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboMainsFrequency.CaptionLabel = "Mains Frequency";
            this.cboMainsFrequency.CaptionUnit = null;
            this.cboMainsFrequency.ComboWidth = 215;
            this.cboMainsFrequency.CycleTimeCombo = 0;
            this.cboMainsFrequency.DataSource = null;
            this.cboMainsFrequency.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboMainsFrequency.DropDownHeight = 106;
            this.cboMainsFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMainsFrequency.DropDownWidth = 91;
            this.cboMainsFrequency.Editable = true;
            this.cboMainsFrequency.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboMainsFrequency.FormatInfo = null;
            this.cboMainsFrequency.FormattingEnabled = true;
            this.cboMainsFrequency.IntegralHeight = true;
            this.cboMainsFrequency.ItemHeight = 13;
            this.cboMainsFrequency.LabelTextId = "FEX_MainsFrequency";
            this.cboMainsFrequency.LeftCombo = 153;
            this.cboMainsFrequency.LeftLabel = 0;
            this.cboMainsFrequency.LeftUnit = 374;
            this.cboMainsFrequency.Location = new System.Drawing.Point(5, 16);
            this.cboMainsFrequency.Margin = new System.Windows.Forms.Padding(0);
            this.cboMainsFrequency.MaxDropDownItems = 8;
            this.cboMainsFrequency.MaxLength = 0;
            this.cboMainsFrequency.Name = "cboMainsFrequency";
            this.cboMainsFrequency.ObjectNameCombo = "TB1.MAINS_FREQUENCY";
            this.cboMainsFrequency.ObjectNameUnit = "";
            this.cboMainsFrequency.RegisterStatusCombo = false;
            this.cboMainsFrequency.RegisterStatusUnit = false;
            this.cboMainsFrequency.SelectedIndex = -1;
            this.cboMainsFrequency.SelectedItem = null;
            this.cboMainsFrequency.SelectedValue = null;
            this.cboMainsFrequency.SetIcon = ComboParameterIcon.NONE;
            this.cboMainsFrequency.ShowIcon = true;
            this.cboMainsFrequency.Size = new System.Drawing.Size(369, 21);
            this.cboMainsFrequency.Sorted = false;
            this.cboMainsFrequency.SuppressResize = true;
            this.cboMainsFrequency.TabIndex = 8;
            this.cboMainsFrequency.Tag = "1";
            this.cboMainsFrequency.ToolTipIcon = null;
            this.cboMainsFrequency.ToolTipText = "";
            this.cboMainsFrequency.UnitTextId = "";
            this.cboMainsFrequency.VisibleLabel = true;
            this.cboMainsFrequency.VisibleUnit = false;
            this.cboMainsFrequency.WidthLabel = 123;
            this.cboMainsFrequency.WidthUnit = 31;
            // 
            // grpFlow
            // 
            this.grpFlow.Controls.Add(this.cboQFlowrateUnit);
            this.grpFlow.Controls.Add(this.txtDamping);
            this.grpFlow.Controls.Add(this.txtQmaxMax);
            this.grpFlow.Controls.Add(this.txtQmaxMin);
            this.grpFlow.Controls.Add(this.txtQmax);
            this.grpFlow.Location = new System.Drawing.Point(18, 119);
            this.grpFlow.Name = "grpFlow";
            this.grpFlow.Size = new System.Drawing.Size(607, 108);
            this.grpFlow.TabIndex = 2;
            this.grpFlow.TabStop = false;
            this.grpFlow.Text = "Flow";
            // 
            // cboQFlowrateUnit
            // 
            this.cboQFlowrateUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboQFlowrateUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboQFlowrateUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboQFlowrateUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQFlowrateUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboQFlowrateUnit.CaptionLabel = "Q (Flowrate) Unit";
            this.cboQFlowrateUnit.CaptionUnit = null;
            this.cboQFlowrateUnit.ComboWidth = 215;
            this.cboQFlowrateUnit.CycleTimeCombo = 0;
            this.cboQFlowrateUnit.DataSource = null;
            this.cboQFlowrateUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboQFlowrateUnit.DropDownHeight = 106;
            this.cboQFlowrateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQFlowrateUnit.DropDownWidth = 91;
            this.cboQFlowrateUnit.Editable = true;
            this.cboQFlowrateUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboQFlowrateUnit.FormatInfo = null;
            this.cboQFlowrateUnit.FormattingEnabled = true;
            this.cboQFlowrateUnit.IntegralHeight = true;
            this.cboQFlowrateUnit.ItemHeight = 13;
            this.cboQFlowrateUnit.LabelTextId = "FEX_QFlowRate";
            this.cboQFlowrateUnit.LeftCombo = 153;
            this.cboQFlowrateUnit.LeftLabel = 0;
            this.cboQFlowrateUnit.LeftUnit = 374;
            this.cboQFlowrateUnit.Location = new System.Drawing.Point(315, 45);
            this.cboQFlowrateUnit.Margin = new System.Windows.Forms.Padding(0);
            this.cboQFlowrateUnit.MaxDropDownItems = 8;
            this.cboQFlowrateUnit.MaxLength = 0;
            this.cboQFlowrateUnit.Name = "cboQFlowrateUnit";
            this.cboQFlowrateUnit.ObjectNameCombo = "TB1.VOLUME_FLOW_UNITS";
            this.cboQFlowrateUnit.ObjectNameUnit = "";
            this.cboQFlowrateUnit.RegisterStatusCombo = false;
            this.cboQFlowrateUnit.RegisterStatusUnit = false;
            this.cboQFlowrateUnit.SelectedIndex = -1;
            this.cboQFlowrateUnit.SelectedItem = null;
            this.cboQFlowrateUnit.SelectedValue = null;
            this.cboQFlowrateUnit.SetIcon = ComboParameterIcon.NONE;
            this.cboQFlowrateUnit.ShowIcon = true;
            this.cboQFlowrateUnit.Size = new System.Drawing.Size(369, 21);
            this.cboQFlowrateUnit.Sorted = false;
            this.cboQFlowrateUnit.SuppressResize = true;
            this.cboQFlowrateUnit.TabIndex = 7;
            this.cboQFlowrateUnit.Tag = "1";
            this.cboQFlowrateUnit.ToolTipIcon = null;
            this.cboQFlowrateUnit.ToolTipText = "";
            this.cboQFlowrateUnit.UnitTextId = "";
            this.cboQFlowrateUnit.VisibleLabel = true;
            this.cboQFlowrateUnit.VisibleUnit = false;
            this.cboQFlowrateUnit.WidthLabel = 123;
            this.cboQFlowrateUnit.WidthUnit = 31;
            // 
            // txtDamping
            // 
            this.txtDamping.AcceptsReturn = false;
            this.txtDamping.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDamping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDamping.AutoSize = true;
            this.txtDamping.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDamping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDamping.CaptionLabel = "Damping";
            this.txtDamping.CaptionUnit = "s";
            this.txtDamping.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDamping.CycleTimeText = ((short)(0));
            this.txtDamping.CycleTimeUnit = ((short)(0));
            this.txtDamping.HideSelection = true;
            this.txtDamping.LabelTextId = "FEX_Damping";
            this.txtDamping.LeftLabel = 0;
            this.txtDamping.LeftText = 153;
            this.txtDamping.LeftUnit = 249;
            this.txtDamping.Lines = new string[0];
            this.txtDamping.Location = new System.Drawing.Point(315, 16);
            this.txtDamping.Margin = new System.Windows.Forms.Padding(0);
            this.txtDamping.MaxLength = 32767;
            this.txtDamping.MaxLimt = "";
            this.txtDamping.MinLimt = "";
            this.txtDamping.Multiline = false;
            this.txtDamping.Name = "txtDamping";
            this.txtDamping.ObjectNameDispVal = "";
            this.txtDamping.ObjectNameText = "TB1.DAMPING";
            this.txtDamping.ObjectNameUnit = "";
            this.txtDamping.PasswordChar = '\0';
            this.txtDamping.ReadOnly = false;
            this.txtDamping.RegisterStatusText = false;
            this.txtDamping.RegisterStatusUnit = false;
            this.txtDamping.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDamping.SetIcon = ParameterIcon.NONE;
            this.txtDamping.SetPrecision = 2;
            this.txtDamping.ShowIcon = true;
            this.txtDamping.Size = new System.Drawing.Size(280, 20);
            this.txtDamping.SuppressResize = true;
            this.txtDamping.TabIndex = 6;
            this.txtDamping.Tag = "1";
            this.txtDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDamping.TextWidth = 90;
            this.txtDamping.ToolTipIcon = null;
            this.txtDamping.ToolTipText = "0.02…60";
            this.txtDamping.UnitTextId = "TIME_SECONDS";
            this.txtDamping.UseSystemPasswordChar = false;
            this.txtDamping.VisibleLabel = true;
            this.txtDamping.VisibleUnit = true;
            this.txtDamping.WidthLabel = 123;
            this.txtDamping.WidthUnit = 30;
            this.txtDamping.WordWrap = true;
            // 
            // txtQmaxMax
            // 
            this.txtQmaxMax.AcceptsReturn = false;
            this.txtQmaxMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmaxMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmaxMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmaxMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmaxMax.AutoSize = true;
            this.txtQmaxMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmaxMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmaxMax.CaptionLabel = "max";
            this.txtQmaxMax.CaptionUnit = "m3h";
            this.txtQmaxMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmaxMax.CycleTimeText = ((short)(0));
            this.txtQmaxMax.CycleTimeUnit = ((short)(0));
            this.txtQmaxMax.HideSelection = true;
            this.txtQmaxMax.LabelTextId = "FEX_Max";
            this.txtQmaxMax.LeftLabel = 0;
            this.txtQmaxMax.LeftText = 153;
            this.txtQmaxMax.LeftUnit = 249;
            this.txtQmaxMax.Lines = new string[0];
            this.txtQmaxMax.Location = new System.Drawing.Point(5, 73);
            this.txtQmaxMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtQmaxMax.MaxLength = 32767;
            this.txtQmaxMax.MaxLimt = "";
            this.txtQmaxMax.MinLimt = "";
            this.txtQmaxMax.Multiline = false;
            this.txtQmaxMax.Name = "txtQmaxMax";
            this.txtQmaxMax.ObjectNameDispVal = "";
            this.txtQmaxMax.ObjectNameText = "TB1.VOLUME_FLOW_RANGE_UPPER";
            this.txtQmaxMax.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmaxMax.PasswordChar = '\0';
            this.txtQmaxMax.ReadOnly = false;
            this.txtQmaxMax.RegisterStatusText = false;
            this.txtQmaxMax.RegisterStatusUnit = false;
            this.txtQmaxMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmaxMax.SetIcon = ParameterIcon.NONE;
            this.txtQmaxMax.SetPrecision = 5;
            this.txtQmaxMax.ShowIcon = true;
            this.txtQmaxMax.Size = new System.Drawing.Size(306, 20);
            this.txtQmaxMax.SuppressResize = true;
            this.txtQmaxMax.TabIndex = 1;
            this.txtQmaxMax.TabStop = false;
            this.txtQmaxMax.Tag = "0";
            this.txtQmaxMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmaxMax.TextWidth = 90;
            this.txtQmaxMax.ToolTipIcon = null;
            this.txtQmaxMax.ToolTipText = "";
            this.txtQmaxMax.UnitTextId = "";
            this.txtQmaxMax.UseSystemPasswordChar = false;
            this.txtQmaxMax.VisibleLabel = true;
            this.txtQmaxMax.VisibleUnit = true;
            this.txtQmaxMax.WidthLabel = 123;
            this.txtQmaxMax.WidthUnit = 57;
            this.txtQmaxMax.WordWrap = true;
            // 
            // txtQmaxMin
            // 
            this.txtQmaxMin.AcceptsReturn = false;
            this.txtQmaxMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmaxMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmaxMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmaxMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmaxMin.AutoSize = true;
            this.txtQmaxMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmaxMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmaxMin.CaptionLabel = "min";
            this.txtQmaxMin.CaptionUnit = "m3h";
            this.txtQmaxMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmaxMin.CycleTimeText = ((short)(0));
            this.txtQmaxMin.CycleTimeUnit = ((short)(0));
            this.txtQmaxMin.HideSelection = true;
            this.txtQmaxMin.LabelTextId = "FEX_Min";
            this.txtQmaxMin.LeftLabel = 0;
            this.txtQmaxMin.LeftText = 153;
            this.txtQmaxMin.LeftUnit = 249;
            this.txtQmaxMin.Lines = new string[0];
            this.txtQmaxMin.Location = new System.Drawing.Point(5, 45);
            this.txtQmaxMin.Margin = new System.Windows.Forms.Padding(0);
            this.txtQmaxMin.MaxLength = 32767;
            this.txtQmaxMin.MaxLimt = "";
            this.txtQmaxMin.MinLimt = "";
            this.txtQmaxMin.Multiline = false;
            this.txtQmaxMin.Name = "txtQmaxMin";
            this.txtQmaxMin.ObjectNameDispVal = "";
            this.txtQmaxMin.ObjectNameText = "TB1.VOLUME_FLOW_RANGE_LOWER";
            this.txtQmaxMin.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmaxMin.PasswordChar = '\0';
            this.txtQmaxMin.ReadOnly = false;
            this.txtQmaxMin.RegisterStatusText = false;
            this.txtQmaxMin.RegisterStatusUnit = false;
            this.txtQmaxMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmaxMin.SetIcon = ParameterIcon.NONE;
            this.txtQmaxMin.SetPrecision = 5;
            this.txtQmaxMin.ShowIcon = true;
            this.txtQmaxMin.Size = new System.Drawing.Size(306, 20);
            this.txtQmaxMin.SuppressResize = true;
            this.txtQmaxMin.TabIndex = 1;
            this.txtQmaxMin.TabStop = false;
            this.txtQmaxMin.Tag = "0";
            this.txtQmaxMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmaxMin.TextWidth = 90;
            this.txtQmaxMin.ToolTipIcon = null;
            this.txtQmaxMin.ToolTipText = "";
            this.txtQmaxMin.UnitTextId = "";
            this.txtQmaxMin.UseSystemPasswordChar = false;
            this.txtQmaxMin.VisibleLabel = true;
            this.txtQmaxMin.VisibleUnit = true;
            this.txtQmaxMin.WidthLabel = 123;
            this.txtQmaxMin.WidthUnit = 57;
            this.txtQmaxMin.WordWrap = true;
            // 
            // txtQmax
            // 
            this.txtQmax.AcceptsReturn = false;
            this.txtQmax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmax.AutoSize = true;
            this.txtQmax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmax.CaptionLabel = "Qmax";
            this.txtQmax.CaptionUnit = "m3h";
            this.txtQmax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmax.CycleTimeText = ((short)(0));
            this.txtQmax.CycleTimeUnit = ((short)(0));
            this.txtQmax.HideSelection = true;
            this.txtQmax.LabelTextId = "FEX_QMax";
            this.txtQmax.LeftLabel = 0;
            this.txtQmax.LeftText = 153;
            this.txtQmax.LeftUnit = 249;
            this.txtQmax.Lines = new string[0];
            this.txtQmax.Location = new System.Drawing.Point(5, 16);
            this.txtQmax.Margin = new System.Windows.Forms.Padding(0);
            this.txtQmax.MaxLength = 32767;
            this.txtQmax.MaxLimt = "TB1.VOLUME_FLOW_RANGE_UPPER";
            this.txtQmax.MinLimt = "TB1.VOLUME_FLOW_RANGE_LOWER";
            this.txtQmax.Multiline = false;
            this.txtQmax.Name = "txtQmax";
            this.txtQmax.ObjectNameDispVal = "";
            this.txtQmax.ObjectNameText = "TB1.Q_MAX";
            this.txtQmax.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmax.PasswordChar = '\0';
            this.txtQmax.ReadOnly = false;
            this.txtQmax.RegisterStatusText = false;
            this.txtQmax.RegisterStatusUnit = false;
            this.txtQmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmax.SetIcon = ParameterIcon.NONE;
            this.txtQmax.SetPrecision = 5;
            this.txtQmax.ShowIcon = true;
            this.txtQmax.Size = new System.Drawing.Size(306, 20);
            this.txtQmax.SuppressResize = true;
            this.txtQmax.TabIndex = 5;
            this.txtQmax.Tag = "1";
            this.txtQmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmax.TextWidth = 90;
            this.txtQmax.ToolTipIcon = null;
            this.txtQmax.ToolTipText = "";
            this.txtQmax.UnitTextId = "";
            this.txtQmax.UseSystemPasswordChar = false;
            this.txtQmax.VisibleLabel = true;
            this.txtQmax.VisibleUnit = true;
            this.txtQmax.WidthLabel = 123;
            this.txtQmax.WidthUnit = 57;
            this.txtQmax.WordWrap = true;
            // 
            // grpDigitalOutput
            // 
            this.grpDigitalOutput.Controls.Add(this.txtPulsesperUnit);
            this.grpDigitalOutput.Controls.Add(this.txtFullscaleFrequency);
            this.grpDigitalOutput.Controls.Add(this.txtPulseWidth);
            this.grpDigitalOutput.Location = new System.Drawing.Point(328, 13);
            this.grpDigitalOutput.Name = "grpDigitalOutput";
            this.grpDigitalOutput.Size = new System.Drawing.Size(297, 103);
            this.grpDigitalOutput.TabIndex = 1;
            this.grpDigitalOutput.TabStop = false;
            this.grpDigitalOutput.Text = "Digital Output";
            // 
            // txtPulsesperUnit
            // 
            this.txtPulsesperUnit.AcceptsReturn = false;
            this.txtPulsesperUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesperUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesperUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulsesperUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulsesperUnit.AutoSize = true;
            this.txtPulsesperUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulsesperUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulsesperUnit.CaptionLabel = "Pulses / Unit";
            this.txtPulsesperUnit.CaptionUnit = "";
            this.txtPulsesperUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulsesperUnit.CycleTimeText = ((short)(0));
            this.txtPulsesperUnit.CycleTimeUnit = ((short)(0));
            this.txtPulsesperUnit.HideSelection = true;
            this.txtPulsesperUnit.LabelTextId = "FEX_PulsesPerUnit";
            this.txtPulsesperUnit.LeftLabel = 0;
            this.txtPulsesperUnit.LeftText = 153;
            this.txtPulsesperUnit.LeftUnit = 249;
            this.txtPulsesperUnit.Lines = new string[0];
            this.txtPulsesperUnit.Location = new System.Drawing.Point(5, 74);
            this.txtPulsesperUnit.Margin = new System.Windows.Forms.Padding(0);
            this.txtPulsesperUnit.MaxLength = 32767;
            this.txtPulsesperUnit.MaxLimt = "";
            this.txtPulsesperUnit.MinLimt = "";
            this.txtPulsesperUnit.Multiline = false;
            this.txtPulsesperUnit.Name = "txtPulsesperUnit";
            this.txtPulsesperUnit.ObjectNameDispVal = "";
            this.txtPulsesperUnit.ObjectNameText = "TB3.PULSES_PER_UNIT";
            this.txtPulsesperUnit.ObjectNameUnit = "";
            this.txtPulsesperUnit.PasswordChar = '\0';
            this.txtPulsesperUnit.ReadOnly = false;
            this.txtPulsesperUnit.RegisterStatusText = false;
            this.txtPulsesperUnit.RegisterStatusUnit = false;
            this.txtPulsesperUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulsesperUnit.SetIcon = ParameterIcon.NONE;
            this.txtPulsesperUnit.SetPrecision = 6;
            this.txtPulsesperUnit.ShowIcon = true;
            this.txtPulsesperUnit.Size = new System.Drawing.Size(281, 20);
            this.txtPulsesperUnit.SuppressResize = true;
            this.txtPulsesperUnit.TabIndex = 4;
            this.txtPulsesperUnit.Tag = "1";
            this.txtPulsesperUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesperUnit.TextWidth = 90;
            this.txtPulsesperUnit.ToolTipIcon = null;
            this.txtPulsesperUnit.ToolTipText = "0.00001...10000000";
            this.txtPulsesperUnit.UnitTextId = "";
            this.txtPulsesperUnit.UseSystemPasswordChar = false;
            this.txtPulsesperUnit.VisibleLabel = true;
            this.txtPulsesperUnit.VisibleUnit = true;
            this.txtPulsesperUnit.WidthLabel = 123;
            this.txtPulsesperUnit.WidthUnit = 30;
            this.txtPulsesperUnit.WordWrap = true;
            // 
            // txtFullscaleFrequency
            // 
            this.txtFullscaleFrequency.AcceptsReturn = false;
            this.txtFullscaleFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFullscaleFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFullscaleFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFullscaleFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFullscaleFrequency.AutoSize = true;
            this.txtFullscaleFrequency.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFullscaleFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFullscaleFrequency.CaptionLabel = "Fullscale Frequency";
            this.txtFullscaleFrequency.CaptionUnit = "Hz";
            this.txtFullscaleFrequency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFullscaleFrequency.CycleTimeText = ((short)(0));
            this.txtFullscaleFrequency.CycleTimeUnit = ((short)(0));
            this.txtFullscaleFrequency.HideSelection = true;
            this.txtFullscaleFrequency.LabelTextId = "FEX_FullscaleFrequency";
            this.txtFullscaleFrequency.LeftLabel = 0;
            this.txtFullscaleFrequency.LeftText = 153;
            this.txtFullscaleFrequency.LeftUnit = 249;
            this.txtFullscaleFrequency.Lines = new string[0];
            this.txtFullscaleFrequency.Location = new System.Drawing.Point(5, 46);
            this.txtFullscaleFrequency.Margin = new System.Windows.Forms.Padding(0);
            this.txtFullscaleFrequency.MaxLength = 32767;
            this.txtFullscaleFrequency.MaxLimt = "";
            this.txtFullscaleFrequency.MinLimt = "";
            this.txtFullscaleFrequency.Multiline = false;
            this.txtFullscaleFrequency.Name = "txtFullscaleFrequency";
            this.txtFullscaleFrequency.ObjectNameDispVal = "";
            this.txtFullscaleFrequency.ObjectNameText = "TB3.FULLSCALE_FREQUENCY";
            this.txtFullscaleFrequency.ObjectNameUnit = "";
            this.txtFullscaleFrequency.PasswordChar = '\0';
            this.txtFullscaleFrequency.ReadOnly = false;
            this.txtFullscaleFrequency.RegisterStatusText = false;
            this.txtFullscaleFrequency.RegisterStatusUnit = false;
            this.txtFullscaleFrequency.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFullscaleFrequency.SetIcon = ParameterIcon.NONE;
            this.txtFullscaleFrequency.SetPrecision = 6;
            this.txtFullscaleFrequency.ShowIcon = true;
            this.txtFullscaleFrequency.Size = new System.Drawing.Size(281, 20);
            this.txtFullscaleFrequency.SuppressResize = true;
            this.txtFullscaleFrequency.TabIndex = 3;
            this.txtFullscaleFrequency.Tag = "1";
            this.txtFullscaleFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFullscaleFrequency.TextWidth = 90;
            this.txtFullscaleFrequency.ToolTipIcon = null;
            this.txtFullscaleFrequency.ToolTipText = "0.25...10000000";
            this.txtFullscaleFrequency.UnitTextId = "FEX_MainsFrequencyHz";
            this.txtFullscaleFrequency.UseSystemPasswordChar = false;
            this.txtFullscaleFrequency.VisibleLabel = true;
            this.txtFullscaleFrequency.VisibleUnit = true;
            this.txtFullscaleFrequency.WidthLabel = 123;
            this.txtFullscaleFrequency.WidthUnit = 30;
            this.txtFullscaleFrequency.WordWrap = true;
            // 
            // txtPulseWidth
            // 
            this.txtPulseWidth.AcceptsReturn = false;
            this.txtPulseWidth.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidth.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulseWidth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulseWidth.AutoSize = true;
            this.txtPulseWidth.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulseWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulseWidth.CaptionLabel = "Pulse Width";
            this.txtPulseWidth.CaptionUnit = "ms";
            this.txtPulseWidth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulseWidth.CycleTimeText = ((short)(0));
            this.txtPulseWidth.CycleTimeUnit = ((short)(0));
            this.txtPulseWidth.HideSelection = true;
            this.txtPulseWidth.LabelTextId = "FEX_PulseWidth";
            this.txtPulseWidth.LeftLabel = 0;
            this.txtPulseWidth.LeftText = 153;
            this.txtPulseWidth.LeftUnit = 249;
            this.txtPulseWidth.Lines = new string[0];
            this.txtPulseWidth.Location = new System.Drawing.Point(5, 17);
            this.txtPulseWidth.Margin = new System.Windows.Forms.Padding(0);
            this.txtPulseWidth.MaxLength = 32767;
            this.txtPulseWidth.MaxLimt = "";
            this.txtPulseWidth.MinLimt = "";
            this.txtPulseWidth.Multiline = false;
            this.txtPulseWidth.Name = "txtPulseWidth";
            this.txtPulseWidth.ObjectNameDispVal = "";
            this.txtPulseWidth.ObjectNameText = "TB3.PULSE_WIDTH";
            this.txtPulseWidth.ObjectNameUnit = "";
            this.txtPulseWidth.PasswordChar = '\0';
            this.txtPulseWidth.ReadOnly = false;
            this.txtPulseWidth.RegisterStatusText = false;
            this.txtPulseWidth.RegisterStatusUnit = false;
            this.txtPulseWidth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulseWidth.SetIcon = ParameterIcon.NONE;
            this.txtPulseWidth.SetPrecision = 2;
            this.txtPulseWidth.ShowIcon = true;
            this.txtPulseWidth.Size = new System.Drawing.Size(281, 20);
            this.txtPulseWidth.SuppressResize = true;
            this.txtPulseWidth.TabIndex = 2;
            this.txtPulseWidth.Tag = "1";
            this.txtPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidth.TextWidth = 90;
            this.txtPulseWidth.ToolTipIcon = null;
            this.txtPulseWidth.ToolTipText = "0.09…2000\r\n";
            this.txtPulseWidth.UnitTextId = "TIME_MILLISECONDS";
            this.txtPulseWidth.UseSystemPasswordChar = false;
            this.txtPulseWidth.VisibleLabel = true;
            this.txtPulseWidth.VisibleUnit = true;
            this.txtPulseWidth.WidthLabel = 123;
            this.txtPulseWidth.WidthUnit = 30;
            this.txtPulseWidth.WordWrap = true;
            // 
            // grpSystem
            // 
            this.grpSystem.Controls.Add(this.cboVolumeandPulseUnit);
            this.grpSystem.Controls.Add(this.cboLanguage);
            this.grpSystem.Location = new System.Drawing.Point(18, 13);
            this.grpSystem.Name = "grpSystem";
            this.grpSystem.Size = new System.Drawing.Size(306, 103);
            this.grpSystem.TabIndex = 0;
            this.grpSystem.TabStop = false;
            this.grpSystem.Text = "System";
            // 
            // cboVolumeandPulseUnit
            // 
            this.cboVolumeandPulseUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboVolumeandPulseUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboVolumeandPulseUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVolumeandPulseUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVolumeandPulseUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboVolumeandPulseUnit.CaptionLabel = "Volume & Pulse Unit";
            this.cboVolumeandPulseUnit.CaptionUnit = null;
            this.cboVolumeandPulseUnit.ComboWidth = 215;
            this.cboVolumeandPulseUnit.CycleTimeCombo = 0;
            this.cboVolumeandPulseUnit.DataSource = null;
            this.cboVolumeandPulseUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboVolumeandPulseUnit.DropDownHeight = 106;
            this.cboVolumeandPulseUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVolumeandPulseUnit.DropDownWidth = 91;
            this.cboVolumeandPulseUnit.Editable = true;
            this.cboVolumeandPulseUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboVolumeandPulseUnit.FormatInfo = null;
            this.cboVolumeandPulseUnit.FormattingEnabled = true;
            this.cboVolumeandPulseUnit.IntegralHeight = true;
            this.cboVolumeandPulseUnit.ItemHeight = 13;
            this.cboVolumeandPulseUnit.LabelTextId = "FEX_VolumePulseUnit";
            this.cboVolumeandPulseUnit.LeftCombo = 153;
            this.cboVolumeandPulseUnit.LeftLabel = 0;
            this.cboVolumeandPulseUnit.LeftUnit = 374;
            this.cboVolumeandPulseUnit.Location = new System.Drawing.Point(5, 47);
            this.cboVolumeandPulseUnit.Margin = new System.Windows.Forms.Padding(0);
            this.cboVolumeandPulseUnit.MaxDropDownItems = 8;
            this.cboVolumeandPulseUnit.MaxLength = 0;
            this.cboVolumeandPulseUnit.Name = "cboVolumeandPulseUnit";
            this.cboVolumeandPulseUnit.ObjectNameCombo = "TB3.VOLUME_AND_PULSE_UNIT";
            this.cboVolumeandPulseUnit.ObjectNameUnit = "";
            this.cboVolumeandPulseUnit.RegisterStatusCombo = false;
            this.cboVolumeandPulseUnit.RegisterStatusUnit = false;
            this.cboVolumeandPulseUnit.SelectedIndex = -1;
            this.cboVolumeandPulseUnit.SelectedItem = null;
            this.cboVolumeandPulseUnit.SelectedValue = null;
            this.cboVolumeandPulseUnit.SetIcon = ComboParameterIcon.NONE;
            this.cboVolumeandPulseUnit.ShowIcon = true;
            this.cboVolumeandPulseUnit.Size = new System.Drawing.Size(369, 21);
            this.cboVolumeandPulseUnit.Sorted = false;
            this.cboVolumeandPulseUnit.SuppressResize = true;
            this.cboVolumeandPulseUnit.TabIndex = 1;
            this.cboVolumeandPulseUnit.Tag = "1";
            this.cboVolumeandPulseUnit.ToolTipIcon = null;
            this.cboVolumeandPulseUnit.ToolTipText = "";
            this.cboVolumeandPulseUnit.UnitTextId = "";
            this.cboVolumeandPulseUnit.VisibleLabel = true;
            this.cboVolumeandPulseUnit.VisibleUnit = false;
            this.cboVolumeandPulseUnit.WidthLabel = 123;
            this.cboVolumeandPulseUnit.WidthUnit = 31;
            // 
            // cboLanguage
            // 
            this.cboLanguage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLanguage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLanguage.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboLanguage.CaptionLabel = "Language";
            this.cboLanguage.CaptionUnit = null;
            this.cboLanguage.ComboWidth = 215;
            this.cboLanguage.CycleTimeCombo = 0;
            this.cboLanguage.DataSource = null;
            this.cboLanguage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboLanguage.DropDownHeight = 106;
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.DropDownWidth = 91;
            this.cboLanguage.Editable = true;
            this.cboLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboLanguage.FormatInfo = null;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.IntegralHeight = true;
            this.cboLanguage.ItemHeight = 13;
            this.cboLanguage.LabelTextId = "FEX_Lang";
            this.cboLanguage.LeftCombo = 153;
            this.cboLanguage.LeftLabel = 0;
            this.cboLanguage.LeftUnit = 374;
            this.cboLanguage.Location = new System.Drawing.Point(5, 16);
            this.cboLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.cboLanguage.MaxDropDownItems = 8;
            this.cboLanguage.MaxLength = 0;
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.ObjectNameCombo = "TB4.LANGUAGE";
            this.cboLanguage.ObjectNameUnit = "";
            this.cboLanguage.RegisterStatusCombo = false;
            this.cboLanguage.RegisterStatusUnit = false;
            this.cboLanguage.SelectedIndex = -1;
            this.cboLanguage.SelectedItem = null;
            this.cboLanguage.SelectedValue = null;
            this.cboLanguage.SetIcon = ComboParameterIcon.NONE;
            this.cboLanguage.ShowIcon = true;
            this.cboLanguage.Size = new System.Drawing.Size(369, 21);
            this.cboLanguage.Sorted = false;
            this.cboLanguage.SuppressResize = true;
            this.cboLanguage.TabIndex = 0;
            this.cboLanguage.Tag = "1";
            this.cboLanguage.ToolTipIcon = null;
            this.cboLanguage.ToolTipText = "";
            this.cboLanguage.UnitTextId = "";
            this.cboLanguage.VisibleLabel = true;
            this.cboLanguage.VisibleUnit = false;
            this.cboLanguage.WidthLabel = 123;
            this.cboLanguage.WidthUnit = 31;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup";
            this.Size = new System.Drawing.Size(623, 422);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpMainsFrequency.ResumeLayout(false);
            this.grpFlow.ResumeLayout(false);
            this.grpFlow.PerformLayout();
            this.grpDigitalOutput.ResumeLayout(false);
            this.grpDigitalOutput.PerformLayout();
            this.grpSystem.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
