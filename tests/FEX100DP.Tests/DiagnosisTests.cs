using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace FEX100DP.Tests
{
	/// <summary>
	/// The Diagnosis view opened as the example opens it, over the device's alarm items.
	/// </summary>
	public class DiagnosisTests
	{
		#region Fields

		private readonly AlwaysView objAlwaysView = new AlwaysView();
		private readonly DtmObject objDtm;
		private RadTreeView objTree;

		#endregion

		public DiagnosisTests()
		{
			objDtm = new DtmObject(objAlwaysView);
		}

		#region Tests

		/// <summary>
		/// The alarms set show with cause and action, the worst state rolls up to the root (failure of RAM over out
		/// of specification of high flow over maintenance of accuracy, in the high flow's group) and falls back as each
		/// reads 0 and is hidden, until the root reads OK.
		/// </summary>
		[Fact]
		public void AlarmsShowCauseAndActionThenOk()
		{
			objDtm.ItemManager.Device.Write("RAMError", 1);
			objDtm.ItemManager.Device.Write("AccuracyWarningError", 1);
			Open();
			Assert.Equal("DTM_HEALTH : DTM_NAMUR_FAILURE", objTree.Nodes[0].Text);
			Assert.Equal((int)ImageListIconIndex.Fail, objTree.Nodes[0].ImageIndex);
			Assert.Equal((int)ImageListIconIndex.OutOfSpecs, Node("Operating_conditions").ImageIndex);
			Assert.Equal(new[] { "DTM_DIAG_POSS_CAUSE: FEX_Diag_RAMError_Cause", "DTM_DIAG_SUGG_ACT: FEX_Diag_RAMError_Action" },
				Node("RAMError").Nodes.Select(n => n.Text));
			Assert.Equal(new[] { "DTM_DIAG_POSS_CAUSE: FEX_Diag_HighFlowAlarmError_Cause", "DTM_DIAG_SUGG_ACT: FEX_Diag_HighFlowAlarmError_Action" },
				Node("HighFlowAlarmError").Nodes.Select(n => n.Text));
			Assert.Null(Node("ROMError"));

			Read(("RAMError", 0));
			Assert.Null(Node("RAMError"));
			Assert.Equal((int)ImageListIconIndex.OK, Node("Hardware_Status_Transmitter").ImageIndex);
			Assert.Equal("DTM_HEALTH : DTM_NAMUR_OUT_OF_SPECIFICATION", objTree.Nodes[0].Text);

			Read(("HighFlowAlarmError", 0));
			Assert.Null(Node("HighFlowAlarmError"));
			Assert.Equal((int)ImageListIconIndex.Maintenance, Node("Operating_conditions").ImageIndex);
			Assert.Equal("DTM_HEALTH : DTM_NAMUR_MAINTENANCE_REQUEST", objTree.Nodes[0].Text);

			Read(("AccuracyWarningError", 0));
			Assert.Equal("DTM_HEALTH : DTM_NAMUR_OK", objTree.Nodes[0].Text);
			Assert.Equal((int)ImageListIconIndex.OK, objTree.Nodes[0].ImageIndex);
		}

		#endregion

		#region Helpers

		/// <summary>Connects and opens the view through Init as the example does.</summary>
		private void Open()
		{
			objDtm.Connect();
			Diagnosis objView = new Diagnosis();
			Assert.True(((IDtmActiveXControl)objView).Init("diag", "FEX100DP.Diagnosis", objDtm));
			objTree = objView.Controls.OfType<RadTreeView>().Single();
		}

		/// <summary>Sets device values and reads them as the view does (DiagnosisUpload).</summary>
		private void Read(params (string, int)[] objValues)
		{
			foreach ((string strName, int intValue) in objValues)
			{
				objDtm.ItemManager.Device.Write(strName, intValue);
			}
			Assert.Equal(GeneralCodes.OK, ((IAlwaysView)objAlwaysView).ForceSequence("DiagnosisUpload", true));
		}

		/// <summary>The node of this name shown in the tree, or null.</summary>
		private RadTreeNode Node(string strName)
		{
			return All(objTree.Nodes).FirstOrDefault(n => n.Name == strName);
		}

		private static IEnumerable<RadTreeNode> All(RadTreeNodeCollection objNodes)
		{
			return objNodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
		}

		#endregion
	}
}
