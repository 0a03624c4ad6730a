// The start: a window that does the FDT frame's part. It creates AlwaysView and the stand-in DTM object, shows the
// menus AlwaysView registered (enabled by connect state), connects, loads and saves, sets user level, lock and
// language, and calls the start-always entry points, showing what they return.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FEX100DP;

namespace Example
{
    /// <summary>The frame window.</summary>
    public class FrameWindow : Form
    {
        #region Fields

        private readonly DtmObject objDtm;
        private readonly IDTMStartAlwaysCallback objStartAlways;
        private readonly MenuStrip objMenuStrip = new MenuStrip();
        private readonly ToolStripMenuItem mnuDtm = new ToolStripMenuItem("DTM");
        private readonly TextBox txtOutput = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, ReadOnly = true, Font = new Font(FontFamily.GenericMonospace, 9f) };

        #endregion

        public FrameWindow()
        {
            // AlwaysView is created first because DtmObject takes it in its constructor.
            // objStartAlways and objDtm then both reach this same instance, so the Status menu and
            // the DTM menu act on one object.
            AlwaysView objAlwaysView = new AlwaysView();
            objStartAlways = objAlwaysView;
            objDtm = new DtmObject(objAlwaysView);

            Text = "FEX100DP - frame";
            Size = new Size(900, 600);
            objMenuStrip.Items.Add(mnuDtm);
            // The menu is rebuilt each time it opens, so each item's Enabled follows the current
            // DTGMenu state, for example after Connect or Disconnect. The call just below fills it
            // once so the menu has entries before its first opening.
            mnuDtm.DropDownOpening += (s, e) => FillDtmMenu();
            FillDtmMenu();

            ToolStripMenuItem mnuFrame = new ToolStripMenuItem("Frame");
            ToolStripMenuItem mnuUserLevel = new ToolStripMenuItem("User level");
            foreach (int intLevel in new[] { 1, 2, 3, 4 })
            {
                // Each handler captures its own copy, so clicking "3" puts 3 to the user level
                // item.
                int intChosen = intLevel;
                mnuUserLevel.DropDownItems.Add(intLevel.ToString(), null, (s, e) => Put("&&private&&UserLevel", intChosen));
            }
            ToolStripMenuItem mnuLanguage = new ToolStripMenuItem("Language");
            foreach (int intLcid in new[] { 1033, 1031, 1036 })
            {
                int intChosen = intLcid;
                // The caption is the CultureInfo name for the LCID, but the value put to the frame
                // item is the integer LCID itself.
                mnuLanguage.DropDownItems.Add(new System.Globalization.CultureInfo(intLcid).Name, null, (s, e) => Put("&&private&&CountryCode", intChosen));
            }
            mnuFrame.DropDownItems.Add(mnuUserLevel);
            // Lock and Unlock write true or false to the same frame item. Put then echoes the
            // value, for example "&&private_Fdt&&Locked = True".
            mnuFrame.DropDownItems.Add("Lock", null, (s, e) => Put("&&private_Fdt&&Locked", true));
            mnuFrame.DropDownItems.Add("Unlock", null, (s, e) => Put("&&private_Fdt&&Locked", false));
            mnuFrame.DropDownItems.Add(mnuLanguage);
            objMenuStrip.Items.Add(mnuFrame);

            ToolStripMenuItem mnuStatus = new ToolStripMenuItem("Status");
            // These entries call the start-always interface directly rather than going through
            // objDtm. Each static helper below turns the call's return value and out data into
            // text.
            mnuStatus.DropDownItems.Add("GetOnlineDeviceStatus", null, (s, e) => Show(OnlineDeviceStatus(objStartAlways)));
            mnuStatus.DropDownItems.Add("VerifyDataset", null, (s, e) => Show("VerifyDataset: " + objStartAlways.VerifyDataset()));
            mnuStatus.DropDownItems.Add("CompareOnlineDiagnosisDataset", null, (s, e) => Show(CompareOnlineDiagnosisDataset(objStartAlways)));
            mnuStatus.DropDownItems.Add("FetchDatasetforDiagnosisComparison", null, (s, e) => Show(FetchDatasetforDiagnosisComparison(objStartAlways)));
            // This loop adds two entries per access type, eight in all. Each Verify entry runs its
            // own Fetch first.
            foreach (SingleDataAccessType enmType in new[] { SingleDataAccessType.DeviceReadData, SingleDataAccessType.DeviceWriteData, SingleDataAccessType.DeviceReadServices, SingleDataAccessType.DeviceWriteServices })
            {
                SingleDataAccessType enmChosen = enmType;
                mnuStatus.DropDownItems.Add("FetchDatasetforSingleDataAccess " + enmType, null, (s, e) => Show(FetchDatasetforSingleDataAccess(objStartAlways, enmChosen)));
                mnuStatus.DropDownItems.Add("VerifyDatasetandUpdateforSingleDataAccess " + enmType, null, (s, e) => Show(VerifyDatasetandUpdateforSingleDataAccess(objStartAlways, enmChosen)));
            }
            // Both item values are read when the entry is clicked, not when the menu is built.
            mnuStatus.DropDownItems.Add("PROFIBUS status flags", null, (s, e) => Show("condensed: " + objDtm.ItemManager.Item("&&private&&PROFIBUSCondensedStatus").Value + ", expanded: " + objDtm.ItemManager.Item("&&private&&PROFIBUSExpandedStatus").Value));
            objMenuStrip.Items.Add(mnuStatus);

            Controls.Add(txtOutput);
            Controls.Add(objMenuStrip);
            MainMenuStrip = objMenuStrip;
        }

        #region Menus

        /// <summary>The menus AlwaysView registered, enabled as the DTM says.</summary>
        private void FillDtmMenu()
        {
            // The list is cleared before it is repopulated, so opening the menu repeatedly never
            // duplicates entries.
            mnuDtm.DropDownItems.Clear();
            foreach (DTGMenu objMenu in objDtm.ItemManager.Menus)
            {
                DTGMenu objChosen = objMenu;
                // The handler passes only the caption, and RunMenu switches on that text. A
                // caption RunMenu does not list ends in its default branch.
                ToolStripItem objItem = mnuDtm.DropDownItems.Add(objMenu.Caption, null, (s, e) => RunMenu(objChosen.Caption));
                objItem.Enabled = objMenu.Enabled;
            }
        }

        private void RunMenu(string strMenu)
        {
            // Only the four device actions break out of the switch and reach the "done" line with
            // the DebugTrace log file. View captions and unknown captions return early.
            switch (strMenu)
            {
                case "Connect":
                    objDtm.Connect();
                    break;
                case "Disconnect":
                    objDtm.Disconnect();
                    break;
                case "LoadFromDevice":
                    objDtm.LoadFromDevice();
                    break;
                case "SaveToDevice":
                    objDtm.SaveToDevice();
                    break;
                case "EasySetUp":
                case "Simulation":
                case "Parameterize":
                case "Diagnosis":
                    // The view class name comes from the caption. "Diagnosis" becomes
                    // "FEX100DP.Diagnosis", while "EasySetUp" maps to "FEX100DP.EasySetup" with
                    // different casing.
                    OpenView(strMenu == "EasySetUp" ? "FEX100DP.EasySetup" : "FEX100DP." + strMenu);
                    return;
                default:
                    Show(strMenu + ": not offered by this frame");
                    return;
            }
            Show(strMenu + " done; log: " + DebugTrace.LogFile);
        }

        /// <summary>Opens a view in a window as the frame does: Init with the DTM object; closes it when the view asks.</summary>
        private void OpenView(string strClass)
        {
            // The type is looked up in the assembly that holds AlwaysView. GetType(string) returns
            // null when no such class exists, and that case is reported below.
            Type objType = typeof(AlwaysView).Assembly.GetType(strClass);
            if (objType == null)
            {
                Show(strClass + ": not in this DTM");
                return;
            }
            // Passing true lets Activator use a non-public parameterless constructor. The cast
            // expects the class to derive from Control.
            Control objView = (Control)Activator.CreateInstance(objType, true);
            // A new GUID is made for each opening. ActiveXClosed carries an id, and this id is
            // what ties a close request to this particular window.
            string strInvokeId = Guid.NewGuid().ToString();
            Form objForm = new Form { Text = strClass, Size = new Size(900, 700) };
            objView.Dock = DockStyle.Fill;
            objForm.Controls.Add(objView);
            // This flag tells a close asked for by the view apart from the user closing the
            // window. Only in the user's case is PrepareToRelease called on the view.
            bool blnClosedByView = false;
            Action<string> objOnClose = strId =>
            {
                // Close requests for other invocation ids are ignored. The IsDisposed check keeps
                // the handler from closing a form that is already gone.
                if (strId == strInvokeId && !objForm.IsDisposed)
                {
                    blnClosedByView = true;
                    objForm.Close();
                }
            };
            objDtm.ItemManager.ActiveXClosed += objOnClose;
            // FormClosing runs on both paths. Removing the handler here means a closed form no
            // longer reacts to ActiveXClosed, and the view is unregistered from the item manager
            // either way.
            objForm.FormClosing += (s, e) =>
            {
                if (!blnClosedByView)
                {
                    ((IDtmActiveXControl)objView).PrepareToRelease();
                }
                objDtm.ItemManager.ActiveXClosed -= objOnClose;
                objDtm.ItemManager.fncUnRegisterView((IView)objView);
            };
            // The form is shown with this window as owner before Init runs, and Init's return
            // value is appended to the output.
            objForm.Show(this);
            Show(strClass + " Init: " + ((IDtmActiveXControl)objView).Init(strInvokeId, strClass, objDtm));
        }

        private void Put(string strItem, object objValue)
        {
            // The item goes to the DTM through PutFrameItem. The output echoes the value through
            // string concatenation, so a boolean shows as True or False.
            objDtm.PutFrameItem(strItem, objValue);
            Show(strItem + " = " + objValue);
        }

        private void Show(string strText)
        {
            // AppendText adds to the end of the read-only box, so the output keeps a running
            // history.
            txtOutput.AppendText(strText + Environment.NewLine);
        }

        #endregion

        #region Start-always entry points

        /// <summary>GetOnlineDeviceStatus and its list.</summary>
        public static string OnlineDeviceStatus(IDTMStartAlwaysCallback objStartAlways)
        {
            // These starting values are only what is passed by ref. The text shows whatever status
            // the callee leaves in them.
            DeviceStatusFlag enmStatus = DeviceStatusFlag.eGood;
            StatusInformation[] objInfo = null;
            bool blnResult = objStartAlways.GetOnlineDeviceStatus(ref enmStatus, ref objInfo);
            return "GetOnlineDeviceStatus: " + blnResult + ", " + enmStatus + Lines(objInfo);
        }

        /// <summary>CompareOnlineDiagnosisDataset and its list.</summary>
        public static string CompareOnlineDiagnosisDataset(IDTMStartAlwaysCallback objStartAlways)
        {
            DatasetComparisonStatusFlag enmStatus = DatasetComparisonStatusFlag.OnlineMatchWithEDD;
            StatusInformation[] objInfo = null;
            bool blnResult = objStartAlways.CompareOnlineDiagnosisDataset(ref enmStatus, ref objInfo);
            return "CompareOnlineDiagnosisDataset: " + blnResult + ", " + enmStatus + Lines(objInfo);
        }

        /// <summary>FetchDatasetforDiagnosisComparison and its dataset.</summary>
        public static string FetchDatasetforDiagnosisComparison(IDTMStartAlwaysCallback objStartAlways)
        {
            DatasetItem[] objDataset = null;
            // The dataset starts as null and is passed by ref. If the callee leaves it null, Lines
            // prints nothing after the result.
            bool blnResult = objStartAlways.FetchDatasetforDiagnosisComparison(ref objDataset);
            return "FetchDatasetforDiagnosisComparison: " + blnResult + Lines(objDataset);
        }

        /// <summary>FetchDatasetforSingleDataAccess and its dataset.</summary>
        public static string FetchDatasetforSingleDataAccess(IDTMStartAlwaysCallback objStartAlways, SingleDataAccessType enmType)
        {
            DatasetItem[] objDataset = null;
            bool blnResult = objStartAlways.FetchDatasetforSingleDataAccess(ref objDataset, enmType);
            return "FetchDatasetforSingleDataAccess " + enmType + ": " + blnResult + Lines(objDataset);
        }

        /// <summary>VerifyDatasetandUpdateforSingleDataAccess on the dataset just fetched, and its list.</summary>
        public static string VerifyDatasetandUpdateforSingleDataAccess(IDTMStartAlwaysCallback objStartAlways, SingleDataAccessType enmType)
        {
            DatasetItem[] objDataset = null;
            StatusInformation[] objInfo = null;
            // The Fetch result is ignored. Verify runs on whatever dataset Fetch left, even when
            // Fetch returned false or nothing.
            objStartAlways.FetchDatasetforSingleDataAccess(ref objDataset, enmType);
            bool blnResult = objStartAlways.VerifyDatasetandUpdateforSingleDataAccess(ref objDataset, ref objInfo, enmType);
            return "VerifyDatasetandUpdateforSingleDataAccess " + enmType + ": " + blnResult + Lines(objInfo);
        }

        private static string Lines(StatusInformation[] objInfo)
        {
            StringBuilder objText = new StringBuilder();
            // A null array is treated as empty, and entries without a name are skipped. An entry
            // with index 2, name "A" and description "B" adds a new line "  2 A: B".
            foreach (StatusInformation objEntry in objInfo ?? new StatusInformation[0])
            {
                if (objEntry.name == null)
                {
                    continue;
                }
                objText.Append(Environment.NewLine + "  " + objEntry.index + " " + objEntry.name + ": " + objEntry.description);
            }
            return objText.ToString();
        }

        private static string Lines(DatasetItem[] objDataset)
        {
            StringBuilder objText = new StringBuilder();
            foreach (DatasetItem objEntry in objDataset ?? new DatasetItem[0])
            {
                // Items without a Parameter are skipped. A Parameter "P" with Value 5 adds a new
                // line "  P = 5".
                if (objEntry.Parameter == null)
                {
                    continue;
                }
                objText.Append(Environment.NewLine + "  " + objEntry.Parameter + " = " + objEntry.Value);
            }
            return objText.ToString();
        }

        #endregion

        /// <summary>
        /// Windows Forms requires the UI thread to be single-threaded apartment, which also matters
        /// for the COM-style view interfaces.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Visual styles must be enabled before the first window is created.
            Application.EnableVisualStyles();
            Application.Run(new FrameWindow());
        }
    }
}
