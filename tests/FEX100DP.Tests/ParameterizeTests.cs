using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace FEX100DP.Tests
{
	/// <summary>
	/// The Parameterize view opened as the example opens it (connected, loaded from the device), its pages
	/// chosen in its tree.
	/// </summary>
	public class ParameterizeTests : IDisposable
	{
		#region Fields

		private readonly DtmObject objDtm = new DtmObject(new AlwaysView());
		private readonly Form objForm = new Form();
		private Parameterize objView;

		#endregion

		public ParameterizeTests()
		{
			objDtm.Connect();
			objDtm.LoadFromDevice();
			Open();
		}

		public void Dispose()
		{
			((IDtmActiveXControl)objView).PrepareToRelease();
			objForm.Dispose();
			Dlg.TestAnswer = null;
		}

		/// <summary>
		/// The view shows the page tree of MenuData.txt; a click on Totalizer shows that page, whose cyclic fields
		/// register on showing and show the device's totals.
		/// </summary>
		[Fact]
		public void TreeFromMenuDataAndAClickShowsItsPage()
		{
			Assert.Equal(new[] { "FEX_DevSet", "FEX_DevInfo", "Diagnostics", "FEX_IO", "FEX_Tot", "FEX_AnalogInput1", "FEX_AnalogInput3" },
				Field<RadTreeView>(objView, "radTreeView1").Nodes[0].Nodes.Cast<RadTreeNode>().Select(n => (string)n.Tag));
			Parameterize_Totalizer objPage = Page<Parameterize_Totalizer>("FEX_Tot");
			Assert.Equal("15235", Field<DTGLabelTextUnit>(objPage, "txtVolumeFWDValue").Text);
		}

		#region Device

		/// <summary>
		/// Device page: the revision copied on showing; sensor type 9, 0 and 1-8 (size 40 or not) switch the Qmax and
		/// probe fields.
		/// </summary>
		[Theory]
		[InlineData(9, 12, false, false, false, false)]
		[InlineData(0, 12, true, false, false, true)]
		[InlineData(1, 40, true, false, true, false)]
		[InlineData(1, 12, true, true, false, false)]
		public void DevicePage_SensorTypeSwitchesQmaxAndProbeFields(int intType, int intSize, bool blnQmax, bool blnQmaxDN, bool blnQmaxDNSpl, bool blnProbe)
		{
			Parameterize_Device objPage = Page<Parameterize_Device>("FEX_DevSet");
			Assert.Equal(24, Convert.ToInt32(objDtm.ItemManager.Item("TB1.ST_REV_TEMP").Value));
			Put("TB2.SENSOR_SIZE", intSize);
			Put("TB2.SENSOR_TYPE", intType);
			Assert.Equal(blnQmax, Field<Control>(objPage, "txtQmax").Enabled);
			Assert.Equal(blnQmaxDN, Field<Control>(objPage, "txtQmaxDN").Enabled);
			Assert.Equal(blnQmaxDNSpl, Field<Control>(objPage, "txtQmaxDNSpl").Enabled);
			Assert.Equal(blnProbe, Field<Control>(objPage, "txtProbePipeBore").Enabled);
			Assert.Equal(intType != 9, Field<Control>(objPage, "txtQmaxMax").Enabled);
		}

		/// <summary>
		/// "SI units only" replaces non-SI units and narrows the three unit lists, and comes back checked when the view is
		/// opened again; unchecked it offers them all again.
		/// </summary>
		[Fact]
		public void DevicePage_SIUnitsOnlyReplacesUnitsAndNarrowsLists()
		{
			Parameterize_Device objPage = Page<Parameterize_Device>("FEX_DevSet");
			Put("TB3.VOLUME_AND_PULSE_UNIT", 1043);
			Put("TB1.VELOCITY_UNIT", 1066);
			Put("TB1.VOLUME_FLOW_UNITS", 1356);
			Field<CheckBox>(objPage, "chkSIUnitsOnly").Checked = true;
			Assert.Equal(new object[] { 1034, 1061, 1349, true }, new[] { "TB3.VOLUME_AND_PULSE_UNIT", "TB1.VELOCITY_UNIT", "TB1.VOLUME_FLOW_UNITS", "SIUnitsChecked" }.Select(Value));
			Assert.Equal(new[] { 4, 1, 11 }, Offered());
			((IDtmActiveXControl)objView).PrepareToRelease();
			objView.Dispose();
			Open();
			objPage = Page<Parameterize_Device>("FEX_DevSet");
			Assert.True(Field<CheckBox>(objPage, "chkSIUnitsOnly").Checked);
			Field<CheckBox>(objPage, "chkSIUnitsOnly").Checked = false;
			Assert.Equal(new[] { 7, 5, 29 }, Offered());
			Assert.Equal(1349, Value("TB1.VOLUME_FLOW_UNITS"));
		}

		/// <summary>
		/// Reset mains frequency runs its sequence; its end greys the groups and starts the bar; Stop ends the wait.
		/// </summary>
		[Fact]
		public void DevicePage_ResetMainsFrequencyRunsSequenceAndBar()
		{
			Parameterize_Device objPage = Page<Parameterize_Device>("FEX_DevSet");
			Field<Button>(objPage, "btnReset").PerformClick();
			Assert.Equal((int)Sequence.SEQ_STS_AV_SEQ_END, Value("&&Sequence_State&&NominalMainsFrequencyDownload"));
			Assert.False(Field<GroupBox>(objPage, "grpUnits").Enabled);
			Assert.True(Field<Timer>(objPage, "timerDeviceSetup").Enabled);
			Field<Button>(objPage, "btnStop").PerformClick();
			Assert.True(Field<GroupBox>(objPage, "grpUnits").Enabled);
			Assert.False(Field<Timer>(objPage, "timerDeviceSetup").Enabled);
		}

		/// <summary>
		/// MID status 2 from the device locks the unit, mode and cut-off fields, the electrode alarm limits and the
		/// totalizer resets, also through later user level changes; status 0 offers the fields again.
		/// </summary>
		[Fact]
		public void MidStatusLocksNamedFields()
		{
			Parameterize_Device objPage = Page<Parameterize_Device>("FEX_DevSet");
			Parameterize_Diagnostics objDiagnosticsPage = Page<Parameterize_Diagnostics>("Diagnostics");
			string[] strFields = { "cboVolumePulseUnit", "cboMeterMode", "cboFlowIndication", "txtUserZero", "txtUserSpan", "txtCutOffLevel", "txtHysteresis" };
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("TB2.MID_STATUS"), 2, true);
			foreach (string strField in strFields)
			{
				Assert.False(Field<Control>(objPage, strField).Enabled, strField);
			}
			Assert.True(Field<Control>(objPage, "txtDamping").Enabled);
			Assert.False(Field<Control>(objDiagnosticsPage, "txtElecAlrmMin").Enabled);
			Control btnResetAll = Field<Control>(Page<Parameterize_Totalizer>("FEX_Tot"), "btnResetAllVolume");
			Assert.False(btnResetAll.Enabled);
			objDtm.PutFrameItem("&&private&&UserLevel", 2);
			objDtm.PutFrameItem("&&private&&UserLevel", 3);
			Assert.False(btnResetAll.Enabled);
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("TB2.MID_STATUS"), 0, true);
			Assert.All(strFields, s => Assert.True(Field<Control>(objPage, s).Enabled, s));
			Assert.True(Field<Control>(objDiagnosticsPage, "txtElecAlrmMaxEP").Enabled);
		}

		#endregion

		#region Other pages

		/// <summary>
		/// Device Info page: sensor type 1 with size 40 (online) offers QmaxDN special only; type 9 greys all five.
		/// </summary>
		[Fact]
		public void DeviceInfoPage_TypeAndSizeRules()
		{
			Parameterize_DeviceInfo objPage = Page<Parameterize_DeviceInfo>("FEX_DevInfo");
			Put("TB2.SENSOR_SIZE", 40);
			Assert.True(Field<Control>(objPage, "txtQmaxDNSpl").Enabled);
			Assert.False(Field<Control>(objPage, "txtQmaxDn").Enabled);
			Put("TB2.SENSOR_TYPE", 9);
			Assert.DoesNotContain(new[] { "txtSensorSize", "txtSplSizeBore", "txtQmaxDNSpl", "txtProbePipeBore", "txtQmaxDn" }, s => Field<Control>(objPage, s).Enabled);
		}

		/// <summary>
		/// Device and Device Info pages: with size 40 Qmax and QmaxDN are greyed while disconnected and offered again on
		/// connecting (sensor type 10).
		/// </summary>
		[Fact]
		public void DevicePages_ConnectingWithSize40OffersQmax()
		{
			Parameterize_Device objDevicePage = Page<Parameterize_Device>("FEX_DevSet");
			Parameterize_DeviceInfo objInfoPage = Page<Parameterize_DeviceInfo>("FEX_DevInfo");
			objDtm.Disconnect();
			Put("TB2.SENSOR_TYPE", 10);
			Put("TB2.SENSOR_SIZE", 40);
			Assert.False(Field<Control>(objDevicePage, "txtQmax").Enabled);
			Assert.False(Field<Control>(objInfoPage, "txtQmaxDn").Enabled);
			objDtm.Connect();
			Assert.True(Field<Control>(objDevicePage, "txtQmax").Enabled);
			Assert.True(Field<Control>(objInfoPage, "txtQmaxDn").Enabled);
		}

		/// <summary>
		/// Diagnostics page: the trend shows online and hides offline (alarm limits move up); AI4 unit 1995 changes the
		/// trend filter and leaving 1995 changes it back, also when the user's edit of the unit came first.
		/// </summary>
		[Fact]
		public void DiagnosticsPage_TrendFollowsConnectionAndAI4Unit()
		{
			Parameterize_Diagnostics objPage = Page<Parameterize_Diagnostics>("Diagnostics");
			Assert.Equal(12, Convert.ToInt32(Value("TB5.ST_REV_TEMP")));
			Assert.True(Field<Control>(objPage, "dtgTrend1").Visible);
			objDtm.Disconnect();
			Assert.False(Field<Control>(objPage, "dtgTrend1").Visible);
			Assert.Equal(121, Field<Control>(objPage, "grpAlamLimits").Top);
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("AI4.OUT_SCALE.Units_Index"), 1995, true);
			Assert.Equal("1;2;3;4;6;7;9", Value("TREND_FILTER_PARAMETERIZE"));
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("AI4.OUT_SCALE.Units_Index"), 1342, true);
			Assert.Equal("1;2;3;4;6;7;8", Value("TREND_FILTER_PARAMETERIZE"));
			Put("AI4.OUT_SCALE.Units_Index", 1995);
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("AI4.OUT_SCALE.Units_Index"), 1995, true);
			Assert.Equal("1;2;3;4;6;7;9", Value("TREND_FILTER_PARAMETERIZE"));
		}

		/// <summary>
		/// Input/Output page: DO1/DO2 function 0, 1 and 3 switch the readings and the logic groups.
		/// </summary>
		[Theory]
		[InlineData(0, true, false, true, false, false, false)]
		[InlineData(1, true, false, false, true, false, true)]
		[InlineData(3, false, true, false, true, true, true)]
		public void InputOutputPage_DoFunctionSwitchesFields(int intFunction, bool blnDo1Pulses, bool blnDo1State, bool blnDo2Pulses, bool blnDo2State, bool blnLogic1, bool blnLogic2)
		{
			Parameterize_InputOutput objPage = Page<Parameterize_InputOutput>("FEX_IO");
			Put("TB3.DO1_DO2_FUNCTION", intFunction == 1 ? 3 : 1);
			Put("TB3.DO1_DO2_FUNCTION", intFunction);
			bool[] blnExpected = { blnDo1Pulses, blnDo1State, blnDo2Pulses, blnDo2State, blnLogic1, blnLogic2 };
			Assert.Equal(blnExpected, new[] { "txtDo1Pulses", "txtDo1State", "txtDo2Pulses", "txtDo2State", "grpLogic1", "grpLogic2" }.Select(s => Field<Control>(objPage, s).Enabled));
		}

		/// <summary>
		/// Input/Output page: readings shown online; pulse mode and logic source switch their fields; the limit
		/// frequency tooltip gives the range AlwaysView computed from the pulse width.
		/// </summary>
		[Fact]
		public void InputOutputPage_PulseModeLogicSourceAndTooltip()
		{
			Parameterize_InputOutput objPage = Page<Parameterize_InputOutput>("FEX_IO");
			Assert.True(Field<Control>(objPage, "grpOutputReadings").Visible);
			Put("TB3.PULSE_MODE", 1);
			Assert.False(Field<Control>(objPage, "txtPulsesPerUnit").Enabled);
			Assert.True(Field<Control>(objPage, "txtFullScaleFrequency").Enabled);
			Put("TB3.DO3_LOGIC_SIGNAL_SOURCE", 1);
			Assert.True(Field<Control>(objPage, "cboDo3Action").Enabled);
			Assert.False(Field<Control>(objPage, "cboAlarmLogic3").Enabled);
			Put("TB3.DO3_LOGIC_SIGNAL_SOURCE", 2);
			Assert.True(Field<Control>(objPage, "cboAlarmLogic3").Enabled);
			Assert.Equal("0.25...50", Field<DTGLabelTextUnit>(objPage, "txtLimitFrequency").ToolTipText);
		}

		/// <summary>
		/// Totalizer page: a reset asks, and on Yes writes 0 to its reset item (the device's too, though it holds 0) and
		/// runs its sequence: the device's total is 0; No does neither; user level 1 greys the resets.
		/// </summary>
		[Fact]
		public void TotalizerPage_ResetAsksAndZeroesTheDevicesTotal()
		{
			Button objButton = Field<Button>(Page<Parameterize_Totalizer>("FEX_Tot"), "btnResetVolumeFwd");
			Put("TB3.RESET_VOLUME_FORWARD", 1);
			Dlg.TestAnswer = DialogResult.No;
			objButton.PerformClick();
			Assert.Equal(1, Value("TB3.RESET_VOLUME_FORWARD"));
			Dlg.TestAnswer = DialogResult.Yes;
			objButton.PerformClick();
			Assert.Equal(0, Value("TB3.RESET_VOLUME_FORWARD"));
			Assert.Equal((int)Sequence.SEQ_STS_AV_SEQ_END, Value("&&Sequence_State&&TOTALIZER_FWDVOLUMERESETEXE"));
			Assert.Equal(0f, objDtm.ItemManager.Device.Read("TB3.VOLUME_FORWARD"));
			objDtm.PutFrameItem("&&private&&UserLevel", 1);
			Assert.False(objButton.Enabled);
		}

		/// <summary>
		/// Analog Input 1 and 3: equal out-scale ends are refused and reverted; unit 1995 enables the unit text;
		/// fail-safe type 0 enables the value; the decimal point sets the precision.
		/// </summary>
		[Theory]
		[InlineData("FEX_AnalogInput1", "AI1")]
		[InlineData("FEX_AnalogInput3", "AI3")]
		public void AnalogInputPage_ScaleUnitFailSafeAndDecimalRules(string strSection, string strBlock)
		{
			Control objPage = Page<Control>(strSection);
			Dlg.TestAnswer = DialogResult.OK;
			float fltTo = Convert.ToSingle(Value(strBlock + ".OUT_SCALE.EU_at_100"));
			Put(strBlock + ".OUT_SCALE.EU_at_0", fltTo);
			Assert.Equal(0f, Convert.ToSingle(Value(strBlock + ".OUT_SCALE.EU_at_0")));
			Assert.False(Field<Control>(objPage, "txtUnitText").Enabled);
			Put(strBlock + ".OUT_SCALE.Units_Index", 1995);
			Assert.True(Field<Control>(objPage, "txtUnitText").Enabled);
			Assert.False(Field<Control>(objPage, "txtValue").Enabled);
			Put(strBlock + ".FSAFE_TYPE", 0);
			Assert.True(Field<Control>(objPage, "txtValue").Enabled);
			Put(strBlock + ".OUT_SCALE.Decimal_Point", 4);
			Assert.Equal(4, Field<DTGLabelTextUnit>(objPage, "txtOutScaleFrom").SetPrecision);
		}

		/// <summary>
		/// Closing the view releases its pages: a later change reaches none of them.
		/// </summary>
		[Fact]
		public void CloseReleasesPages()
		{
			Parameterize_Device objPage = Page<Parameterize_Device>("FEX_DevSet");
			((IDtmActiveXControl)objView).PrepareToRelease();
			Put("TB2.SENSOR_TYPE", 9);
			Assert.True(Field<Control>(objPage, "txtQmax").Enabled);
		}

		#endregion

		#region Helpers

		/// <summary>Opens the view as the example does: created by its class name in a window, Init with the DTM object.</summary>
		private void Open()
		{
			objView = (Parameterize)Activator.CreateInstance(typeof(AlwaysView).Assembly.GetType("FEX100DP.Parameterize"), true);
			objView.Dock = DockStyle.Fill;
			objForm.Controls.Add(objView);
			objForm.Show();
			Assert.True(((IDtmActiveXControl)objView).Init(Guid.NewGuid().ToString(), "FEX100DP.Parameterize", objDtm));
		}

		/// <summary>Clicks the tree node of a section and returns the page shown.</summary>
		private T Page<T>(string strSection) where T : Control
		{
			RadTreeView objTree = Field<RadTreeView>(objView, "radTreeView1");
			RadTreeNode objNode = objTree.Nodes[0].Nodes.First(n => Equals(n.Tag, strSection));
			typeof(Parameterize).GetMethod("radTreeView1_NodeMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objView, new object[] { objTree, new RadTreeViewMouseEventArgs(objNode) });
			return (T)Field<SplitContainer>(objView, "splitContainer1").Panel2.Controls.Cast<Control>().Single(c => c.Visible);
		}

		private static T Field<T>(object objOwner, string strName)
		{
			return (T)objOwner.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objOwner);
		}

		/// <summary>A user's edit of an item (not from the device).</summary>
		private void Put(string strName, object objValue)
		{
			objDtm.ItemManager.Put(objDtm.ItemManager.Item(strName), objValue, false);
		}

		private object Value(string strName)
		{
			return objDtm.ItemManager.Item(strName).Value;
		}

		/// <summary>Entries offered by the volume/pulse, velocity and flow unit lists.</summary>
		private int[] Offered()
		{
			return new[] { "TB3.VOLUME_AND_PULSE_UNIT", "TB1.VELOCITY_UNIT", "TB1.VOLUME_FLOW_UNITS" }.Select(s => ((int[])Value("&&ObjectLimit&&" + s)).Count(b => b == 255)).ToArray();
		}

		#endregion
	}
}
