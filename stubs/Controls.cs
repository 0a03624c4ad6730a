// Stand-in for the vendor framework's bound controls (DRAVEVIO.DTM500.Library): label/text/unit, label/combo/unit,
// label, check box, the control item handler and the register interface; written from their callers in this repo.
// WinForms controls that keep what the designers set and, once registered, show their items from the item store, write
// the user's edits back (refusing one outside the limit items), offer an item's enumeration from the device file and
// follow every change of their items.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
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

    #region ItemBinding

    /// <summary>
    /// Binds a control to items of the store: an internal view registered through the handle API on the control's
    /// items calls the control back (synchronously) on every change; reads and writes values, gives enumerations and
    /// re-reads the device on a cycle.
    /// </summary>
    internal sealed class ItemBinding : IView
    {
        #region Fields

        private const string OBJECT_LIMIT = "&&ObjectLimit&&";
        private readonly Action objChanged;
        private readonly List<Timer> objCycles = new List<Timer>();
        private IAppletItemManager objManager;
        private int intViewHandle;

        #endregion

        /// <summary>Creates the binding; objChanged shows the items again.</summary>
        internal ItemBinding(Action objChanged)
        {
            this.objChanged = objChanged;
        }

        /// <summary>True while registered on items.</summary>
        internal bool IsRegistered
        {
            get { return objManager != null; }
        }

        #region Register

        /// <summary>Registers on every named item (empty names skipped; none: nothing), then shows the values.</summary>
        internal GeneralCodes Register(IAppletItemManager objAppletItemManager, params string[] strNames)
        {
            UnRegister();
            if (objAppletItemManager == null || Array.TrueForAll(strNames, string.IsNullOrEmpty))
            {
                return objAppletItemManager == null ? GeneralCodes.E_INCORRECT_INPUT_PARAM : GeneralCodes.OK;
            }
            objManager = objAppletItemManager;
            GeneralCodes enmResult = objManager.fncRegisterView(this);
            foreach (string strName in strNames)
            {
                int intItemHandle = 0;
                if (enmResult == GeneralCodes.OK && !string.IsNullOrEmpty(strName))
                {
                    enmResult = objManager.fncRegisterViewAtAppletItem(strName, false, intViewHandle, ref intItemHandle, 0, 0);
                }
            }
            objChanged();
            return enmResult;
        }

        /// <summary>Ends the registration and the cyclic reads.</summary>
        internal void UnRegister()
        {
            objCycles.ForEach(t => t.Dispose());
            objCycles.Clear();
            if (objManager != null)
            {
                objManager.fncUnRegisterView(this);
                objManager = null;
            }
        }

        /// <summary>Above 0 seconds: copies the item's device value into the store on that cycle while connected.</summary>
        internal void Cycle(short shtSeconds, string strName)
        {
            AppletItemManager objStore = objManager as AppletItemManager;
            if (shtSeconds <= 0 || objStore == null || objStore.Device == null || string.IsNullOrEmpty(strName))
            {
                return;
            }
            Timer objTimer = new Timer { Interval = shtSeconds * 1000 };
            objTimer.Tick += (objSender, objArgs) =>
            {
                if (Convert.ToInt32(objStore.Item("&&private&&Connect").Value ?? 0) == (int)ConnectState.ConnectState_Connected && objStore.Device.Has(strName))
                {
                    objStore.Put(objStore.Item(strName), objStore.Device.Read(strName), true);
                }
            };
            objCycles.Add(objTimer);
            objTimer.Start();
        }

        #endregion

        #region Values

        /// <summary>The item's current value, or null.</summary>
        internal object Value(string strName)
        {
            AppletItemManager objStore = objManager as AppletItemManager;
            return objStore == null || string.IsNullOrEmpty(strName) ? null : objStore.Item(strName).Value;
        }

        /// <summary>The item's value as shown: its enumeration text, a number with the precision's decimals, or the text.</summary>
        internal string Text(string strName, int intPrecision)
        {
            object objValue = Value(strName);
            KeyValuePair<int, string>? objEntry = Entry(Enumeration(strName), objValue);
            if (objValue == null || objEntry.HasValue)
            {
                return objEntry.HasValue ? objEntry.Value.Value : string.Empty;
            }
            if (objValue is float || objValue is double)
            {
                return Convert.ToDouble(objValue).ToString("F" + Math.Max(0, intPrecision), CultureInfo.CurrentCulture);
            }
            return objValue is int[] ? string.Join(" ", (int[])objValue) : Convert.ToString(objValue, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The user's text as a value of the item's type (a text item, or an empty one given no number, takes the text),
        /// when a number lies within the values of the limit items (inclusive); else null: the edit is refused.
        /// </summary>
        internal object Accept(string strName, string strText, string strMin, string strMax)
        {
            object objStored = Value(strName);
            double dblValue;
            if (!double.TryParse(strText.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out dblValue))
            {
                return objStored is string || objStored == null ? strText : null;
            }
            if (objStored is string || objStored is bool || objStored is int[] || (objStored is int && dblValue != Math.Floor(dblValue)))
            {
                return objStored is string ? strText : null;
            }
            double? dblMin = Number(strMin), dblMax = Number(strMax);
            if ((dblMin.HasValue && dblValue < dblMin.Value) || (dblMax.HasValue && dblValue > dblMax.Value))
            {
                return null;
            }
            return objStored is int ? (object)(int)dblValue : dblValue;
        }

        /// <summary>Writes a value through the handle API as the user's edit (not a device value).</summary>
        internal GeneralCodes Write(string strName, object objValue)
        {
            int intHandle;
            objManager.GetItemHandle(strName, out intHandle);
            if (objValue is int)
            {
                return objManager.PutUIntValue(intHandle, (int)objValue, false);
            }
            if (objValue is bool)
            {
                return objManager.PutBooleanValue(intHandle, (bool)objValue, false);
            }
            if (objValue is string)
            {
                return objManager.PutStringValue(intHandle, (string)objValue, false);
            }
            return objManager.PutFloatValue(intHandle, Convert.ToSingle(objValue, CultureInfo.InvariantCulture), false);
        }

        /// <summary>True when two values hold the same code or number.</summary>
        internal static bool Same(object objA, object objB)
        {
            return Convert.ToString(objA, CultureInfo.InvariantCulture) == Convert.ToString(objB, CultureInfo.InvariantCulture);
        }

        private double? Number(string strName)
        {
            object objValue = Value(strName);
            return objValue == null || objValue is string || objValue is Array ? (double?)null : Convert.ToDouble(objValue, CultureInfo.InvariantCulture);
        }

        #endregion

        #region Enumerations

        /// <summary>The item's enumeration from the device file, or null.</summary>
        internal IList<KeyValuePair<int, string>> Enumeration(string strName)
        {
            AppletItemManager objStore = objManager as AppletItemManager;
            return objStore == null || objStore.Device == null ? null : objStore.Device.Enumeration(strName);
        }

        /// <summary>
        /// The entries a combo offers: entry i of the enumeration when the item has no "&amp;&amp;ObjectLimit&amp;&amp;" array or
        /// the array's element i is nonzero; null when the item has no enumeration.
        /// </summary>
        internal List<KeyValuePair<int, string>> Offered(string strName)
        {
            IList<KeyValuePair<int, string>> objAll = Enumeration(strName);
            if (objAll == null)
            {
                return null;
            }
            int[] intLimit = Value(OBJECT_LIMIT + strName) as int[];
            List<KeyValuePair<int, string>> objOffered = new List<KeyValuePair<int, string>>();
            for (int intIndex = 0; intIndex < objAll.Count; intIndex++)
            {
                if (intLimit == null || (intIndex < intLimit.Length && intLimit[intIndex] != 0))
                {
                    objOffered.Add(objAll[intIndex]);
                }
            }
            return objOffered;
        }

        /// <summary>Name of the item that limits a combo's entries.</summary>
        internal static string LimitOf(string strName)
        {
            return string.IsNullOrEmpty(strName) ? null : OBJECT_LIMIT + strName;
        }

        /// <summary>The entry of this code, or null.</summary>
        internal static KeyValuePair<int, string>? Entry(IList<KeyValuePair<int, string>> objEntries, object objValue)
        {
            foreach (KeyValuePair<int, string> objEntry in objEntries ?? new KeyValuePair<int, string>[0])
            {
                if (objValue != null && Same(objEntry.Key, objValue))
                {
                    return objEntry;
                }
            }
            return null;
        }

        /// <summary>A text of the view's resources, else the text the control has.</summary>
        internal static string Resource(IResource objResource, string strId, string strElse)
        {
            string strText = objResource != null && !string.IsNullOrEmpty(strId) ? objResource.GetTextFromResource(strId) : null;
            return string.IsNullOrEmpty(strText) ? strElse : strText;
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHandle = lViewHandle;
            return ViewResult.VIEW_RESULT_OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            objChanged();
            return ViewResult.VIEW_RESULT_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_RESULT_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_RESULT_OK;
        }

        ViewResult IView.Destroy()
        {
            UnRegister();
            return ViewResult.VIEW_RESULT_OK;
        }

        #endregion
    }

    #endregion

    #region DTGCaptionUnitControl

    /// <summary>
    /// The parts the framework's text and combo controls share: caption label, value control and unit label, bound to
    /// items through an ItemBinding.
    /// </summary>
    public abstract class DTGCaptionUnitControl : UserControl, IRegUnregister
    {
        protected readonly Label lblCaption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        protected readonly Label lblUnit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolTip objToolTip = new ToolTip();
        internal readonly ItemBinding objBinding;
        private int intLeftUnit;

        /// <summary>Adds the three parts; the binding shows the items' values through ShowValue.</summary>
        protected DTGCaptionUnitControl()
        {
            Controls.AddRange(new Control[] { lblCaption, ValueControl, lblUnit });
            objBinding = new ItemBinding(ShowValue);
        }

        /// <summary>The text or combo box between caption and unit.</summary>
        protected abstract Control ValueControl { get; }

        /// <summary>Shows the items' stored values.</summary>
        protected abstract void ShowValue();

        #region Items and display

        /// <summary>Name of the item giving the unit.</summary>
        public string ObjectNameUnit { get; set; }
        /// <summary>Whether the state icon is shown.</summary>
        public bool ShowIcon { get; set; }
        /// <summary>Whether the unit item is registered.</summary>
        public bool RegisterStatusUnit { get; set; }
        /// <summary>Resource key of the caption.</summary>
        public string LabelTextId { get; set; }
        /// <summary>Resource key of the unit.</summary>
        public string UnitTextId { get; set; }
        /// <summary>Whether resizing is suppressed.</summary>
        public bool SuppressResize { get; set; }
        /// <summary>Icon of the tool tip.</summary>
        public Image ToolTipIcon { get; set; }
        /// <summary>Tool tip of the value control.</summary>
        public string ToolTipText { get { return objToolTip.GetToolTip(ValueControl); } set { objToolTip.SetToolTip(ValueControl, value); } }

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
        /// <summary>Left of the unit (moved right of the value control when they would overlap).</summary>
        public int LeftUnit { get { return lblUnit.Left; } set { intLeftUnit = value; PlaceUnit(); } }
        /// <summary>Width of the unit.</summary>
        public int WidthUnit { get { return lblUnit.Width; } set { lblUnit.Width = value; } }
        /// <summary>Back colour of the value control.</summary>
        public Color BackColorControl { get { return ValueControl.BackColor; } set { ValueControl.BackColor = value; } }

        /// <summary>Keeps the unit right of the value control.</summary>
        protected void PlaceUnit()
        {
            lblUnit.Left = Math.Max(intLeftUnit, ValueControl.Right + 2);
        }

        #endregion

        #region Register

        /// <summary>Registers the control's items.</summary>
        public abstract GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource);

        /// <summary>Caption from LabelTextId through the view's resources.</summary>
        protected void ApplyCaption(IResource objResource)
        {
            lblCaption.Text = ItemBinding.Resource(objResource, LabelTextId, lblCaption.Text);
        }

        /// <summary>Unregisters the control's items.</summary>
        public GeneralCodes UnRegister()
        {
            objBinding.UnRegister();
            return GeneralCodes.OK;
        }

        /// <summary>Unregisters before the control goes.</summary>
        protected override void Dispose(bool blnDisposing)
        {
            if (blnDisposing)
            {
                objBinding.UnRegister();
            }
            base.Dispose(blnDisposing);
        }

        #endregion
    }

    #endregion

    #region DTGLabelTextUnit

    /// <summary>
    /// Caption label, text box and unit label showing an item (ObjectNameText) and its unit (ObjectNameUnit).
    /// </summary>
    public class DTGLabelTextUnit : DTGCaptionUnitControl
    {
        private readonly TextBox txtValue = new TextBox();
        private bool blnShowing;
        private bool blnEdited;

        /// <summary>The text box.</summary>
        protected override Control ValueControl
        {
            get { return txtValue; }
        }

        /// <summary>Creates the control with its three parts; Enter or leaving the text box commits the edit.</summary>
        public DTGLabelTextUnit()
        {
            txtValue.TextChanged += (objSender, objArgs) => blnEdited |= !blnShowing;
            txtValue.KeyDown += (objSender, objArgs) =>
            {
                if (objArgs.KeyCode == Keys.Enter)
                {
                    CommitParameterChange();
                }
            };
            txtValue.Leave += (objSender, objArgs) => CommitParameterChange();
        }

        #region Items and display

        /// <summary>Name of the item shown in the text box.</summary>
        public string ObjectNameText { get; set; }
        /// <summary>Name of the item giving the display value.</summary>
        public string ObjectNameDispVal { get; set; }
        /// <summary>Lower limit of the value.</summary>
        public string MinLimt { get; set; }
        /// <summary>Upper limit of the value.</summary>
        public string MaxLimt { get; set; }
        /// <summary>Decimal places shown.</summary>
        public int SetPrecision { get; set; }
        /// <summary>State icon (no art: nothing is drawn).</summary>
        public ParameterIcon SetIcon { get; set; }
        /// <summary>Whether the text item is registered.</summary>
        public bool RegisterStatusText { get; set; }
        /// <summary>Refresh cycle of the text item.</summary>
        public short CycleTimeText { get; set; }
        /// <summary>Refresh cycle of the unit item.</summary>
        public short CycleTimeUnit { get; set; }

        #endregion

        #region Parts

        /// <summary>Left of the text box.</summary>
        public int LeftText { get { return txtValue.Left; } set { txtValue.Left = value; PlaceUnit(); } }
        /// <summary>Width of the text box.</summary>
        public int TextWidth { get { return txtValue.Width; } set { txtValue.Width = value; PlaceUnit(); } }
        /// <summary>Border of the text box.</summary>
        public new BorderStyle BorderStyle { get { return txtValue.BorderStyle; } set { txtValue.BorderStyle = value; } }
        /// <summary>Text of the text box (set by the view: shown, not an edit).</summary>
        public override string Text { get { return txtValue.Text; } set { ShowText(value); } }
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

        #endregion

        #region Register

        /// <summary>Registers on the text (or display) item and the unit item; caption applied.</summary>
        public override GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            ApplyCaption(objResource);
            GeneralCodes enmResult = objBinding.Register(objAppletItemManager, ObjectNameText, ObjectNameDispVal, ObjectNameUnit);
            objBinding.Cycle(CycleTimeText, ShownItem);
            objBinding.Cycle(CycleTimeUnit, ObjectNameUnit);
            return enmResult;
        }

        /// <summary>
        /// Writes the user's edit to the text item; an edit that is no value of the item or lies outside the MinLimt /
        /// MaxLimt items is refused and the stored value shown again.
        /// </summary>
        public GeneralCodes CommitParameterChange()
        {
            if (!blnEdited || !objBinding.IsRegistered || string.IsNullOrEmpty(ObjectNameText))
            {
                return GeneralCodes.OK;
            }
            blnEdited = false;
            object objValue = objBinding.Accept(ObjectNameText, txtValue.Text, MinLimt, MaxLimt);
            GeneralCodes enmResult = GeneralCodes.E_INCORRECT_INPUT_PARAM;
            if (objValue == null)
            {
                DebugTrace.LogError("DTGLabelTextUnit", "refused " + ObjectNameText + " = " + txtValue.Text);
            }
            else
            {
                enmResult = objBinding.Write(ObjectNameText, objValue);
            }
            ShowValue();
            return enmResult;
        }

        private string ShownItem
        {
            get { return string.IsNullOrEmpty(ObjectNameDispVal) ? ObjectNameText : ObjectNameDispVal; }
        }

        /// <summary>Shows the stored value (the precision's decimals) and the unit item's text.</summary>
        protected override void ShowValue()
        {
            if (!string.IsNullOrEmpty(ShownItem))
            {
                ShowText(objBinding.Text(ShownItem, SetPrecision));
            }
            string strUnit = objBinding.Text(ObjectNameUnit, 0);
            if (strUnit.Length > 0)
            {
                lblUnit.Text = strUnit;
            }
        }

        private void ShowText(string strText)
        {
            blnShowing = true;
            txtValue.Text = strText;
            blnShowing = false;
            blnEdited = false;
        }

        #endregion
    }

    #endregion

    #region DTGLblCmbUnit

    /// <summary>
    /// Caption label, combo box and unit label showing an enumerated item (ObjectNameCombo).
    /// </summary>
    public class DTGLblCmbUnit : DTGCaptionUnitControl
    {
        private readonly ComboBox cboValue = new ComboBox();
        private bool blnShowing;

        /// <summary>The combo box.</summary>
        protected override Control ValueControl
        {
            get { return cboValue; }
        }

        /// <summary>Creates the control with its three parts; a selection is written at once.</summary>
        public DTGLblCmbUnit()
        {
            cboValue.SelectedIndexChanged += (objSender, objArgs) =>
            {
                if (!blnShowing)
                {
                    CommitParameterChange();
                }
            };
        }

        #region Items and display

        /// <summary>Name of the item shown in the combo box.</summary>
        public string ObjectNameCombo { get; set; }
        /// <summary>State icon (no art: nothing is drawn).</summary>
        public ComboParameterIcon SetIcon { get; set; }
        /// <summary>Whether the combo item is registered.</summary>
        public bool RegisterStatusCombo { get; set; }
        /// <summary>Refresh cycle of the combo item.</summary>
        public short CycleTimeCombo { get; set; }
        /// <summary>Whether the value can be edited.</summary>
        public bool Editable { get; set; }

        #endregion

        #region Parts

        /// <summary>Left of the combo box.</summary>
        public int LeftCombo { get { return cboValue.Left; } set { cboValue.Left = value; PlaceUnit(); } }
        /// <summary>Width of the combo box.</summary>
        public int ComboWidth { get { return cboValue.Width; } set { cboValue.Width = value; PlaceUnit(); } }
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
        /// <summary>Item height (stored: a list drawn normally keeps the font's height; Mono's would clip its texts).</summary>
        public int ItemHeight { get; set; }
        /// <summary>Whether the list shows whole items only.</summary>
        public bool IntegralHeight { get { return cboValue.IntegralHeight; } set { cboValue.IntegralHeight = value; } }
        /// <summary>Auto-complete mode.</summary>
        public AutoCompleteMode AutoCompleteMode { get { return cboValue.AutoCompleteMode; } set { cboValue.AutoCompleteMode = value; } }
        /// <summary>Auto-complete source.</summary>
        public AutoCompleteSource AutoCompleteSource { get { return cboValue.AutoCompleteSource; } set { cboValue.AutoCompleteSource = value; } }

        #endregion

        #region Register

        /// <summary>Registers on the combo item, its limit item and the unit item; caption applied.</summary>
        public override GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            ApplyCaption(objResource);
            GeneralCodes enmResult = objBinding.Register(objAppletItemManager, ObjectNameCombo, ItemBinding.LimitOf(ObjectNameCombo), ObjectNameUnit);
            objBinding.Cycle(CycleTimeCombo, ObjectNameCombo);
            return enmResult;
        }

        /// <summary>Writes the selected entry's code to the item when it differs from the stored one.</summary>
        public GeneralCodes CommitParameterChange()
        {
            ComboEntry objEntry = cboValue.SelectedItem as ComboEntry;
            if (objEntry == null || !objBinding.IsRegistered || ItemBinding.Same(objEntry.Code, objBinding.Value(ObjectNameCombo)))
            {
                return GeneralCodes.OK;
            }
            return objBinding.Write(ObjectNameCombo, objEntry.Code);
        }

        /// <summary>
        /// Fills the combo with the entries the item's enumeration offers (without one: the stored value alone), selects
        /// the stored code and shows the unit item's text.
        /// </summary>
        protected override void ShowValue()
        {
            if (string.IsNullOrEmpty(ObjectNameCombo))
            {
                return;
            }
            object objValue = objBinding.Value(ObjectNameCombo);
            List<KeyValuePair<int, string>> objEntries = objBinding.Offered(ObjectNameCombo);
            blnShowing = true;
            cboValue.Items.Clear();
            foreach (KeyValuePair<int, string> objEntry in objEntries ?? new List<KeyValuePair<int, string>>())
            {
                cboValue.Items.Add(new ComboEntry(objEntry.Key, objEntry.Value));
            }
            if (objEntries == null && objValue != null)
            {
                cboValue.Items.Add(new ComboEntry(objValue, objBinding.Text(ObjectNameCombo, 0)));
            }
            cboValue.SelectedIndex = -1;
            foreach (ComboEntry objEntry in cboValue.Items)
            {
                if (objValue != null && ItemBinding.Same(objEntry.Code, objValue))
                {
                    cboValue.SelectedItem = objEntry;
                }
            }
            blnShowing = false;
            string strUnit = objBinding.Text(ObjectNameUnit, 0);
            if (strUnit.Length > 0)
            {
                lblUnit.Text = strUnit;
            }
        }

        /// <summary>One entry of the combo: a code and its text.</summary>
        private sealed class ComboEntry
        {
            public ComboEntry(object objCode, string strText)
            {
                Code = objCode;
                Text = strText;
            }

            public object Code { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return Text;
            }
        }

        #endregion
    }

    #endregion

    #region DTGLabel

    /// <summary>
    /// Label showing an item's value (ObjectNameLabel: its enumeration text or the value with SetPrecision decimals).
    /// </summary>
    public class DTGLabel : Label, IRegUnregister
    {
        private readonly ItemBinding objBinding;

        /// <summary>Creates the label.</summary>
        public DTGLabel()
        {
            objBinding = new ItemBinding(ShowValue);
        }

        /// <summary>Name of the item shown.</summary>
        public string ObjectNameLabel { get; set; }
        /// <summary>Decimal places shown.</summary>
        public int SetPrecision { get; set; }
        /// <summary>Resource key of the text (shown when no item is named).</summary>
        public string LabelTextID { get; set; }
        /// <summary>Resource key of the tool tip.</summary>
        public string ToolTipTextID { get; set; }
        /// <summary>Caption (the label text).</summary>
        public string Caption { get { return Text; } set { Text = value; } }

        /// <summary>Registers on the label's item.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            if (string.IsNullOrEmpty(ObjectNameLabel))
            {
                Text = ItemBinding.Resource(objResource, LabelTextID, Text);
            }
            return objBinding.Register(objAppletItemManager, ObjectNameLabel);
        }

        /// <summary>Unregisters the label's item.</summary>
        public GeneralCodes UnRegister()
        {
            objBinding.UnRegister();
            return GeneralCodes.OK;
        }

        private void ShowValue()
        {
            if (!string.IsNullOrEmpty(ObjectNameLabel))
            {
                Text = objBinding.Text(ObjectNameLabel, SetPrecision);
            }
        }

        /// <summary>Unregisters before the label goes.</summary>
        protected override void Dispose(bool blnDisposing)
        {
            if (blnDisposing)
            {
                objBinding.UnRegister();
            }
            base.Dispose(blnDisposing);
        }
    }

    #endregion

    #region DTGCheckBox

    /// <summary>
    /// Check box with its text (CheckBoxText); setting CheckState raises CheckStateChanged at once.
    /// </summary>
    public class DTGCheckBox : CheckBox
    {
        /// <summary>Text beside the box.</summary>
        public string CheckBoxText { get { return Text; } set { Text = value; } }
    }

    #endregion

    #region DTGCtrlItemHandler

    /// <summary>
    /// Invisible helper that registers, unregisters and commits every bound control of its parent view, through child
    /// containers at any depth.
    /// </summary>
    public class DTGCtrlItemHandler : UserControl
    {
        /// <summary>Whether the controls are registered.</summary>
        public bool RegisterStatus { get; set; }

        /// <summary>Registers the parent's bound controls with the view's resources; the first failure is returned.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            GeneralCodes enmResult = GeneralCodes.OK;
            foreach (IRegUnregister objControl in BoundControls(Parent))
            {
                GeneralCodes enmControl = objControl.Register(objAppletItemManager, objResource);
                enmResult = enmResult == GeneralCodes.OK ? enmControl : enmResult;
            }
            RegisterStatus = enmResult == GeneralCodes.OK;
            return enmResult;
        }

        /// <summary>Unregisters the parent's bound controls.</summary>
        public GeneralCodes UnRegister()
        {
            BoundControls(Parent).ForEach(c => c.UnRegister());
            RegisterStatus = false;
            return GeneralCodes.OK;
        }

        /// <summary>Commits every pending edit of the parent's text and combo controls.</summary>
        public GeneralCodes CommitDataChanges()
        {
            foreach (IRegUnregister objControl in BoundControls(Parent))
            {
                if (objControl is DTGLabelTextUnit)
                {
                    ((DTGLabelTextUnit)objControl).CommitParameterChange();
                }
                else if (objControl is DTGLblCmbUnit)
                {
                    ((DTGLblCmbUnit)objControl).CommitParameterChange();
                }
            }
            return GeneralCodes.OK;
        }

        /// <summary>The bound controls in the container and its child containers.</summary>
        private static List<IRegUnregister> BoundControls(Control objContainer)
        {
            List<IRegUnregister> objFound = new List<IRegUnregister>();
            foreach (Control objChild in objContainer == null ? new Control[0] : (System.Collections.IEnumerable)objContainer.Controls)
            {
                if (objChild is IRegUnregister)
                {
                    objFound.Add((IRegUnregister)objChild);
                }
                else
                {
                    objFound.AddRange(BoundControls(objChild));
                }
            }
            return objFound;
        }
    }

    #endregion
}
