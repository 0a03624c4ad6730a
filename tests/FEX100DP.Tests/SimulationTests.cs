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
	/// Jobs S1, S2: the Simulation view and its function block page, opened as the example opens them (in a window,
	/// Init with the stand-in DTM object after Connect and LoadFromDevice). Until the bound controls land, a user's
	/// pick or typed value is put on its item as the control writes it; buttons and check boxes are the real ones.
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
		/// S1: the view shows its header and both pages, SIMULATION_READ ran; mode 2 (Q) with 55.5 m3/h, Simulate:
		/// SIMULATION_Q writes both to the device.
		/// </summary>
		[Fact]
		public void S1_SimulateWritesTheModeAndValue()
		{
			Open();
			RadTreeView objTree = Field<RadTreeView>(objView, "radTreeView1");
			Assert.Equal(new[] { "DTM_DATA_SIMULATION", "FEX_FuncBlkSimulation" },
				objTree.Nodes[0].Nodes.Cast<RadTreeNode>().Select(n => (string)n.Tag));
			Assert.EndsWith(" / DTM_DATA_SIMULATION ", Field<Label>(objView, "lblWindowName").Text);
			Assert.Equal(0, objDtm.ItemManager.Item("TB5.SIMULATION_MODE").Shadow);
			Simulate(2, "TB5.SIMULATION_VOLUME_FLOW", 55.5f);
			Assert.Equal(2, Device("TB5.SIMULATION_MODE"));
			Assert.Equal(55.5f, Device("TB5.SIMULATION_VOLUME_FLOW"));
		}

		/// <summary>
		/// S1: Close while simulating asks (No keeps it open and simulating); Yes writes mode 0 through
		/// WRITE_ALL_SIMULATION_OFF and the view asks the frame to close. A second round does the same: the all-off
		/// sequence was unregistered.
		/// </summary>
		[Fact]
		public void S1_CloseWhileSimulatingSwitchesAllOffAndCloses()
		{
			Open();
			Simulate(1, "TB5.SIMULATION_FLOW_VELOCITY", 2.5f);
			Dlg.TestAnswer = DialogResult.No;
			Click(objView, "DTGBUTTONCONTROL_CLOSE");
			Assert.False(blnClosed);
			Assert.Equal(1, Device("TB5.SIMULATION_MODE"));
			for (int intRound = 0; intRound < 2; intRound++)
			{
				Simulate(1, "TB5.SIMULATION_FLOW_VELOCITY", 2.5f + intRound);
				Assert.Equal(2.5f + intRound, Device("TB5.SIMULATION_FLOW_VELOCITY"));
				blnClosed = false;
				Dlg.TestAnswer = DialogResult.Yes;
				Click(objView, "DTGBUTTONCONTROL_CLOSE");
				Assert.Equal(0, Device("TB5.SIMULATION_MODE"));
				Assert.True(blnClosed);
				Assert.DoesNotContain(objDtm.ItemManager.Item("&&Sequence_State&&WRITE_ALL_SIMULATION_OFF").Registrations,
					r => r[0] == objDtm.ItemManager.ViewHandle(objView));
			}
		}

		/// <summary>
		/// S1: the modes offered follow DO1/DO2 function and MID status, one branch each.
		/// </summary>
		[Theory]
		[InlineData(0, 0, new[] { 255, 255, 255, 255, 255, 255, 0, 0, 255 })]
		[InlineData(2, 0, new[] { 255, 255, 255, 255, 255, 0, 0, 255, 255 })]
		[InlineData(3, 0, new[] { 255, 255, 255, 255, 0, 0, 255, 255, 255 })]
		[InlineData(0, 2, new[] { 255, 0, 0, 0, 255, 255, 0, 0, 255 })]
		[InlineData(1, 2, new[] { 255, 0, 0, 0, 255, 0, 0, 255, 255 })]
		[InlineData(3, 2, new[] { 255, 0, 0, 0, 0, 0, 255, 255, 255 })]
		[InlineData(4, 2, new[] { 0, 0, 0, 0, 0, 0, 0, 0, 0 })]
		public void S1_AllowedModesFollowDigitalOutputAndMid(int intDoFunction, int intMidStatus, int[] intAllowed)
		{
			Open();
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("TB2.MID_STATUS"), intMidStatus, true);
			Put("TB3.DO1_DO2_FUNCTION", intDoFunction);
			Assert.Equal(intAllowed, objDtm.ItemManager.Item("&&ObjectLimit&&TB5.SIMULATION_MODE").Value);
		}

		/// <summary>
		/// S2: tick AI1, pick the simulate target mode, type 12.5, Simulate: the device holds AI1 in simulation with
		/// 12.5; untick and confirm: AI1's old mode is written back. The same for totalizer 1 with 900.0. (Each switch
		/// waits the 10 s the page waits after a target-mode write.)
		/// </summary>
		[Fact]
		public void S2_BlocksGoIntoSimulationAndBack()
		{
			Open();
			FunctionalBlockSimulation objPage = Field<FunctionalBlockSimulation>(objView, "outputSimulation1");
			ClickNode(Field<RadTreeView>(objView, "radTreeView1").Nodes[0].Nodes[1]);
			Assert.True(objPage.Visible);
			SimulateBlock(objPage, "chkAI1VolumeFlow", "AI1.TARGET_MODE", "AI1_SIMULATE_VALUE", 12.5f, "btnSimulateAI1");
			Assert.Equal(16, Device("AI1.MODE_BLK.Actual"));
			Assert.Equal(12.5f, Device("AI1_SIMULATE_VALUE"));
			EndBlock(objPage, "chkAI1VolumeFlow");
			Assert.Equal(8, Device("AI1.TARGET_MODE"));
			Assert.Equal(8, Device("AI1.MODE_BLK.Actual"));

			SimulateBlock(objPage, "chkTotalizer1VolFwd", null, "TOT1.TOTAL.Value", 900.0f, "btnSimulateTot1");
			Assert.Equal(16, Device("TOT1.MODE_BLK.ACTUAL"));
			Assert.Equal(900.0f, Device("TOT1.TOTAL.Value"));
			EndBlock(objPage, "chkTotalizer1VolFwd");
			Assert.Equal(8, Device("TOT1.MODE_BLK.ACTUAL"));
		}

		#endregion

		#region Helpers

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
		private void Simulate(int intMode, string strItem, float fltValue)
		{
			Put("TB5.SIMULATION_MODE", intMode);
			Put(strItem, fltValue);
			Field<Button>(objView, "btnSimulate").PerformClick();
		}

		/// <summary>Ticks a block's row, picks the simulate target mode (AI only), types a value, clicks Simulate.</summary>
		private void SimulateBlock(FunctionalBlockSimulation objPage, string strCheckBox, string strModeItem, string strValueItem,
			float fltValue, string strButton)
		{
			Field<CheckBox>(objPage, strCheckBox).CheckState = CheckState.Checked;
			if (strModeItem != null)
			{
				Put(strModeItem, 16);
			}
			Put(strValueItem, fltValue);
			Field<Button>(objPage, strButton).PerformClick();
		}

		/// <summary>Unticks a block's row and confirms.</summary>
		private void EndBlock(FunctionalBlockSimulation objPage, string strCheckBox)
		{
			Dlg.TestAnswer = DialogResult.Yes;
			Field<CheckBox>(objPage, strCheckBox).CheckState = CheckState.Unchecked;
		}

		/// <summary>A user's pick or typed value, as a bound control writes it.</summary>
		private void Put(string strName, object objValue)
		{
			objDtm.ItemManager.Put(objDtm.ItemManager.Item(strName), objValue, false);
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
