// Stand-in for the vendor framework's view furniture (DRAVEVIO.DTM500.Library): header bar, status bar, button bar,
// trend, help dialog and print view, plus the namespaces DTGTrend, DTGLabel and DTGDlg that some views import;
// written from their callers in this repo. Plain WinForms controls that store what the designers set.

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    #region DTGHeaderBar

    /// <summary>
    /// Header of a view: a menu strip and a tool bar with navigation, identification, print and help buttons.
    /// </summary>
    public class DTGHeaderBar : UserControl
    {
        private readonly ToolStrip objToolStrip = new ToolStrip { Dock = DockStyle.Top };
        private readonly ToolStripButton btnNavigation = new ToolStripButton("Navigation") { CheckOnClick = true, Checked = true };
        private readonly ToolStripButton btnIdentification = new ToolStripButton("Identification") { CheckOnClick = true, Checked = true };

        /// <summary>Creates the menus and the tool bar.</summary>
        public DTGHeaderBar()
        {
            HeaderBarMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                MenuOf("File", NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem,
                    LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem, PrintToolStripMenuItem, CloseToolStripMenuItem),
                MenuOf("View", NavigationToolStripMenuItem, IdentficationToolStripMenuItem, ToolBarToolStripMenuItem, ViewSettingToolStripMenuItem),
                MenuOf("Settings", UsToolStripMenuItem, UsDftStngToolStripMenuItem, UsCrtnStngAllToolStripMenuItem),
                MenuOf("Help", HelpDTMToolStripMenuItem, AboutToolStripMenuItem)
            });
            objToolStrip.Items.AddRange(new ToolStripItem[]
            {
                btnNavigation, btnIdentification, HeaderBarToolStripSeparator4, HeaderBarToolStripPrintButton, HeaderBarToolStripHelpButton
            });
            btnNavigation.Click += (objSender, objArgs) => HideNavClick?.Invoke(this, EventArgs.Empty);
            btnIdentification.Click += (objSender, objArgs) => HideIdentificationClick?.Invoke(this, EventArgs.Empty);
            HeaderBarToolStripPrintButton.Click += (objSender, objArgs) => PrintButtonClick?.Invoke(this, EventArgs.Empty);
            HeaderBarToolStripHelpButton.Click += (objSender, objArgs) => HelpButtonClick?.Invoke(this, EventArgs.Empty);
            Controls.Add(objToolStrip);
            Controls.Add(HeaderBarMenuStrip);
        }

        private static ToolStripMenuItem MenuOf(string strText, params ToolStripItem[] arrItems)
        {
            ToolStripMenuItem objMenu = new ToolStripMenuItem(strText);
            objMenu.DropDownItems.AddRange(arrItems);
            return objMenu;
        }

        #region Events

        /// <summary>Raised by the print button.</summary>
        public event EventHandler PrintButtonClick;
        /// <summary>Raised by the help button.</summary>
        public event EventHandler HelpButtonClick;
        /// <summary>Raised by the navigation button (after CheckNavigationButton toggles).</summary>
        public event EventHandler HideNavClick;
        /// <summary>Raised by the identification button (after CheckIdentificationButton toggles).</summary>
        public event EventHandler HideIdentificationClick;

        #endregion

        #region Menus and tool bar items

        /// <summary>Menu strip of the header.</summary>
        public MenuStrip HeaderBarMenuStrip { get; } = new MenuStrip { Dock = DockStyle.Top };
        /// <summary>Separator before the print and help buttons.</summary>
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; } = new ToolStripSeparator();
        /// <summary>Print button.</summary>
        public ToolStripButton HeaderBarToolStripPrintButton { get; } = new ToolStripButton("Print");
        /// <summary>Help button.</summary>
        public ToolStripButton HeaderBarToolStripHelpButton { get; } = new ToolStripButton("Help");
        /// <summary>File / New.</summary>
        public ToolStripMenuItem NewToolStripMenuItem { get; } = new ToolStripMenuItem("New");
        /// <summary>File / Import.</summary>
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; } = new ToolStripMenuItem("Import");
        /// <summary>File / Export.</summary>
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; } = new ToolStripMenuItem("Export");
        /// <summary>File / Load from database.</summary>
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; } = new ToolStripMenuItem("Load from database");
        /// <summary>File / Save to database.</summary>
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; } = new ToolStripMenuItem("Save to database");
        /// <summary>File / Print.</summary>
        public ToolStripMenuItem PrintToolStripMenuItem { get; } = new ToolStripMenuItem("Print");
        /// <summary>File / Close.</summary>
        public ToolStripMenuItem CloseToolStripMenuItem { get; } = new ToolStripMenuItem("Close");
        /// <summary>View / Navigation (checks itself on click).</summary>
        public ToolStripMenuItem NavigationToolStripMenuItem { get; } = new ToolStripMenuItem("Navigation") { CheckOnClick = true };
        /// <summary>View / Identification (checks itself on click).</summary>
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; } = new ToolStripMenuItem("Identification") { CheckOnClick = true };
        /// <summary>View / Tool bar (checks itself on click).</summary>
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; } = new ToolStripMenuItem("Tool bar") { CheckOnClick = true, Checked = true };
        /// <summary>View / Settings.</summary>
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; } = new ToolStripMenuItem("View settings");
        /// <summary>User settings.</summary>
        public ToolStripMenuItem UsToolStripMenuItem { get; } = new ToolStripMenuItem("User settings");
        /// <summary>User settings / Defaults.</summary>
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; } = new ToolStripMenuItem("Default settings");
        /// <summary>User settings / Current settings for all.</summary>
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; } = new ToolStripMenuItem("Current settings for all");
        /// <summary>Help / DTM help.</summary>
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; } = new ToolStripMenuItem("Help");
        /// <summary>Help / About.</summary>
        public ToolStripMenuItem AboutToolStripMenuItem { get; } = new ToolStripMenuItem("About");

        #endregion

        #region Buttons and layout

        /// <summary>Whether the navigation button is pressed.</summary>
        public bool CheckNavigationButton { get { return btnNavigation.Checked; } set { btnNavigation.Checked = value; } }
        /// <summary>Whether the identification button is pressed.</summary>
        public bool CheckIdentificationButton { get { return btnIdentification.Checked; } set { btnIdentification.Checked = value; } }
        /// <summary>Whether the navigation button is enabled.</summary>
        public bool EnableNavigationButton { get { return btnNavigation.Enabled; } set { btnNavigation.Enabled = value; } }
        /// <summary>Whether the identification button is enabled.</summary>
        public bool EnableIdentificationButton { get { return btnIdentification.Enabled; } set { btnIdentification.Enabled = value; } }

        /// <summary>Layout flag (stored only).</summary>
        public bool ShowMenuAndIdent { get; set; }
        /// <summary>Layout flag (stored only).</summary>
        public bool ShowMenuAndTool { get; set; }
        /// <summary>Layout flag (stored only).</summary>
        public bool ShowOnlyMenuBar { get; set; }
        /// <summary>Layout flag (stored only).</summary>
        public bool ShowOnlyToolBar { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool CheckDataBase { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool CheckDevice { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool CheckFromDevice { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool CheckToDevice { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonAdjustSetValue { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonCalibration { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonDataBase { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonDevice { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonDevReset { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonDiagnosis { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonLoadFromDatabase { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonNew { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonObserve { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonOptions { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonSaveToDatabase { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonSimulation { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableButtonTrend { get; set; }
        /// <summary>Menu state (stored only).</summary>
        public bool EnableEditMenus { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableFromDeviceButton { get; set; }
        /// <summary>Button state (stored only).</summary>
        public bool EnableToDeviceButton { get; set; }
        /// <summary>Separator state (stored only).</summary>
        public bool EnableSepratorFirst { get; set; }
        /// <summary>Separator state (stored only).</summary>
        public bool EnableSepratorSecond { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonAdjustSetValue { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonCalibration { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonDataBase { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonDevice { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonDevReset { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonDiagnosis { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonFromDevice { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonLoadFromDatabase { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonNew { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonObserve { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonOptions { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonSaveToDatabase { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonSimulation { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonToDevice { get; set; }
        /// <summary>Button visibility (stored only).</summary>
        public bool VisibleButtonTrend { get; set; }
        /// <summary>Separator visibility (stored only).</summary>
        public bool VisibleSepratorFirst { get; set; }
        /// <summary>Separator visibility (stored only).</summary>
        public bool VisibleSepratorSecond { get; set; }

        #endregion

        #region Tool tip keys (stored only)

        /// <summary>Tool tip key.</summary>
        public string ToolTipFromDevice { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipHelpButton { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipHideIdentification { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipHideNavigation { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipLoadFromDatabase { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipNew { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipPrintButton { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipSaveToDatabase { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipToDevice { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextAdjustSetVal { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextCalibration { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextDataBase { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextDesc { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextDescValue { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextDevice { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextDeviceDataSet { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextDeviceReset { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextDeviceValue { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextDiagnosis { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextObserve { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextOptionButton { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextSimulation { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextTag { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextTagValue { get; set; }
        /// <summary>Tool tip key.</summary>
        public string ToolTipTextTrend { get; set; }

        #endregion
    }

    #endregion

    #region DTGStatusBar

    /// <summary>
    /// Status bar of a view (stores its state).
    /// </summary>
    public class DTGStatusBar : Panel
    {
        /// <summary>Connection state shown.</summary>
        public ConnectionState ConnectionState { get; set; }
        /// <summary>Source of the data set shown.</summary>
        public DataSource DataSetSource { get; set; }
        /// <summary>Device diagnosis state shown.</summary>
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }
        /// <summary>Instance data set state shown.</summary>
        public InstanceDataSet InstanceDataSet { get; set; }
        /// <summary>Whether changes go directly to the device.</summary>
        public bool ChangeDirectOnDevice { get; set; }
        /// <summary>Whether communication is active.</summary>
        public bool CommunicationActive { get; set; }
        /// <summary>Whether communication is in progress.</summary>
        public bool CommunicationInProgress { get; set; }
        /// <summary>Whether custom sequences are registered.</summary>
        public bool CustomSequenceRegiser { get; set; }
        /// <summary>Whether direct mode is on.</summary>
        public bool DirectMode { get; set; }
        /// <summary>Whether communication is set.</summary>
        public bool IsCommunicationSet { get; set; }
        /// <summary>Maximum of the progress bar.</summary>
        public int ProgressBarMaximum { get; set; }
        /// <summary>Minimum of the progress bar.</summary>
        public int ProgressBarMinimum { get; set; }
        /// <summary>Value of the progress bar.</summary>
        public int ProgressBarValue { get; set; }
        /// <summary>Names of the sequences followed.</summary>
        public string[] SequenceObjects { get; set; }
        /// <summary>User role shown.</summary>
        public string UserRole { get; set; }
    }

    #endregion

    #region DTGButtonControl

    /// <summary>
    /// Bar of up to four buttons (OK, Close, Apply, ...) at the bottom of a view.
    /// </summary>
    public class DTGButtonControl : UserControl
    {
        private readonly Button btn1 = new Button();
        private readonly Button btn2 = new Button();
        private readonly Button btn3 = new Button();
        private readonly Button btn4 = new Button();

        /// <summary>Creates the four buttons, right-aligned.</summary>
        public DTGButtonControl()
        {
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { btn4, btn3, btn2, btn1 });
            Controls.Add(pnlButtons);
            btn1.Click += (objSender, objArgs) => Button1Click?.Invoke(this, EventArgs.Empty);
            btn2.Click += (objSender, objArgs) => Button2Click?.Invoke(this, EventArgs.Empty);
            btn3.Click += (objSender, objArgs) => Button3Click?.Invoke(this, EventArgs.Empty);
            btn4.Click += (objSender, objArgs) => Button4Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raised by button 1.</summary>
        public event EventHandler Button1Click;
        /// <summary>Raised by button 2.</summary>
        public event EventHandler Button2Click;
        /// <summary>Raised by button 3.</summary>
        public event EventHandler Button3Click;
        /// <summary>Raised by button 4.</summary>
        public event EventHandler Button4Click;

        /// <summary>Text of button 1.</summary>
        public string Button1Text { get { return btn1.Text; } set { btn1.Text = value; } }
        /// <summary>Text of button 2.</summary>
        public string Button2Text { get { return btn2.Text; } set { btn2.Text = value; } }
        /// <summary>Text of button 3.</summary>
        public string Button3Text { get { return btn3.Text; } set { btn3.Text = value; } }
        /// <summary>Text of button 4.</summary>
        public string Button4Text { get { return btn4.Text; } set { btn4.Text = value; } }
        /// <summary>Whether button 1 is enabled.</summary>
        public bool Button1Enabled { get { return btn1.Enabled; } set { btn1.Enabled = value; } }
        /// <summary>Whether button 2 is enabled.</summary>
        public bool Button2Enabled { get { return btn2.Enabled; } set { btn2.Enabled = value; } }
        /// <summary>Whether button 3 is enabled.</summary>
        public bool Button3Enabled { get { return btn3.Enabled; } set { btn3.Enabled = value; } }
        /// <summary>Whether button 4 is enabled.</summary>
        public bool Button4Enabled { get { return btn4.Enabled; } set { btn4.Enabled = value; } }
        /// <summary>Whether button 1 is shown.</summary>
        public bool ShowButton1 { get { return btn1.Visible; } set { btn1.Visible = value; } }
        /// <summary>Whether button 2 is shown.</summary>
        public bool ShowButton2 { get { return btn2.Visible; } set { btn2.Visible = value; } }
        /// <summary>Whether button 3 is shown.</summary>
        public bool ShowButton3 { get { return btn3.Visible; } set { btn3.Visible = value; } }
        /// <summary>Whether button 4 is shown.</summary>
        public bool ShowButton4 { get { return btn4.Visible; } set { btn4.Visible = value; } }
    }

    #endregion

    #region DTGTrend

    /// <summary>
    /// Trend chart of an item (a plain panel that stores its settings).
    /// </summary>
    public class DTGTrend : Panel, IRegUnregister
    {
        /// <summary>Name of the trend object.</summary>
        public string ObjectNameTrend { get; set; }
        /// <summary>Configuration file name.</summary>
        public string ConfigFilename { get; set; }
        /// <summary>Log file name.</summary>
        public string LogFilename { get; set; }
        /// <summary>Folder the log is saved to.</summary>
        public string SavePath { get; set; }
        /// <summary>Resource key of the caption.</summary>
        public string CaptionId { get; set; }
        /// <summary>Resource key of the tool tip.</summary>
        public string ToolTipTextId { get; set; }
        /// <summary>Time base.</summary>
        public string TimeBase { get; set; }
        /// <summary>Time shown, in seconds.</summary>
        public double TimeScopeInSeconds { get; set; }
        /// <summary>Help context id.</summary>
        public int HelpContextId { get; set; }
        /// <summary>Intervals of the x axis.</summary>
        public int XAxisIntervals { get; set; }
        /// <summary>Intervals of the y axis.</summary>
        public int YAxisIntervals { get; set; }
        /// <summary>Colour of the plot area.</summary>
        public Color AreaColor { get; set; }
        /// <summary>Back colour of the chart.</summary>
        public Color ChartBackColor { get; set; }
        /// <summary>Colour of the grid.</summary>
        public Color GridColor { get; set; }
        /// <summary>Whether the grid is drawn.</summary>
        public bool DrawGrid { get; set; }
        /// <summary>Whether the log is saved automatically.</summary>
        public bool EnableAutoSave { get; set; }
        /// <summary>Whether the chart scrolls automatically.</summary>
        public bool EnableAutoScroll { get; set; }
        /// <summary>Whether zooming is allowed.</summary>
        public bool EnableZoom { get; set; }
        /// <summary>Status type shown.</summary>
        public enmStatusType StatusType { get; set; }

        /// <summary>Registers the trend's items.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            return GeneralCodes.OK;
        }

        /// <summary>Unregisters the trend's items.</summary>
        public GeneralCodes UnRegister()
        {
            return GeneralCodes.OK;
        }
    }

    #endregion

    #region DlgHelp

    /// <summary>
    /// Help dialog.
    /// </summary>
    public interface IDlgHelp
    {
        /// <summary>Shows a help file for a country code.</summary>
        void ShowHelp(Control objParent, int intCountryCode, string strFileName);
    }

    /// <summary>
    /// Help dialog: opens the help file when it exists.
    /// </summary>
    public class DlgHelp : IDlgHelp
    {
        /// <summary>Shows a help file for a country code; does nothing when the file is missing.</summary>
        public void ShowHelp(Control objParent, int intCountryCode, string strFileName)
        {
            if (!string.IsNullOrEmpty(strFileName) && File.Exists(strFileName)) Help.ShowHelp(objParent, strFileName);
        }
    }

    #endregion

    #region DTMPrintView

    /// <summary>
    /// Print view registered through the item manager (an empty view).
    /// </summary>
    public class DTMPrintView : UserControl, IView
    {
        /// <summary>Takes the item manager.</summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.VIEW_RESULT_OK;
        }

        /// <summary>Receives an item change.</summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.VIEW_RESULT_OK;
        }

        /// <summary>Shows the view.</summary>
        public new ViewResult Show()
        {
            base.Show();
            return ViewResult.VIEW_RESULT_OK;
        }

        /// <summary>Hides the view.</summary>
        public new ViewResult Hide()
        {
            base.Hide();
            return ViewResult.VIEW_RESULT_OK;
        }

        /// <summary>Releases the view.</summary>
        public ViewResult Destroy()
        {
            Dispose();
            return ViewResult.VIEW_RESULT_OK;
        }
    }

    #endregion
}

namespace DTGTrend
{
    /// <summary>Marks the namespace DTGTrend that views import.</summary>
    internal static class NamespaceDoc { }
}

namespace DTGLabel
{
    /// <summary>Marks the namespace DTGLabel that views import.</summary>
    internal static class NamespaceDoc { }
}

namespace DTGDlg
{
    /// <summary>Marks the namespace DTGDlg that views import.</summary>
    internal static class NamespaceDoc { }
}
