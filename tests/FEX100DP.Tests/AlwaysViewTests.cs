using System;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace FEX100DP.Tests
{
	/// <summary>
	/// AlwaysView joined to the stand-in DTM object as the example joins it.
	/// </summary>
	public class AlwaysViewTests
	{
		#region Fields

		private readonly AlwaysView objAlwaysView = new AlwaysView();
		private readonly DtmObject objDtm;

		#endregion

		public AlwaysViewTests()
		{
			objDtm = new DtmObject(objAlwaysView);
		}

		#region Tests

		/// <summary>
		/// Connect enables the online menus, registers the sequences (a load runs through them) and Disconnect
		/// disables them again. An AlwaysView the frame never handed an item manager disposes cleanly.
		/// </summary>
		[Fact]
		public void ConnectEnablesMenusAndRegistersSequences()
		{
			new AlwaysView().Dispose();
			Assert.False(Menu("Simulation").Enabled);
			objDtm.Connect();
			Assert.True(((IAlwaysView)objAlwaysView).IsConnected);
			Assert.True(Menu("Simulation").Enabled);
			Assert.False(Menu("Connect").Enabled);
			Assert.Contains(objDtm.ItemManager.Items, i => i.Name == "&&Sequence_State&&UPLOAD" && i.Registrations.Count > 0);
			objDtm.Disconnect();
			Assert.False(Menu("Simulation").Enabled);
		}

		/// <summary>
		/// StartSequence runs the sequence when connected and raises its completion event; refused offline.
		/// </summary>
		[Fact]
		public void StartSequenceRunsWhenConnected()
		{
			IAlwaysView objView = objAlwaysView;
			int intWritten = 0;
			objView.MainsFrequencyWritten += (s, e) => intWritten++;
			Assert.Equal(GeneralCodes.E_INCORRECT_INPUT_PARAM, objView.StartSequence("NominalMainsFrequencyDownload", false));
			objDtm.Connect();
			Assert.Equal(GeneralCodes.OK, objView.StartSequence("NominalMainsFrequencyDownload", true));
			Assert.Equal(1, intWritten);
		}

		/// <summary>
		/// In constant pulse mode, pulses per unit and Q_MAX give the full-scale frequency written to the device.
		/// </summary>
		[Fact]
		public void PulsesPerUnitAndQmaxGiveFullScaleFrequency()
		{
			objDtm.Connect();
			objDtm.LoadFromDevice();
			Put("TB1.VOLUME_FLOW_UNITS", 1349);
			Put("TB3.VOLUME_AND_PULSE_UNIT", 1034);
			Put("TB3.PULSE_MODE", (int)PulseMode.CONSTANT);
			Put("TB3.PULSES_PER_UNIT", 100.0);
			Put("TB1.Q_MAX", 36.0);
			Assert.Equal(1.0, Value("TB3.FULLSCALE_FREQUENCY"), 4);
			objDtm.SaveToDevice();
			Assert.Equal(1.0, Convert.ToDouble(objDtm.ItemManager.Device.Read("TB3.FULLSCALE_FREQUENCY")), 4);
		}

		/// <summary>
		/// A flow-unit change from m3/h to l/s converts Q_MAX; so does a change after an upload in a US unit
		/// (ft3/s), whose adjust must not leave later conversions off.
		/// </summary>
		[Fact]
		public void FlowUnitChangeConvertsQmax()
		{
			objDtm.Connect();
			objDtm.LoadFromDevice();
			Put("TB1.VOLUME_FLOW_UNITS", 1349);
			Put("TB1.Q_MAX", 36.0);
			Put("TB1.VOLUME_FLOW_UNITS", 1351);
			Assert.Equal(10.0, Value("TB1.Q_MAX"), 4);
			objDtm.ItemManager.Device.Write("TB1.VOLUME_FLOW_UNITS", 1356);
			objDtm.ItemManager.Device.Write("TB1.Q_MAX", 1.0);
			objDtm.LoadFromDevice();
			Put("TB1.VOLUME_FLOW_UNITS", 1351);
			Assert.Equal(28.317, Value("TB1.Q_MAX"), 2);
		}

		/// <summary>
		/// A tag the user edits is copied to the frame's tag name; a tag name edited in the frame comes back cut to
		/// 8 characters and upper-cased.
		/// </summary>
		[Fact]
		public void TagSyncsWithTagName()
		{
			Put("TAG", "FT-101");
			Assert.Equal("FT-101", objDtm.ItemManager.Item("&&private_PM&&TagName").Value);
			objDtm.PutFrameItem("&&private_PM&&TagName", "ft-102 line");
			Assert.Equal("FT-102 L", objDtm.ItemManager.Item("TAG").Value);
		}

		/// <summary>
		/// The device's feature bits set the PROFIBUS condensed and expanded status flags.
		/// </summary>
		[Fact]
		public void FeatureBitsSetProfibusStatusFlags()
		{
			objDtm.ItemManager.Device.Write("PB__FEATURE__Enabled", new int[] { 2, 0, 0, 0 });
			objDtm.Connect();
			objDtm.LoadFromDevice();
			Assert.Equal(false, objDtm.ItemManager.Item("&&private&&PROFIBUSCondensedStatus").Value);
			Assert.Equal(true, objDtm.ItemManager.Item("&&private&&PROFIBUSExpandedStatus").Value);
		}

		/// <summary>
		/// A country code change raises CultureChanged with the new LCID; user level and lock raise their events.
		/// </summary>
		[Fact]
		public void CountryCodeUserLevelAndLockEvents()
		{
			IAlwaysView objView = objAlwaysView;
			int intCulture = 0, intLevel = 0, intLock = -1;
			objView.CultureChanged += (s, e) => intCulture = e.GetValue;
			objView.UserLevelUpdate += (s, e) => intLevel = e.GetValue;
			objView.FDTLockStatus += (s, e) => intLock = e.GetValue;
			objDtm.PutFrameItem("&&private&&CountryCode", 1031);
			objDtm.PutFrameItem("&&private&&UserLevel", 2);
			objDtm.PutFrameItem("&&private_Fdt&&Locked", true);
			Assert.Equal(1031, intCulture);
			Assert.Equal(2, intLevel);
			Assert.Equal(1, intLock);
		}

		/// <summary>
		/// An active alarm in the device is listed by GetOnlineDeviceStatus; VerifyDataset fails on a value out of
		/// its range.
		/// </summary>
		[Fact]
		public void DeviceStatusAndDatasetChecks()
		{
			IDTMStartAlwaysCallback objStartAlways = objAlwaysView;
			objDtm.ItemManager.Device.Write("RAMError", 1);
			objDtm.Connect();
			objDtm.LoadFromDevice();
			DeviceStatusFlag enmStatus = DeviceStatusFlag.eGood;
			StatusInformation[] objInfo = null;
			objStartAlways.GetOnlineDeviceStatus(ref enmStatus, ref objInfo);
			Assert.Equal(DeviceStatusFlag.eErrorDevice, enmStatus);
			Assert.Contains(objInfo, i => i.name == "RAM Error in Transmitter");
			Assert.True(objStartAlways.VerifyDataset());
			Put("TB1.PROBE_INSERTION_FACTOR", 0.95);
			DatasetItem[] objDataset = null;
			Assert.True(objStartAlways.FetchDatasetforDiagnosisComparison(ref objDataset));
			Assert.Contains(objDataset, d => d.Parameter == "TB1.PROBE_INSERTION_FACTOR" && d.Value == 0.95f.ToString());
			Assert.Contains(objDataset, d => d.Parameter == "TAG" && d.Value == "FT-101");
			Assert.Contains(objDataset, d => d.Parameter == "TOT2.TAG_DESC" && d.Value == "REVERSE TOTAL");
			objDataset = new DatasetItem[] { new DatasetItem { Parameter = "TB1.PROBE_INSERTION_FACTOR" } };
			Assert.True(objStartAlways.VerifyDatasetandUpdateforSingleDataAccess(ref objDataset, ref objInfo, SingleDataAccessType.Upload));
			Assert.Equal(0.95, Value("TB1.PROBE_INSERTION_FACTOR"), 4);
			Put("TB1.PROBE_PIPE_BORE", 9999.0);
			Assert.False(objStartAlways.VerifyDataset());
		}

		#endregion

		#region Helpers

		private DTGMenu Menu(string strName)
		{
			return objDtm.ItemManager.Menus.Single(m => m.Caption == strName);
		}

		/// <summary>
		/// A user's edit, as a bound control writes it.
		/// </summary>
		private void Put(string strName, object objValue)
		{
			objDtm.ItemManager.Put(objDtm.ItemManager.Item(strName), objValue, false);
		}

		private double Value(string strName)
		{
			return Convert.ToDouble(objDtm.ItemManager.Item(strName).Value);
		}

		#endregion
	}
}
