// Stand-in for the vendor framework's bound controls (DRAVEVIO.DTM500.Library): label/text/unit, label/combo/unit,
// label, check box, the control item handler and the register interface; written from their callers in this repo.
// Plain WinForms controls that store what the designers set; binding to the item store comes later.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    #region IRegUnregister

    /// <summary>
    /// A control that registers with the item manager for its items and unregisters again.
    /// </summary>
    public interface IRegUnregister
    {
        /// <summary>Registers the control's items with the item manager.</summary>
        GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource);

        /// <summary>Unregisters the control's items.</summary>
        GeneralCodes UnRegister();
    }

    #endregion

    #region DTGLabelTextUnit

    /// <summary>
    /// Caption label, text box and unit label showing an item (ObjectNameText) and its unit (ObjectNameUnit).
    /// </summary>
    public class DTGLabelTextUnit : UserControl, IRegUnregister
    {
        private readonly Label lblCaption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox txtValue = new TextBox();
        private readonly Label lblUnit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolTip objToolTip = new ToolTip();
        private int intLeftUnit;
        private string strToolTipText;

        /// <summary>Creates the control with its three parts.</summary>
        public DTGLabelTextUnit()
        {
            Controls.AddRange(new Control[] { lblCaption, txtValue, lblUnit });
        }

        #region Items and display

        /// <summary>Name of the item shown in the text box.</summary>
        public string ObjectNameText { get; set; }
        /// <summary>Name of the item giving the unit.</summary>
        public string ObjectNameUnit { get; set; }
        /// <summary>Name of the item giving the display value.</summary>
        public string ObjectNameDispVal { get; set; }
        /// <summary>Lower limit of the value.</summary>
        public string MinLimt { get; set; }
        /// <summary>Upper limit of the value.</summary>
        public string MaxLimt { get; set; }
        /// <summary>Decimal places shown.</summary>
        public int SetPrecision { get; set; }
        /// <summary>State icon.</summary>
        public ParameterIcon SetIcon { get; set; }
        /// <summary>Whether the state icon is shown.</summary>
        public bool ShowIcon { get; set; }
        /// <summary>Whether the text item is registered.</summary>
        public bool RegisterStatusText { get; set; }
        /// <summary>Whether the unit item is registered.</summary>
        public bool RegisterStatusUnit { get; set; }
        /// <summary>Refresh cycle of the text item.</summary>
        public short CycleTimeText { get; set; }
        /// <summary>Refresh cycle of the unit item.</summary>
        public short CycleTimeUnit { get; set; }
        /// <summary>Resource key of the caption.</summary>
        public string LabelTextId { get; set; }
        /// <summary>Resource key of the unit.</summary>
        public string UnitTextId { get; set; }
        /// <summary>Whether resizing is suppressed.</summary>
        public bool SuppressResize { get; set; }
        /// <summary>Icon of the tool tip.</summary>
        public Image ToolTipIcon { get; set; }

        /// <summary>Tool tip of the text box.</summary>
        public string ToolTipText
        {
            get { return strToolTipText; }
            set { strToolTipText = value; objToolTip.SetToolTip(txtValue, value); }
        }

        #endregion

        #region Parts

        /// <summary>Caption text.</summary>
        public string CaptionLabel { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
        /// <summary>Unit text.</summary>
        public string CaptionUnit { get { return lblUnit.Text; } set { lblUnit.Text = value; } }
        /// <summary>Alignment of the caption.</summary>
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        /// <summary>Alignment of the unit.</summary>
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }
        /// <summary>Whether the caption is shown.</summary>
        public bool VisibleLabel { get { return lblCaption.Visible; } set { lblCaption.Visible = value; } }
        /// <summary>Whether the unit is shown.</summary>
        public bool VisibleUnit { get { return lblUnit.Visible; } set { lblUnit.Visible = value; } }
        /// <summary>Left of the caption.</summary>
        public int LeftLabel { get { return lblCaption.Left; } set { lblCaption.Left = value; } }
        /// <summary>Width of the caption.</summary>
        public int WidthLabel { get { return lblCaption.Width; } set { lblCaption.Width = value; } }
        /// <summary>Left of the text box.</summary>
        public int LeftText { get { return txtValue.Left; } set { txtValue.Left = value; PlaceUnit(); } }
        /// <summary>Width of the text box.</summary>
        public int TextWidth { get { return txtValue.Width; } set { txtValue.Width = value; PlaceUnit(); } }
        /// <summary>Left of the unit (moved right of the text box when they would overlap).</summary>
        public int LeftUnit { get { return lblUnit.Left; } set { intLeftUnit = value; PlaceUnit(); } }
        /// <summary>Width of the unit.</summary>
        public int WidthUnit { get { return lblUnit.Width; } set { lblUnit.Width = value; } }
        /// <summary>Back colour of the text box.</summary>
        public Color BackColorControl { get { return txtValue.BackColor; } set { txtValue.BackColor = value; } }
        /// <summary>Border of the text box.</summary>
        public new BorderStyle BorderStyle { get { return txtValue.BorderStyle; } set { txtValue.BorderStyle = value; } }
        /// <summary>Text of the text box.</summary>
        public override string Text { get { return txtValue.Text; } set { txtValue.Text = value; } }
        /// <summary>Alignment of the text box.</summary>
        public HorizontalAlignment TextAlign { get { return txtValue.TextAlign; } set { txtValue.TextAlign = value; } }
        /// <summary>Whether the text box is read-only.</summary>
        public bool ReadOnly { get { return txtValue.ReadOnly; } set { txtValue.ReadOnly = value; } }
        /// <summary>Maximum text length.</summary>
        public int MaxLength { get { return txtValue.MaxLength; } set { txtValue.MaxLength = value; } }
        /// <summary>Whether the text box is multi-line.</summary>
        public bool Multiline { get { return txtValue.Multiline; } set { txtValue.Multiline = value; } }
        /// <summary>Lines of the text box.</summary>
        public string[] Lines { get { return txtValue.Lines; } set { txtValue.Lines = value; } }
        /// <summary>Whether Enter is accepted.</summary>
        public bool AcceptsReturn { get { return txtValue.AcceptsReturn; } set { txtValue.AcceptsReturn = value; } }
        /// <summary>Auto-complete mode.</summary>
        public AutoCompleteMode AutoCompleteMode { get { return txtValue.AutoCompleteMode; } set { txtValue.AutoCompleteMode = value; } }
        /// <summary>Auto-complete source.</summary>
        public AutoCompleteSource AutoCompleteSource { get { return txtValue.AutoCompleteSource; } set { txtValue.AutoCompleteSource = value; } }
        /// <summary>Character casing.</summary>
        public CharacterCasing CharacterCasing { get { return txtValue.CharacterCasing; } set { txtValue.CharacterCasing = value; } }
        /// <summary>Whether the selection hides without focus.</summary>
        public bool HideSelection { get { return txtValue.HideSelection; } set { txtValue.HideSelection = value; } }
        /// <summary>Password character.</summary>
        public char PasswordChar { get { return txtValue.PasswordChar; } set { txtValue.PasswordChar = value; } }
        /// <summary>Whether the system password character is used.</summary>
        public bool UseSystemPasswordChar { get { return txtValue.UseSystemPasswordChar; } set { txtValue.UseSystemPasswordChar = value; } }
        /// <summary>Scroll bars of the text box.</summary>
        public ScrollBars ScrollBars { get { return txtValue.ScrollBars; } set { txtValue.ScrollBars = value; } }
        /// <summary>Whether lines wrap.</summary>
        public bool WordWrap { get { return txtValue.WordWrap; } set { txtValue.WordWrap = value; } }

        private void PlaceUnit()
        {
            lblUnit.Left = Math.Max(intLeftUnit, txtValue.Right + 2);
        }

        #endregion

        #region Register

        /// <summary>Registers the control's items.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            return GeneralCodes.OK;
        }

        /// <summary>Unregisters the control's items.</summary>
        public GeneralCodes UnRegister()
        {
            return GeneralCodes.OK;
        }

        /// <summary>Writes the edited value to the item.</summary>
        public GeneralCodes CommitParameterChange()
        {
            return GeneralCodes.OK;
        }

        #endregion
    }

    #endregion

    #region DTGLblCmbUnit

    /// <summary>
    /// Caption label, combo box and unit label showing an enumerated item (ObjectNameCombo).
    /// </summary>
    public class DTGLblCmbUnit : UserControl, IRegUnregister
    {
        private readonly Label lblCaption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ComboBox cboValue = new ComboBox();
        private readonly Label lblUnit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolTip objToolTip = new ToolTip();
        private int intLeftUnit;
        private string strToolTipText;

        /// <summary>Creates the control with its three parts.</summary>
        public DTGLblCmbUnit()
        {
            Controls.AddRange(new Control[] { lblCaption, cboValue, lblUnit });
        }

        #region Items and display

        /// <summary>Name of the item shown in the combo box.</summary>
        public string ObjectNameCombo { get; set; }
        /// <summary>Name of the item giving the unit.</summary>
        public string ObjectNameUnit { get; set; }
        /// <summary>State icon.</summary>
        public ComboParameterIcon SetIcon { get; set; }
        /// <summary>Whether the state icon is shown.</summary>
        public bool ShowIcon { get; set; }
        /// <summary>Whether the combo item is registered.</summary>
        public bool RegisterStatusCombo { get; set; }
        /// <summary>Whether the unit item is registered.</summary>
        public bool RegisterStatusUnit { get; set; }
        /// <summary>Refresh cycle of the combo item.</summary>
        public short CycleTimeCombo { get; set; }
        /// <summary>Whether the value can be edited.</summary>
        public bool Editable { get; set; }
        /// <summary>Resource key of the caption.</summary>
        public string LabelTextId { get; set; }
        /// <summary>Resource key of the unit.</summary>
        public string UnitTextId { get; set; }
        /// <summary>Whether resizing is suppressed.</summary>
        public bool SuppressResize { get; set; }
        /// <summary>Icon of the tool tip.</summary>
        public Image ToolTipIcon { get; set; }

        /// <summary>Tool tip of the combo box.</summary>
        public string ToolTipText
        {
            get { return strToolTipText; }
            set { strToolTipText = value; objToolTip.SetToolTip(cboValue, value); }
        }

        #endregion

        #region Parts

        /// <summary>Caption text.</summary>
        public string CaptionLabel { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
        /// <summary>Unit text.</summary>
        public string CaptionUnit { get { return lblUnit.Text; } set { lblUnit.Text = value; } }
        /// <summary>Alignment of the caption.</summary>
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        /// <summary>Alignment of the unit.</summary>
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }
        /// <summary>Whether the caption is shown.</summary>
        public bool VisibleLabel { get { return lblCaption.Visible; } set { lblCaption.Visible = value; } }
        /// <summary>Whether the unit is shown.</summary>
        public bool VisibleUnit { get { return lblUnit.Visible; } set { lblUnit.Visible = value; } }
        /// <summary>Left of the caption.</summary>
        public int LeftLabel { get { return lblCaption.Left; } set { lblCaption.Left = value; } }
        /// <summary>Width of the caption.</summary>
        public int WidthLabel { get { return lblCaption.Width; } set { lblCaption.Width = value; } }
        /// <summary>Left of the combo box.</summary>
        public int LeftCombo { get { return cboValue.Left; } set { cboValue.Left = value; PlaceUnit(); } }
        /// <summary>Width of the combo box.</summary>
        public int ComboWidth { get { return cboValue.Width; } set { cboValue.Width = value; PlaceUnit(); } }
        /// <summary>Left of the unit (moved right of the combo box when they would overlap).</summary>
        public int LeftUnit { get { return lblUnit.Left; } set { intLeftUnit = value; PlaceUnit(); } }
        /// <summary>Width of the unit.</summary>
        public int WidthUnit { get { return lblUnit.Width; } set { lblUnit.Width = value; } }
        /// <summary>Back colour of the combo box.</summary>
        public Color BackColorControl { get { return cboValue.BackColor; } set { cboValue.BackColor = value; } }
        /// <summary>Selected index.</summary>
        public int SelectedIndex { get { return cboValue.SelectedIndex; } set { cboValue.SelectedIndex = value; } }
        /// <summary>Selected item.</summary>
        public object SelectedItem { get { return cboValue.SelectedItem; } set { cboValue.SelectedItem = value; } }
        /// <summary>Selected value (null is ignored).</summary>
        public object SelectedValue { get { return cboValue.SelectedValue; } set { if (value != null) cboValue.SelectedValue = value; } }
        /// <summary>Data source.</summary>
        public object DataSource { get { return cboValue.DataSource; } set { cboValue.DataSource = value; } }
        /// <summary>Format provider.</summary>
        public IFormatProvider FormatInfo { get { return cboValue.FormatInfo; } set { cboValue.FormatInfo = value; } }
        /// <summary>Whether formatting is applied.</summary>
        public bool FormattingEnabled { get { return cboValue.FormattingEnabled; } set { cboValue.FormattingEnabled = value; } }
        /// <summary>Drop-down style.</summary>
        public ComboBoxStyle DropDownStyle { get { return cboValue.DropDownStyle; } set { cboValue.DropDownStyle = value; } }
        /// <summary>Drop-down width.</summary>
        public int DropDownWidth { get { return cboValue.DropDownWidth; } set { cboValue.DropDownWidth = value; } }
        /// <summary>Drop-down height.</summary>
        public int DropDownHeight { get { return cboValue.DropDownHeight; } set { cboValue.DropDownHeight = value; } }
        /// <summary>Maximum items in the drop-down.</summary>
        public int MaxDropDownItems { get { return cboValue.MaxDropDownItems; } set { cboValue.MaxDropDownItems = value; } }
        /// <summary>Maximum text length.</summary>
        public int MaxLength { get { return cboValue.MaxLength; } set { cboValue.MaxLength = value; } }
        /// <summary>Whether items are sorted.</summary>
        public bool Sorted { get { return cboValue.Sorted; } set { cboValue.Sorted = value; } }
        /// <summary>Draw mode.</summary>
        public DrawMode DrawMode { get { return cboValue.DrawMode; } set { cboValue.DrawMode = value; } }
        /// <summary>Flat style.</summary>
        public FlatStyle FlatStyle { get { return cboValue.FlatStyle; } set { cboValue.FlatStyle = value; } }
        /// <summary>Item height.</summary>
        public int ItemHeight { get { return cboValue.ItemHeight; } set { cboValue.ItemHeight = value; } }
        /// <summary>Whether the list shows whole items only.</summary>
        public bool IntegralHeight { get { return cboValue.IntegralHeight; } set { cboValue.IntegralHeight = value; } }
        /// <summary>Auto-complete mode.</summary>
        public AutoCompleteMode AutoCompleteMode { get { return cboValue.AutoCompleteMode; } set { cboValue.AutoCompleteMode = value; } }
        /// <summary>Auto-complete source.</summary>
        public AutoCompleteSource AutoCompleteSource { get { return cboValue.AutoCompleteSource; } set { cboValue.AutoCompleteSource = value; } }

        private void PlaceUnit()
        {
            lblUnit.Left = Math.Max(intLeftUnit, cboValue.Right + 2);
        }

        #endregion

        #region Register

        /// <summary>Registers the control's items.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            return GeneralCodes.OK;
        }

        /// <summary>Unregisters the control's items.</summary>
        public GeneralCodes UnRegister()
        {
            return GeneralCodes.OK;
        }

        /// <summary>Writes the selected value to the item.</summary>
        public GeneralCodes CommitParameterChange()
        {
            return GeneralCodes.OK;
        }

        #endregion
    }

    #endregion

    #region DTGLabel

    /// <summary>
    /// Label showing an item's value (ObjectNameLabel).
    /// </summary>
    public class DTGLabel : Label, IRegUnregister
    {
        /// <summary>Name of the item shown.</summary>
        public string ObjectNameLabel { get; set; }
        /// <summary>Decimal places shown.</summary>
        public int SetPrecision { get; set; }
        /// <summary>Resource key of the text.</summary>
        public string LabelTextID { get; set; }
        /// <summary>Resource key of the tool tip.</summary>
        public string ToolTipTextID { get; set; }
        /// <summary>Caption (the label text).</summary>
        public string Caption { get { return Text; } set { Text = value; } }

        /// <summary>Registers the label's item.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            return GeneralCodes.OK;
        }

        /// <summary>Unregisters the label's item.</summary>
        public GeneralCodes UnRegister()
        {
            return GeneralCodes.OK;
        }
    }

    #endregion

    #region DTGCheckBox

    /// <summary>
    /// Check box; setting CheckState raises CheckStateChanged at once.
    /// </summary>
    public class DTGCheckBox : CheckBox
    {
        /// <summary>Text beside the box.</summary>
        public string CheckBoxText { get { return Text; } set { Text = value; } }
    }

    #endregion

    #region DTGCtrlItemHandler

    /// <summary>
    /// Invisible helper that registers and commits the bound controls of its parent view.
    /// </summary>
    public class DTGCtrlItemHandler : UserControl
    {
        /// <summary>Whether the controls are registered.</summary>
        public bool RegisterStatus { get; set; }

        /// <summary>Registers the parent's bound controls.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            return GeneralCodes.OK;
        }

        /// <summary>Unregisters the parent's bound controls.</summary>
        public GeneralCodes UnRegister()
        {
            return GeneralCodes.OK;
        }

        /// <summary>Commits every edited value of the parent's bound controls.</summary>
        public GeneralCodes CommitDataChanges()
        {
            return GeneralCodes.OK;
        }
    }

    #endregion
}
