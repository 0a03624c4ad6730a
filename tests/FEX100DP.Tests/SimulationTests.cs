using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace FEX100DP.Tests
{
	/// <summary>
	/// The Simulation view and its function block page, opened as the example opens them (in a window,
	/// Init with the stand-in DTM object after Connect and LoadFromDevice); the user picks and types in the bound
	/// controls, clicks the buttons and ticks the check boxes.
	/// </summary>
	public class SimulationTests : IDisposable
	{
		#region Fields

		private const string INVOKE_ID = "simulation";
		private readonly DtmObject objDtm = new DtmObject(new AlwaysView());
		private Simulation objView;
		private Form objForm;
		private bool blnClosed;

		#endregion

		public void Dispose()
		{
			Dlg.TestAnswer = null;
			if (objForm != null)
			{
				objForm.Dispose();
			}
		}

		#region Tests

		/// <summary>
		/// The view shows its header and both pages, SIMULATION_READ ran; mode 2 (Q) with 55.5 m3/h, Simulate:
		/// SIMULATION_Q writes both to the device. A DTM object that is not the frame's callback is refused.
		/// </summary>
		[Fact]
		public void SimulateWritesTheModeAndValue()
		{
			Assert.False(((IDtmActiveXControl)new Simulation()).Init(INVOKE_ID, "FEX100DP.Simulation", new PlainDtm()));
			Open();
			RadTreeView objTree = Field<RadTreeView>(objView, "radTreeView1");
			Assert.Equal(new[] { "DTM_DATA_SIMULATION", "FEX_FuncBlkSimulation" },
				objTree.Nodes[0].Nodes.Cast<RadTreeNode>().Select(n => (string)n.Tag));
			Assert.EndsWith(" / DTM_DATA_SIMULATION ", Field<Label>(objView, "lblWindowName").Text);
			Assert.Equal(0, objDtm.ItemManager.Item("TB5.SIMULATION_MODE").Shadow);
			Simulate("Volume flow", "txtQ", 55.5f);
			Assert.Equal(2, Device("TB5.SIMULATION_MODE"));
			Assert.Equal(55.5f, Device("TB5.SIMULATION_VOLUME_FLOW"));
		}

		/// <summary>
		/// Close while simulating asks; Yes writes mode 0 through WRITE_ALL_SIMULATION_OFF (then unregistered) and
		/// the view asks the frame to close. Simulating again, Close and No keep it simulating; the frame's close
		/// (PrepareToRelease) informs and writes mode 0. A language change after that still reaches AlwaysView's other
		/// listeners.
		/// </summary>
		[Fact]
		public void CloseWhileSimulatingSwitchesAllOffAndCloses()
		{
			Open();
			Simulate("Flow velocity", "txtFlowVelocity", 2.5f);
			Assert.Equal(2.5f, Device("TB5.SIMULATION_FLOW_VELOCITY"));
			Dlg.TestAnswer = DialogResult.Yes;
			Click(objView, "DTGBUTTONCONTROL_CLOSE");
			Assert.Equal(0, Device("TB5.SIMULATION_MODE"));
			Assert.True(blnClosed);
			Assert.DoesNotContain(objDtm.ItemManager.Item("&&Sequence_State&&WRITE_ALL_SIMULATION_OFF").Registrations,
				r => r[0] == objDtm.ItemManager.ViewHandle(objView));
			Simulate("Flow velocity", "txtFlowVelocity", 3.5f);
			Dlg.TestAnswer = DialogResult.No;
			Click(objView, "DTGBUTTONCONTROL_CLOSE");
			Assert.Equal(1, Device("TB5.SIMULATION_MODE"));
			Dlg.TestAnswer = DialogResult.OK;
			Assert.True(((IDtmActiveXControl)objView).PrepareToRelease());
			Assert.Equal(0, Device("TB5.SIMULATION_MODE"));
			bool blnHeard = false;
			((IAlwaysView)objDtm.AlwaysView).CultureChanged += (s, e) => blnHeard = true;
			objDtm.PutFrameItem("&&private&&CountryCode", 1031);
			Assert.True(blnHeard);
		}

		/// <summary>
		/// The modes offered follow DO1/DO2 function and MID status, one branch each.
		/// </summary>
		[Theory]
		[InlineData(0, 0, new[] { 255, 255, 255, 255, 255, 255, 0, 0, 255 })]
		[InlineData(2, 0, new[] { 255, 255, 255, 255, 255, 0, 0, 255, 255 })]
		[InlineData(3, 0, new[] { 255, 255, 255, 255, 0, 0, 255, 255, 255 })]
		[InlineData(0, 2, new[] { 255, 0, 0, 0, 255, 255, 0, 0, 255 })]
		[InlineData(1, 2, new[] { 255, 0, 0, 0, 255, 0, 0, 255, 255 })]
		[InlineData(3, 2, new[] { 255, 0, 0, 0, 0, 0, 255, 255, 255 })]
		[InlineData(4, 2, new[] { 0, 0, 0, 0, 0, 0, 0, 0, 0 })]
		public void AllowedModesFollowDigitalOutputAndMid(int intDoFunction, int intMidStatus, int[] intAllowed)
		{
			Open();
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("TB2.MID_STATUS"), intMidStatus, true);
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("TB3.DO1_DO2_FUNCTION"), intDoFunction, false);
			Assert.Equal(intAllowed, objDtm.ItemManager.Item("&&ObjectLimit&&TB5.SIMULATION_MODE").Value);
		}

		/// <summary>
		/// Tick AI4; in Auto type 12.5 as its simulate value, Simulate: the device takes it with the simulate switch
		/// 1; in Manual type 7.5 as its OUT, Simulate: the device holds AI4 in Manual with OUT 7.5 and the switch 0;
		/// untick and confirm: Auto again. Totalizer 1 with 900.0 likewise.
		/// </summary>
		[Fact]
		public void BlocksGoIntoSimulationAndBack()
		{
			Open();
			FunctionalBlockSimulation objPage = Field<FunctionalBlockSimulation>(objView, "outputSimulation1");
			ClickNode(Field<RadTreeView>(objView, "radTreeView1").Nodes[0].Nodes[1]);
			Assert.True(objPage.Visible);
			Field<CheckBox>(objPage, "chkAI4DiagnosisSignal").CheckState = CheckState.Checked;
			SimulateBlock(objPage, "Auto", "txtAI4DiagnosticSignal_Simulate", 12.5f, "btnSimulateAI4");
			Assert.Equal(1, Convert.ToInt32(Device("AI4_SIMULATE_ENABLED")));
			Assert.Equal(12.5f, Device("AI4_SIMULATE_VALUE"));
			SimulateBlock(objPage, "Manual", "txtAI4DiagnosticSignal_Out", 7.5f, "btnSimulateAI4");
			Assert.Equal(16, Device("AI4.MODE_BLK.ACTUAL"));
			Assert.Equal(0, Convert.ToInt32(Device("AI4_SIMULATE_ENABLED")));
			Assert.Equal(7.5f, Device("AI4.OUT.Value"));
			EndBlock(objPage, "chkAI4DiagnosisSignal");
			Assert.Equal(8, Device("AI4.MODE_BLK.ACTUAL"));

			Field<CheckBox>(objPage, "chkTotalizer1VolFwd").CheckState = CheckState.Checked;
			SimulateBlock(objPage, null, "txtTot11VolFwd", 900.0f, "btnSimulateTot1");
			Assert.Equal(16, Device("TOT1.MODE_BLK.ACTUAL"));
			Assert.Equal(900.0f, Device("TOT1.TOTAL.Value"));
			EndBlock(objPage, "chkTotalizer1VolFwd");
			Assert.Equal(8, Device("TOT1.MODE_BLK.ACTUAL"));
		}

		/// <summary>
		/// After a target-mode write the page answers at once; the block's actual mode is read 10 s later and the
		/// block's simulation sequence follows.
		/// </summary>
		[Fact]
		public void PageAnswersDuringTheTargetModeWait()
		{
			Open();
			FunctionalBlockSimulation objPage = Field<FunctionalBlockSimulation>(objView, "outputSimulation1");
			ClickNode(Field<RadTreeView>(objView, "radTreeView1").Nodes[0].Nodes[1]);
			Field<CheckBox>(objPage, "chkTotalizer1VolFwd").CheckState = CheckState.Checked;
			System.Diagnostics.Stopwatch objWatch = System.Diagnostics.Stopwatch.StartNew();
			SimulateBlock(objPage, null, "txtTot11VolFwd", 900.0f, "btnSimulateTot1");
			Assert.True(objWatch.Elapsed.TotalSeconds < 5);
			Assert.Null(Field<object>(objPage, "objSeqSimulationTotalizer1"));
			while (Field<object>(objPage, "objSeqSimulationTotalizer1") == null && objWatch.Elapsed.TotalSeconds < 20)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(100);
			}
			Assert.True(objWatch.Elapsed.TotalSeconds >= 10);
			Assert.NotNull(Field<object>(objPage, "objSeqSimulationTotalizer1"));
		}

		#endregion

		#region Helpers

		/// <summary>A DTM object that is not an IFDTManagerCallback.</summary>
		private sealed class PlainDtm : Jigfdt.Fdt100.IDtm
		{
		}

		/// <summary>Connects, loads and opens the view in a window as the example does (on the test's thread).</summary>
		private void Open()
		{
			objDtm.Connect();
			objDtm.LoadFromDevice();
			objDtm.ItemManager.ActiveXClosed += strId => blnClosed |= strId == INVOKE_ID;
			objView = new Simulation { Dock = DockStyle.Fill };
			objForm = new Form();
			objForm.Controls.Add(objView);
			objForm.Show();
			Assert.True(((IDtmActiveXControl)objView).Init(INVOKE_ID, "FEX100DP.Simulation", objDtm));
		}

		/// <summary>Picks a mode, types a value and clicks Simulate.</summary>
		private void Simulate(string strMode, string strField, float fltValue)
		{
			Pick(Field<DTGLblCmbUnit>(objView, "cboSimulationMode"), strMode);
			TypeIn(Field<DTGLabelTextUnit>(objView, strField), fltValue);
			Field<Button>(objView, "btnSimulate").PerformClick();
		}

		/// <summary>Picks AI4's target mode (unless null), types a value in a field and clicks the block's Simulate.</summary>
		private void SimulateBlock(FunctionalBlockSimulation objPage, string strMode, string strField, float fltValue, string strButton)
		{
			if (strMode != null)
			{
				Pick(Field<DTGLblCmbUnit>(objPage, "cboAI4Mode"), strMode);
			}
			TypeIn(Field<DTGLabelTextUnit>(objPage, strField), fltValue);
			Field<Button>(objPage, strButton).PerformClick();
		}

		/// <summary>Unticks a block's row and confirms.</summary>
		private void EndBlock(FunctionalBlockSimulation objPage, string strCheckBox)
		{
			Dlg.TestAnswer = DialogResult.Yes;
			Field<CheckBox>(objPage, strCheckBox).CheckState = CheckState.Unchecked;
		}

		/// <summary>The user picks the entry of this text.</summary>
		private static void Pick(DTGLblCmbUnit cboField, string strText)
		{
			ComboBox objCombo = cboField.Controls.OfType<ComboBox>().Single();
			Assert.True(objCombo.Visible);
			objCombo.SelectedIndex = objCombo.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(strText);
		}

		/// <summary>The user types a value into a field that shows (Simulate commits it).</summary>
		private static void TypeIn(DTGLabelTextUnit txtField, float fltValue)
		{
			TextBox txtValue = txtField.Controls.OfType<TextBox>().Single();
			Assert.True(txtValue.Visible);
			txtValue.Text = fltValue.ToString(System.Globalization.CultureInfo.CurrentCulture);
		}

		private object Device(string strName)
		{
			return objDtm.ItemManager.Device.Read(strName);
		}

		private static T Field<T>(object objOwner, string strName)
		{
			return (T)objOwner.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objOwner);
		}

		/// <summary>Clicks a node of the page tree.</summary>
		private static void ClickNode(RadTreeNode objNode)
		{
			typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(objNode.TreeView, new object[] { new TreeNodeMouseClickEventArgs(objNode, MouseButtons.Left, 1, 0, 0) });
		}

		/// <summary>Clicks the visible button of this caption.</summary>
		private static void Click(Control objParent, string strText)
		{
			Button objButton = Buttons(objParent).First(b => b.Text == strText && b.Visible);
			Assert.True(objButton.Enabled);
			objButton.PerformClick();
		}

		private static IEnumerable<Button> Buttons(Control objParent)
		{
			foreach (Control objChild in objParent.Controls)
			{
				if (objChild is Button)
				{
					yield return (Button)objChild;
				}
				foreach (Button objButton in Buttons(objChild))
				{
					yield return objButton;
				}
			}
		}

		#endregion
	}
}
