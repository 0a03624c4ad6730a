#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using FEX100DP;

#endregion

namespace FEX100DP
{
	/// <summary>
	/// Displays MID Parameterize Totalizer screen
	/// </summary>
	public sealed partial class Parameterize_Totalizer : UserControl, IView, IResource
	{
		#region Private Variable Declaration

		private DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
		private IAlwaysView objAlwView;
		private IDlg objDlg;
		private IAppletItemManager objAppItemManager;
		private const int CONTROL_WIDTH = 135;
		private const string COMPONENT_NAME = "FEX100 DP Parameterize-Totalizer";
		private bool blnIsConnected;
		private bool blnIsMIDLocked = false;
		private DTGSequenceManager objSequenceManager;
		private DTGSVItems objDtgItems;

		#endregion

		#region Constructor

		/// <summary>
		/// Default Constructor
		/// </summary>
		public Parameterize_Totalizer()
		{
			//To Load all controls in this screen
			InitializeComponent();
		}

		#endregion
		#region IView Methods Implementaion

		/// <summary>
		/// This method is used to Destroy itself
		/// </summary>
		/// <returns>Returns ViewResult</returns>
		ViewResult IView.Destroy()
		{
			//Dispose Object
			if (objDtgItems != null)
				objDtgItems.Dispose();

			return ViewResult.Ok;
		}

		/// <summary>
		/// This method is called from ASMII life cycle module.
		/// </summary>
		/// <returns>Returns ViewResult</returns>
		ViewResult IView.Hide()
		{
			return ViewResult.Ok;
		}

		/// <summary>
		///  This method is called from ASMII life cycle module when data are updated in the Data Base
		/// </summary>
		/// <param name="lAppletItemHandle">Applet Item Handle</param>
		/// <param name="bShadowValue">Flag if shadow value</param>
		/// <param name="lStateInfo">Parameter Sudo States constants</param>
		/// <param name="lUserlong">User Long</param>
		/// <returns>Returns ViewResult</returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue
											  , int lStateInfo, int lUserlong)
		{
			try
			{

				// Notifications with bit 16 set in lStateInfo are accepted as Ok and skipped, so
				// no item lookup or rule runs for them.
				if ((lStateInfo & (int)ChangeType.TYPE_READ_DEVICE) != 0)
				{
					return ViewResult.Ok;
				}

				//checks whether the dtg system view items has items or not 
				if (objDtgItems == null)
				{
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItems ");
					return ViewResult.Error;
				}

				// A handle not known to objDtgItems is reported as Error.
				DTGSVItem obj = objDtgItems.GetItemByHandle(lAppletItemHandle);
				if (obj == null)
				{
					return ViewResult.Error;
				}

				switch (obj.ItemName)
				{
					case "TB2.MID_STATUS":
						if (this.InvokeRequired)
						{
							// The rule changes button state, so it is queued on the UI thread;
							// NotifyChanged returns before the buttons change.
							this.BeginInvoke(new MethodInvoker(ExecuteMIDStatusBusinessRule));
						}
						else
						{
							ExecuteMIDStatusBusinessRule();
						}
						break;

					default:
						break;
				}

			}
			catch (Exception ex)
			{
				// Any exception is only traced, and the method still returns Ok below.
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, "Exception:" + ex.Message + ex.StackTrace);

			}
			return ViewResult.Ok;
		}

		/// <summary>
		/// This methos is used to SetAppletItemManagRef
		/// </summary>
		/// <param name="lViewHandle">View Handle</param>
		/// <param name="clsAppletItemManager">Applet Items manager</param>
		/// <returns>Returns ViewResult</returns>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			try
			{
				objAppItemManager = clsAppletItemManager;
				// objDtgItems is created here, and until then NotifyChanged returns Error. The
				// sequence manager is built on the same items object.
				objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
				objSequenceManager = new DTGSequenceManager(objDtgItems);

				if (this.InvokeRequired)
				{
					// The delegate reads objAlwView when it runs, not when it is queued. If
					// SetAlwaysView has not been called by then, RefreshUI loads no captions.
					MethodInvoker delegateMethod = new MethodInvoker(delegate { RefreshUI(objAlwView); });
					this.BeginInvoke(delegateMethod);
				}
				else
				{
					RefreshUI(objAlwView);
				}

				if (objDlg == null)
				{
					// The reset click handlers use objDlg, so a click before this point throws,
					// and the handler only traces the exception.
					objDlg = Dlg.GetInstance;
				}

				//Registering Variable with Dtm Applet System View Manager
				if (objDtgItems.Register(DataTypeId.BoolType, "TB2.MID_STATUS", false, DTGSVItemType.Standard) == null)
				{
					// Without this registration, MID_STATUS changes never reach NotifyChanged, so
					// the lock rule is not run by device updates.
					objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Failed to Register SVD ObjectTB2.MID_STATUS");
					return ViewResult.Error;
				}
			}
			catch (NullReferenceException ex)
			{
				// Only NullReferenceException is caught here; any other exception leaves this
				// method.
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, "Exception:" + ex.Message + ex.StackTrace);
				return ViewResult.Error;
			}

			return ViewResult.Ok;
		}

		/// <summary>
		/// This method is called from ASMII life cycle module.
		/// </summary>
		/// <returns>Returns ViewResult</returns>
		ViewResult IView.Show()
		{
			return ViewResult.Ok;
		}
		#endregion

		#region Internal Methods

		/// <summary>
		/// Sets the AlwaysView
		/// </summary>
		internal IAlwaysView SetAlwaysView
		{
			set
			{
				objAlwView = value;
			}
		}
		/// <summary>
		/// set IsConnecction status
		/// </summary>
		internal bool IsConnected
		{
			set
			{
				blnIsConnected = value;
			}
		}
		/// <summary>
		/// This method is used to execute the business objRule
		/// </summary>
		private void ExecuteMIDStatusBusinessRule()
		{
			//get the MID status
			int intMIDStatus = FEXHelper.GetUIntObjectValue("TB2.MID_STATUS", true);
			// Check if MID status is Lock
			if (intMIDStatus == DTMConstants.MID_STATUS_LOCKED)
			{
				// All four reset buttons are disabled together, including the reset for all
				// totals.
				btnResetAllVolume.Enabled = false;
				btnResetVolumeFwd.Enabled = false;
				btnResetVolumeNet.Enabled = false;
				btnResetVolumeRev.Enabled = false;
				// This flag only blocks the next UpdateGuiForUserLevel call from enabling the
				// buttons, and that call clears it. UpdateGuiForUserLevel also reads the MID status,
				// so the lock holds on later calls. A status other than 2 changes nothing here; only
				// UpdateGuiForUserLevel enables the buttons again.
				blnIsMIDLocked = true;
			}
		}


		#region Refresh
		/// <summary>
		/// Reloads all the labels and 
		/// refreshes all controls
		/// </summary>
		internal void RefreshUI(IAlwaysView objAlwaysView)
		{
			//var for AlwaysView
			if (objAlwaysView != null)
			{
				grpAllVolume.Text = objAlwaysView.LoadResString("FEX_AllVolume");
				grpVolumeFWD.Text = objAlwaysView.LoadResString("FEX_VolumeFwd");
				grpVolumeNet.Text = objAlwaysView.LoadResString("FEX_VolumeNet");
				grpVolumeRev.Text = objAlwaysView.LoadResString("FEX_VolumeRev");
				//load Reset buttons
				btnResetVolumeFwd.Text = objAlwaysView.LoadResString("FEX_Reset");
				btnResetVolumeRev.Text = objAlwaysView.LoadResString("FEX_Reset");
				btnResetVolumeNet.Text = objAlwaysView.LoadResString("FEX_Reset");
				btnResetAllVolume.Text = objAlwaysView.LoadResString("FEX_Reset");
				//Set common Width to Labels.
				txtVolumeFWDValue.TextWidth = CONTROL_WIDTH;
				txtVolumeRevValue.TextWidth = CONTROL_WIDTH;
				txtVolumeNetValue.TextWidth = CONTROL_WIDTH;
			}
		}
		/// <summary>
		/// This method is used to Update User Level
		/// </summary>
		/// <since>1.1.0</since>
		/// <param name="userlevel">User Level</param>
		/// <param name="FDTLockStatus">FDT Lock Status</param>
		internal void UpdateGuiForUserLevel(bool userlevel, bool FDTLockStatus)
		{
			//When MID is not locked due to FDT or userlevel
			if (userlevel && FDTLockStatus)
			{
				// A locked MID keeps the buttons disabled for this call only. The flag is cleared
				// below in every branch, so the MID status is also read here and a locked MID keeps
				// the buttons disabled on later calls.
				if (!blnIsMIDLocked && FEXHelper.GetUIntObjectValue("TB2.MID_STATUS", true) != DTMConstants.MID_STATUS_LOCKED)
				{
					btnResetVolumeFwd.Enabled = true;
					btnResetVolumeNet.Enabled = true;
					btnResetVolumeRev.Enabled = true;
					btnResetAllVolume.Enabled = true;
				}
			}
			else   //When FDT or userlevel is locked
			{
				btnResetVolumeFwd.Enabled = false;
				btnResetVolumeNet.Enabled = false;
				btnResetVolumeRev.Enabled = false;
				btnResetAllVolume.Enabled = false;
			}
			//FDT Lock has been handled, reset it to false
			blnIsMIDLocked = false;
		}



		#endregion

		#region RegisterValues
		/// <summary>
		/// Registes cyclic objects
		/// </summary>
		internal void RegisterCyclicReadTotalizerValues()
		{
			// Registration uses objAppItemManager, so SetAppletItemManagRef must have run first.
			// UnRegisterCyclicReadTotalizerValues undoes this for the same three fields.
			txtVolumeFWDValue.Register(objAppItemManager, this);
			txtVolumeNetValue.Register(objAppItemManager, this);
			txtVolumeRevValue.Register(objAppItemManager, this);
		}

		#endregion




		#region UnregisterValues
		/// <summary>
		/// Unregisters the objects which are registered for cyclic reading
		/// </summary>
		/// <remarks>
		/// Call when screen loses focus
		/// </remarks>
		internal void UnRegisterCyclicReadTotalizerValues()
		{
			// These are the same three fields registered for cyclic reading, in the same order.
			txtVolumeFWDValue.UnRegister();
			txtVolumeNetValue.UnRegister();
			txtVolumeRevValue.UnRegister();
		}
		#endregion

		#region Button
		/// <summary>
		/// FWD Volume Reset button has been hit triggers an event for FWD reset
		/// <para>
		/// This method clear the Volume value Forward variable 
		/// </para>
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		/// <since>1.1.0</since>
		private void btnResetVolumeFwd_Click(object sender, EventArgs e)
		{
			try
			{
				// If the dialog returns neither Yes nor No, the handler leaves without resetting
				// anything.
				//Show confirmation pop up when reset is clicked
				DialogResult ReturnMessage = objDlg.DTGMessageBox(objAlwView.LoadResString("FEX_TotalizerDialogVolFwd"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwView.LoadResString("FEX_ResetTotalizer"));
				// The zero is written to the reset variable before the sequence starts, so the
				// sequence starts with the value already in place. Keep this order.
				if (ReturnMessage == DialogResult.Yes)
				{
					//Set Zero to Volume value Forward variable
					FEXHelper.UpdateUIntSVDObject("TB3.RESET_VOLUME_FORWARD", 0);

					//start sequence
					objAlwView.StartSequence("TOTALIZER_FWDVOLUMERESETEXE", true);
				}
				else if (ReturnMessage == DialogResult.No)
				{
					return;
				}
			}
			catch (Exception ex)
			{
				// A failure in the dialog, the write or the sequence start is only traced; the
				// user gets no message.
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, "Exception:" + ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// Rev Volume Reset button has been hit triggers an event for Rev reset.
		/// <para>
		/// This method clear the Volume value Reverse variable 
		/// </para>
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		/// <since>1.1.0</since>
		private void btnResetVolumeRev_Click(object sender, EventArgs e)
		{
			try
			{
				//Show confirmation pop up when reset is clicked
				DialogResult ReturnMessage = objDlg.DTGMessageBox(objAlwView.LoadResString("FEX_TotalizerDialogVolRev"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwView.LoadResString("FEX_ResetTotalizer"));
				// The zero is written to the reverse reset variable before the sequence starts.
				// Keep this order.
				if (ReturnMessage == DialogResult.Yes)
				{
					//Set Zero to Volume value Reverse variable
					FEXHelper.UpdateUIntSVDObject("TB3.RESET_VOLUME_REVERSE", 0);

					//start sequence
					objAlwView.StartSequence("TOTALIZER_REVVOLUMERESETEXE", true);
				}
				else if (ReturnMessage == DialogResult.No)
				{
					return;
				}
			}
			catch (Exception ex)
			{
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, "Exception:" + ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// Net Volume Reset button has been hit triggers an event for net reset.
		/// <para>
		/// This method clear the Volume value Net variable 
		/// </para>
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		/// <since>1.1.0</since>
		private void btnResetVolumeNet_Click(object sender, EventArgs e)
		{
			try
			{
				//Show confirmation pop up when reset is clicked
				DialogResult ReturnMessage = objDlg.DTGMessageBox(objAlwView.LoadResString("FEX_TotalizerDialogVolNet"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwView.LoadResString("FEX_ResetTotalizer"));
				// The zero is written to the net reset variable before the sequence starts. Keep
				// this order.
				if (ReturnMessage == DialogResult.Yes)
				{
					//Set Zero to Volume value Net variable
					FEXHelper.UpdateUIntSVDObject("TB3.RESET_VOLUME_NET", 0);

					//start sequence
					objAlwView.StartSequence("TOTALIZER_NETVOLUMERESETEXE", true);
				}
				else if (ReturnMessage == DialogResult.No)
				{
					return;
				}
			}
			catch (Exception ex)
			{
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, "Exception:" + ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// All Volume Reset button has been hit triggers an event for all volume reset
		/// <para>
		/// This method clear all Volume value variables 
		/// </para>
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		/// <since>1.1.0</since>
		private void btnResetAllVolume_Click(object sender, EventArgs e)
		{
			try
			{
				//Show confirmation pop up when reset is clicked
				DialogResult ReturnMessage = objDlg.DTGMessageBox(objAlwView.LoadResString("FEX_TotalizerDialogAll"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwView.LoadResString("FEX_ResetTotalizer"));
				// A single reset variable and sequence cover all totals; the three per-total
				// resets are not called here.
				if (ReturnMessage == DialogResult.Yes)
				{
					//Set Zero to all Volume value variables
					FEXHelper.UpdateUIntSVDObject("TB3.RESET_ALL_VOLUME", 0);

					//start sequence
					objAlwView.StartSequence("TOTALIZER_VOLUMERESETEXE", true);
				}
				else if (ReturnMessage == DialogResult.No)
				{
					return;
				}
			}
			catch (Exception ex)
			{
				objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Debug, "Exception:" + ex.Message + ex.StackTrace);
			}
		}

		#endregion

		#endregion

		#region IResource Explicit Implementation
		Icon IResource.GetIconFromResource(string ResourceId)
		{
			// Until SetAlwaysView has been called, resource lookups return null.
			if (objAlwView == null) return null;

			return ((IResource)objAlwView).GetIconFromResource(ResourceId);
		}

		Image IResource.GetImageFromResource(string ResourceId)
		{
			if (objAlwView == null) return null;

			return ((IResource)objAlwView).GetImageFromResource(ResourceId);
		}

		string IResource.GetTextFromResource(string ResourceId)
		{
			if (objAlwView == null) return null;

			return ((IResource)objAlwView).GetTextFromResource(ResourceId);
		}

		void IResource.IsLaunchedFromEasySetUp()
		{
		}

		bool IResource.IsLaunchedfromMDI
		{
			set
			{
			}
		}

		void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
		}

		void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
		}

		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Releases the resources used by the control
		/// </summary>
		/// <param name="disposing">true to release managed resources</param>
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
