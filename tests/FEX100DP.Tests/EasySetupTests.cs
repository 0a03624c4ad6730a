using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

// The views share FEXHelper's statics and the dialog's test answer: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FEX100DP.Tests
{
	/// <summary>
	/// Easy Setup opened as the example opens it (Init with the stand-in DTM object, in a window of its own),
	/// and the bound-control rules it rests on.
	/// </summary>
	public sealed class EasySetupTests : IDisposable
	{
		#region Fields

		private readonly AlwaysView objAlwaysView = new AlwaysView();
		private readonly DtmObject objDtm;
		private readonly Form frmView = new Form();
		private readonly EasySetup objView = new EasySetup();

		#endregion

		public EasySetupTests()
		{
			objDtm = new DtmObject(objAlwaysView);
		}

		public void Dispose()
		{
			if (frmView.Visible)
			{
				((IDtmActiveXControl)objView).PrepareToRelease();
			}
			frmView.Dispose();
		}

		#region Tests

		/// <summary>
		/// The fields hold the device's values; a Qmax edit makes AlwaysView recompute the full-scale frequency the
		/// field shows; Save writes the edit to the device. After the view is released a language change still reaches
		/// AlwaysView's other listeners.
		/// </summary>
		[Fact]
		public void ShowsDeviceValuesAndQmaxDrivesFullScaleFrequency()
		{
			Open();
			Assert.Equal(100.0.ToString("F5", CultureInfo.CurrentCulture), Find<DTGLabelTextUnit>("txtQmax").Text);
			Assert.Equal("m3/h", Find<DTGLabelTextUnit>("txtQmax").CaptionUnit);
			Assert.Equal("m3/h", Find<DTGLblCmbUnit>("cboQFlowrateUnit").SelectedItem.ToString());
			Assert.Equal("m3", Find<DTGLblCmbUnit>("cboVolumeandPulseUnit").SelectedItem.ToString());
			Assert.Equal("50 Hz", Find<DTGLblCmbUnit>("cboMainsFrequency").SelectedItem.ToString());
			Assert.Equal(27.7778, Shown("txtFullscaleFrequency"), 3);

			Edit("txtQmax", 180.0);
			Assert.Equal(50.0, Shown("txtFullscaleFrequency"), 3);

			objDtm.SaveToDevice();
			Assert.Equal(180.0, Convert.ToDouble(objDtm.ItemManager.Device.Read("TB1.Q_MAX")), 3);

			((IDtmActiveXControl)objView).PrepareToRelease();
			frmView.Hide();
			bool blnHeard = false;
			objAlwaysView.CultureChanged += (s, e) => blnHeard = true;
			objDtm.PutFrameItem("&&private&&CountryCode", 1031);
			Assert.True(blnHeard);
		}

		/// <summary>
		/// Pulse mode 1 (frequency) enables the full-scale frequency and greys pulses per unit, 0 the reverse; MID
		/// status 2 greys the volume and pulse unit, and another status offers it again.
		/// </summary>
		[Theory]
		[InlineData(0, 0)]
		[InlineData(1, 2)]
		public void PulseModeAndMidStatusRules(int intPulseMode, int intMidStatus)
		{
			objDtm.ItemManager.Device.Write("TB3.PULSE_MODE", intPulseMode);
			objDtm.ItemManager.Device.Write("TB2.MID_STATUS", intMidStatus);
			Open();
			Assert.Equal(intPulseMode == 1, Find<Control>("txtFullscaleFrequency").Enabled);
			Assert.Equal(intPulseMode == 0, Find<Control>("txtPulsesperUnit").Enabled);
			Assert.Equal(intMidStatus != 2, Find<Control>("cboVolumeandPulseUnit").Enabled);
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("TB2.MID_STATUS"), 0, true);
			Assert.True(Find<Control>("cboVolumeandPulseUnit").Enabled);
		}

		/// <summary>
		/// Reset writes the chosen mains frequency to the device, greys the groups while the bar fills and at its
		/// end writes the frequency captured at Reset back to the item.
		/// </summary>
		[Fact]
		public void ResetWritesMainsFrequencyBack()
		{
			Open();
			Find<DTGLblCmbUnit>("cboMainsFrequency").SelectedIndex = 1;
			Find<Button>("btnReset").PerformClick();
			Assert.Equal(60, objDtm.ItemManager.Device.Read("TB1.MAINS_FREQUENCY"));
			Assert.False(Find<GroupBox>("grpFlow").Enabled);

			// The device answers the reset with its default; the bar's last tick writes the captured value back.
			objDtm.ItemManager.Put(objDtm.ItemManager.Item("TB1.MAINS_FREQUENCY"), 50, true);
			Find<ProgressBar>("pbrMainsFrequency").Value = 30;
			Stopwatch objWatch = Stopwatch.StartNew();
			while (!Find<GroupBox>("grpFlow").Enabled && objWatch.ElapsedMilliseconds < 8000)
			{
				Application.DoEvents();
			}
			Assert.True(Find<GroupBox>("grpFlow").Enabled);
			Assert.Equal(60.0, Stored("TB1.MAINS_FREQUENCY"));
			Assert.Equal("60 Hz", Find<DTGLblCmbUnit>("cboMainsFrequency").SelectedItem.ToString());
		}

		#endregion

		#region Helpers

		/// <summary>Connect and open Easy Setup as the example does (it starts with an upload of the device's values).</summary>
		private void Open()
		{
			objDtm.Connect();
			objView.Dock = DockStyle.Fill;
			frmView.Controls.Add(objView);
			frmView.Show();
			Assert.True(((IDtmActiveXControl)objView).Init(Guid.NewGuid().ToString(), "FEX100DP.EasySetup", objDtm));
		}

		private T Find<T>(string strName) where T : Control
		{
			return (T)objView.Controls.Find(strName, true).Single();
		}

		/// <summary>The user types a value into a text field and leaves it.</summary>
		private void Edit(string strName, double dblValue)
		{
			DTGLabelTextUnit txtField = Find<DTGLabelTextUnit>(strName);
			txtField.Controls.OfType<TextBox>().Single().Text = dblValue.ToString(CultureInfo.CurrentCulture);
			txtField.CommitParameterChange();
		}

		private double Shown(string strName)
		{
			return double.Parse(Find<DTGLabelTextUnit>(strName).Text, CultureInfo.CurrentCulture);
		}

		private double Stored(string strName)
		{
			return Convert.ToDouble(objDtm.ItemManager.Item(strName).Value);
		}

		#endregion
	}
}
