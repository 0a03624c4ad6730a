namespace FEX100DP
{
    partial class Parameterize_Diagnostics
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAlamLimits = new System.Windows.Forms.GroupBox();
            this.txtElecAlrmMaxEP = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtElecVDiffLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCoilSCRLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtElecAlrmMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCoilOCRLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtElecVPlusLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtElecVMinusLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCoilAlarmBand = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTrend1 = new DRAVEVIO.DTM500.Library.DTGTrend();
            this.grpBlockParameters = new System.Windows.Forms.GroupBox();
            this.txtAlertKey = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtStatergy = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSRCounter = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAlamLimits.SuspendLayout();
            this.grpBlockParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAlamLimits
            // 
            this.grpAlamLimits.Controls.Add(this.txtElecAlrmMaxEP);
            this.grpAlamLimits.Controls.Add(this.txtElecVDiffLimit);
            this.grpAlamLimits.Controls.Add(this.txtCoilSCRLimit);
            this.grpAlamLimits.Controls.Add(this.txtElecAlrmMin);
            this.grpAlamLimits.Controls.Add(this.txtCoilOCRLimit);
            this.grpAlamLimits.Controls.Add(this.txtElecVPlusLimit);
            this.grpAlamLimits.Controls.Add(this.txtElecVMinusLimit);
            this.grpAlamLimits.Controls.Add(this.txtCoilAlarmBand);
            this.grpAlamLimits.Location = new System.Drawing.Point(18, 608);
            this.grpAlamLimits.Name = "grpAlamLimits";
            this.grpAlamLimits.Size = new System.Drawing.Size(626, 133);
            this.grpAlamLimits.TabIndex = 2;
            this.grpAlamLimits.TabStop = false;
            this.grpAlamLimits.Text = "FEX_AlarmLimits";
            // 
            // txtElecAlrmMaxEP
            // 
            this.txtElecAlrmMaxEP.AcceptsReturn = false;
            this.txtElecAlrmMaxEP.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecAlrmMaxEP.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecAlrmMaxEP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtElecAlrmMaxEP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtElecAlrmMaxEP.AutoSize = true;
            this.txtElecAlrmMaxEP.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtElecAlrmMaxEP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtElecAlrmMaxEP.CaptionLabel = "Elec. R Alarm Max EP";
            this.txtElecAlrmMaxEP.CaptionUnit = "kOhms";
            this.txtElecAlrmMaxEP.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtElecAlrmMaxEP.CycleTimeText = ((short)(0));
            this.txtElecAlrmMaxEP.CycleTimeUnit = ((short)(0));
            this.txtElecAlrmMaxEP.HideSelection = true;
            this.txtElecAlrmMaxEP.LabelTextId = "FEX_ElecRMaxAlrmEP";
            this.txtElecAlrmMaxEP.LeftLabel = 0;
            this.txtElecAlrmMaxEP.LeftText = 150;
            this.txtElecAlrmMaxEP.LeftUnit = 255;
            this.txtElecAlrmMaxEP.Lines = new string[0];
            this.txtElecAlrmMaxEP.Location = new System.Drawing.Point(5, 15);
            this.txtElecAlrmMaxEP.MaxLength = 32767;
            this.txtElecAlrmMaxEP.MaxLimt = "";
            this.txtElecAlrmMaxEP.MinLimt = "";
            this.txtElecAlrmMaxEP.Multiline = false;
            this.txtElecAlrmMaxEP.Name = "txtElecAlrmMaxEP";
            this.txtElecAlrmMaxEP.ObjectNameDispVal = "";
            this.txtElecAlrmMaxEP.ObjectNameText = "TB5.ELECTRODE_RESISTANCE_ALARM_MAX_EP";
            this.txtElecAlrmMaxEP.ObjectNameUnit = "";
            this.txtElecAlrmMaxEP.PasswordChar = '\0';
            this.txtElecAlrmMaxEP.ReadOnly = false;
            this.txtElecAlrmMaxEP.RegisterStatusText = false;
            this.txtElecAlrmMaxEP.RegisterStatusUnit = false;
            this.txtElecAlrmMaxEP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtElecAlrmMaxEP.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtElecAlrmMaxEP.SetPrecision = 0;
            this.txtElecAlrmMaxEP.ShowIcon = true;
            this.txtElecAlrmMaxEP.Size = new System.Drawing.Size(301, 20);
            this.txtElecAlrmMaxEP.SuppressResize = true;
            this.txtElecAlrmMaxEP.TabIndex = 4;
            this.txtElecAlrmMaxEP.Tag = "1";
            this.txtElecAlrmMaxEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtElecAlrmMaxEP.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            this.txtElecAlrmMaxEP.ToolTipIcon = null;
            this.txtElecAlrmMaxEP.ToolTipText = "0…1000";
            this.txtElecAlrmMaxEP.UnitTextId = "FEX_KiloOhmsSymbol";
            this.txtElecAlrmMaxEP.UseSystemPasswordChar = false;
            this.txtElecAlrmMaxEP.VisibleLabel = true;
            this.txtElecAlrmMaxEP.VisibleUnit = true;
            this.txtElecAlrmMaxEP.WidthLabel = 120;
            this.txtElecAlrmMaxEP.WidthUnit = 45;
            this.txtElecAlrmMaxEP.WordWrap = true;
            // 
            // txtElecVDiffLimit
            // 
            this.txtElecVDiffLimit.AcceptsReturn = false;
            this.txtElecVDiffLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecVDiffLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecVDiffLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtElecVDiffLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtElecVDiffLimit.AutoSize = true;
            this.txtElecVDiffLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtElecVDiffLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtElecVDiffLimit.CaptionLabel = "Elec. V Diff. Limit";
            this.txtElecVDiffLimit.CaptionUnit = "V";
            this.txtElecVDiffLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtElecVDiffLimit.CycleTimeText = ((short)(0));
            this.txtElecVDiffLimit.CycleTimeUnit = ((short)(0));
            this.txtElecVDiffLimit.HideSelection = true;
            this.txtElecVDiffLimit.LabelTextId = "FEX_ElecVDiffLimit";
            this.txtElecVDiffLimit.LeftLabel = 0;
            this.txtElecVDiffLimit.LeftText = 150;
            this.txtElecVDiffLimit.LeftUnit = 255;
            this.txtElecVDiffLimit.Lines = new string[0];
            this.txtElecVDiffLimit.Location = new System.Drawing.Point(5, 70);
            this.txtElecVDiffLimit.MaxLength = 32767;
            this.txtElecVDiffLimit.MaxLimt = "";
            this.txtElecVDiffLimit.MinLimt = "";
            this.txtElecVDiffLimit.Multiline = false;
            this.txtElecVDiffLimit.Name = "txtElecVDiffLimit";
            this.txtElecVDiffLimit.ObjectNameDispVal = "";
            this.txtElecVDiffLimit.ObjectNameText = "TB5.ELECTRODE_VOLTAGE_DIFFERENTIAL_LIMIT";
            this.txtElecVDiffLimit.ObjectNameUnit = "";
            this.txtElecVDiffLimit.PasswordChar = '\0';
            this.txtElecVDiffLimit.ReadOnly = false;
            this.txtElecVDiffLimit.RegisterStatusText = false;
            this.txtElecVDiffLimit.RegisterStatusUnit = false;
            this.txtElecVDiffLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtElecVDiffLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtElecVDiffLimit.SetPrecision = 2;
            this.txtElecVDiffLimit.ShowIcon = true;
            this.txtElecVDiffLimit.Size = new System.Drawing.Size(307, 20);
            this.txtElecVDiffLimit.SuppressResize = true;
            this.txtElecVDiffLimit.TabIndex = 8;
            this.txtElecVDiffLimit.TabStop = false;
            this.txtElecVDiffLimit.Tag = "0";
            this.txtElecVDiffLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtElecVDiffLimit.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            this.txtElecVDiffLimit.ToolTipIcon = null;
            this.txtElecVDiffLimit.ToolTipText = "";
            this.txtElecVDiffLimit.UnitTextId = "FEX_Volts";
            this.txtElecVDiffLimit.UseSystemPasswordChar = false;
            this.txtElecVDiffLimit.VisibleLabel = true;
            this.txtElecVDiffLimit.VisibleUnit = true;
            this.txtElecVDiffLimit.WidthLabel = 120;
            this.txtElecVDiffLimit.WidthUnit = 50;
            this.txtElecVDiffLimit.WordWrap = true;
            // 
            // txtCoilSCRLimit
            // 
            this.txtCoilSCRLimit.AcceptsReturn = false;
            this.txtCoilSCRLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilSCRLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilSCRLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCoilSCRLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCoilSCRLimit.AutoSize = true;
            this.txtCoilSCRLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCoilSCRLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCoilSCRLimit.CaptionLabel = "Coil S/C R Limit";
            this.txtCoilSCRLimit.CaptionUnit = "Ohms";
            this.txtCoilSCRLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCoilSCRLimit.CycleTimeText = ((short)(0));
            this.txtCoilSCRLimit.CycleTimeUnit = ((short)(0));
            this.txtCoilSCRLimit.HideSelection = true;
            this.txtCoilSCRLimit.LabelTextId = "FEX_CoilCRLimit";
            this.txtCoilSCRLimit.LeftLabel = 0;
            this.txtCoilSCRLimit.LeftText = 125;
            this.txtCoilSCRLimit.LeftUnit = 241;
            this.txtCoilSCRLimit.Lines = new string[0];
            this.txtCoilSCRLimit.Location = new System.Drawing.Point(328, 98);
            this.txtCoilSCRLimit.MaxLength = 32767;
            this.txtCoilSCRLimit.MaxLimt = "";
            this.txtCoilSCRLimit.MinLimt = "";
            this.txtCoilSCRLimit.Multiline = false;
            this.txtCoilSCRLimit.Name = "txtCoilSCRLimit";
            this.txtCoilSCRLimit.ObjectNameDispVal = "";
            this.txtCoilSCRLimit.ObjectNameText = "TB5.COIL_SHORT_CIRCUIT_RESISTANCE_LIMIT";
            this.txtCoilSCRLimit.ObjectNameUnit = "";
            this.txtCoilSCRLimit.PasswordChar = '\0';
            this.txtCoilSCRLimit.ReadOnly = false;
            this.txtCoilSCRLimit.RegisterStatusText = false;
            this.txtCoilSCRLimit.RegisterStatusUnit = false;
            this.txtCoilSCRLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCoilSCRLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtCoilSCRLimit.SetPrecision = 1;
            this.txtCoilSCRLimit.ShowIcon = true;
            this.txtCoilSCRLimit.Size = new System.Drawing.Size(272, 20);
            this.txtCoilSCRLimit.SuppressResize = true;
            this.txtCoilSCRLimit.TabIndex = 11;
            this.txtCoilSCRLimit.TabStop = false;
            this.txtCoilSCRLimit.Tag = "0";
            this.txtCoilSCRLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoilSCRLimit.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            this.txtCoilSCRLimit.ToolTipIcon = null;
            this.txtCoilSCRLimit.ToolTipText = "";
            this.txtCoilSCRLimit.UnitTextId = "FEX_OhmSymbol";
            this.txtCoilSCRLimit.UseSystemPasswordChar = false;
            this.txtCoilSCRLimit.VisibleLabel = true;
            this.txtCoilSCRLimit.VisibleUnit = true;
            this.txtCoilSCRLimit.WidthLabel = 95;
            this.txtCoilSCRLimit.WidthUnit = 30;
            this.txtCoilSCRLimit.WordWrap = true;
            // 
            // txtElecAlrmMin
            // 
            this.txtElecAlrmMin.AcceptsReturn = false;
            this.txtElecAlrmMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecAlrmMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecAlrmMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtElecAlrmMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtElecAlrmMin.AutoSize = true;
            this.txtElecAlrmMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtElecAlrmMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtElecAlrmMin.CaptionLabel = "Elec. R Alarm Min";
            this.txtElecAlrmMin.CaptionUnit = "kOhms";
            this.txtElecAlrmMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtElecAlrmMin.CycleTimeText = ((short)(0));
            this.txtElecAlrmMin.CycleTimeUnit = ((short)(0));
            this.txtElecAlrmMin.HideSelection = true;
            this.txtElecAlrmMin.LabelTextId = "FEX_ElecRMinAlrm";
            this.txtElecAlrmMin.LeftLabel = 0;
            this.txtElecAlrmMin.LeftText = 125;
            this.txtElecAlrmMin.LeftUnit = 241;
            this.txtElecAlrmMin.Lines = new string[0];
            this.txtElecAlrmMin.Location = new System.Drawing.Point(328, 15);
            this.txtElecAlrmMin.MaxLength = 32767;
            this.txtElecAlrmMin.MaxLimt = "";
            this.txtElecAlrmMin.MinLimt = "";
            this.txtElecAlrmMin.Multiline = false;
            this.txtElecAlrmMin.Name = "txtElecAlrmMin";
            this.txtElecAlrmMin.ObjectNameDispVal = "";
            this.txtElecAlrmMin.ObjectNameText = "TB5.ELECTRODE_RESISTANCE_ALARM_MIN";
            this.txtElecAlrmMin.ObjectNameUnit = "";
            this.txtElecAlrmMin.PasswordChar = '\0';
            this.txtElecAlrmMin.ReadOnly = false;
            this.txtElecAlrmMin.RegisterStatusText = false;
            this.txtElecAlrmMin.RegisterStatusUnit = false;
            this.txtElecAlrmMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtElecAlrmMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtElecAlrmMin.SetPrecision = 2;
            this.txtElecAlrmMin.ShowIcon = true;
            this.txtElecAlrmMin.Size = new System.Drawing.Size(272, 20);
            this.txtElecAlrmMin.SuppressResize = true;
            this.txtElecAlrmMin.TabIndex = 5;
            this.txtElecAlrmMin.Tag = "1";
            this.txtElecAlrmMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtElecAlrmMin.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            this.txtElecAlrmMin.ToolTipIcon = null;
            this.txtElecAlrmMin.ToolTipText = "0…1000";
            this.txtElecAlrmMin.UnitTextId = "FEX_KiloOhmsSymbol";
            this.txtElecAlrmMin.UseSystemPasswordChar = false;
            this.txtElecAlrmMin.VisibleLabel = true;
            this.txtElecAlrmMin.VisibleUnit = true;
            this.txtElecAlrmMin.WidthLabel = 95;
            this.txtElecAlrmMin.WidthUnit = 30;
            this.txtElecAlrmMin.WordWrap = true;
            // 
            // txtCoilOCRLimit
            // 
            this.txtCoilOCRLimit.AcceptsReturn = false;
            this.txtCoilOCRLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilOCRLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilOCRLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCoilOCRLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCoilOCRLimit.AutoSize = true;
            this.txtCoilOCRLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCoilOCRLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCoilOCRLimit.CaptionLabel = "Coil O/C R Limit";
            this.txtCoilOCRLimit.CaptionUnit = "Ohms";
            this.txtCoilOCRLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCoilOCRLimit.CycleTimeText = ((short)(0));
            this.txtCoilOCRLimit.CycleTimeUnit = ((short)(0));
            this.txtCoilOCRLimit.HideSelection = true;
            this.txtCoilOCRLimit.LabelTextId = "FEX_CoilOCRLimit";
            this.txtCoilOCRLimit.LeftLabel = 0;
            this.txtCoilOCRLimit.LeftText = 150;
            this.txtCoilOCRLimit.LeftUnit = 255;
            this.txtCoilOCRLimit.Lines = new string[0];
            this.txtCoilOCRLimit.Location = new System.Drawing.Point(5, 98);
            this.txtCoilOCRLimit.MaxLength = 32767;
            this.txtCoilOCRLimit.MaxLimt = "";
            this.txtCoilOCRLimit.MinLimt = "";
            this.txtCoilOCRLimit.Multiline = false;
            this.txtCoilOCRLimit.Name = "txtCoilOCRLimit";
            this.txtCoilOCRLimit.ObjectNameDispVal = "";
            this.txtCoilOCRLimit.ObjectNameText = "TB5.COIL_OPEN_CIRCUIT_RESISTANCE_LIMIT";
            this.txtCoilOCRLimit.ObjectNameUnit = "";
            this.txtCoilOCRLimit.PasswordChar = '\0';
            this.txtCoilOCRLimit.ReadOnly = false;
            this.txtCoilOCRLimit.RegisterStatusText = false;
            this.txtCoilOCRLimit.RegisterStatusUnit = false;
            this.txtCoilOCRLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCoilOCRLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtCoilOCRLimit.SetPrecision = 0;
            this.txtCoilOCRLimit.ShowIcon = true;
            this.txtCoilOCRLimit.Size = new System.Drawing.Size(301, 20);
            this.txtCoilOCRLimit.SuppressResize = true;
            this.txtCoilOCRLimit.TabIndex = 10;
            this.txtCoilOCRLimit.TabStop = false;
            this.txtCoilOCRLimit.Tag = "0";
            this.txtCoilOCRLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoilOCRLimit.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            this.txtCoilOCRLimit.ToolTipIcon = null;
            this.txtCoilOCRLimit.ToolTipText = "";
            this.txtCoilOCRLimit.UnitTextId = "FEX_OhmSymbol";
            this.txtCoilOCRLimit.UseSystemPasswordChar = false;
            this.txtCoilOCRLimit.VisibleLabel = true;
            this.txtCoilOCRLimit.VisibleUnit = true;
            this.txtCoilOCRLimit.WidthLabel = 120;
            this.txtCoilOCRLimit.WidthUnit = 45;
            this.txtCoilOCRLimit.WordWrap = true;
            // 
            // txtElecVPlusLimit
            // 
            this.txtElecVPlusLimit.AcceptsReturn = false;
            this.txtElecVPlusLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecVPlusLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecVPlusLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtElecVPlusLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtElecVPlusLimit.AutoSize = true;
            this.txtElecVPlusLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtElecVPlusLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtElecVPlusLimit.CaptionLabel = "Elec. V +Limit";
            this.txtElecVPlusLimit.CaptionUnit = "V";
            this.txtElecVPlusLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtElecVPlusLimit.CycleTimeText = ((short)(0));
            this.txtElecVPlusLimit.CycleTimeUnit = ((short)(0));
            this.txtElecVPlusLimit.HideSelection = true;
            this.txtElecVPlusLimit.LabelTextId = "FEX_ElecVPlusLimit";
            this.txtElecVPlusLimit.LeftLabel = 0;
            this.txtElecVPlusLimit.LeftText = 150;
            this.txtElecVPlusLimit.LeftUnit = 255;
            this.txtElecVPlusLimit.Lines = new string[0];
            this.txtElecVPlusLimit.Location = new System.Drawing.Point(5, 42);
            this.txtElecVPlusLimit.MaxLength = 32767;
            this.txtElecVPlusLimit.MaxLimt = "";
            this.txtElecVPlusLimit.MinLimt = "";
            this.txtElecVPlusLimit.Multiline = false;
            this.txtElecVPlusLimit.Name = "txtElecVPlusLimit";
            this.txtElecVPlusLimit.ObjectNameDispVal = "";
            this.txtElecVPlusLimit.ObjectNameText = "TB5.ELECTODE_VOLTAGE_POSITIVE_LIMIT";
            this.txtElecVPlusLimit.ObjectNameUnit = "";
            this.txtElecVPlusLimit.PasswordChar = '\0';
            this.txtElecVPlusLimit.ReadOnly = false;
            this.txtElecVPlusLimit.RegisterStatusText = false;
            this.txtElecVPlusLimit.RegisterStatusUnit = false;
            this.txtElecVPlusLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtElecVPlusLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtElecVPlusLimit.SetPrecision = 2;
            this.txtElecVPlusLimit.ShowIcon = true;
            this.txtElecVPlusLimit.Size = new System.Drawing.Size(291, 20);
            this.txtElecVPlusLimit.SuppressResize = true;
            this.txtElecVPlusLimit.TabIndex = 6;
            this.txtElecVPlusLimit.TabStop = false;
            this.txtElecVPlusLimit.Tag = "0";
            this.txtElecVPlusLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtElecVPlusLimit.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            this.txtElecVPlusLimit.ToolTipIcon = null;
            this.txtElecVPlusLimit.ToolTipText = "";
            this.txtElecVPlusLimit.UnitTextId = "FEX_Volts";
            this.txtElecVPlusLimit.UseSystemPasswordChar = false;
            this.txtElecVPlusLimit.VisibleLabel = true;
            this.txtElecVPlusLimit.VisibleUnit = true;
            this.txtElecVPlusLimit.WidthLabel = 120;
            this.txtElecVPlusLimit.WidthUnit = 35;
            this.txtElecVPlusLimit.WordWrap = true;
            // 
            // txtElecVMinusLimit
            // 
            this.txtElecVMinusLimit.AcceptsReturn = false;
            this.txtElecVMinusLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecVMinusLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElecVMinusLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtElecVMinusLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtElecVMinusLimit.AutoSize = true;
            this.txtElecVMinusLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtElecVMinusLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtElecVMinusLimit.CaptionLabel = "Elec. V -Limit";
            this.txtElecVMinusLimit.CaptionUnit = "V";
            this.txtElecVMinusLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtElecVMinusLimit.CycleTimeText = ((short)(0));
            this.txtElecVMinusLimit.CycleTimeUnit = ((short)(0));
            this.txtElecVMinusLimit.HideSelection = true;
            this.txtElecVMinusLimit.LabelTextId = "FEX_ElecVMinusLimit";
            this.txtElecVMinusLimit.LeftLabel = 0;
            this.txtElecVMinusLimit.LeftText = 125;
            this.txtElecVMinusLimit.LeftUnit = 241;
            this.txtElecVMinusLimit.Lines = new string[0];
            this.txtElecVMinusLimit.Location = new System.Drawing.Point(328, 42);
            this.txtElecVMinusLimit.MaxLength = 32767;
            this.txtElecVMinusLimit.MaxLimt = "";
            this.txtElecVMinusLimit.MinLimt = "";
            this.txtElecVMinusLimit.Multiline = false;
            this.txtElecVMinusLimit.Name = "txtElecVMinusLimit";
            this.txtElecVMinusLimit.ObjectNameDispVal = "";
            this.txtElecVMinusLimit.ObjectNameText = "TB5.ELECTRODE_VOLTAGE_NEGATIVE_LIMIT";
            this.txtElecVMinusLimit.ObjectNameUnit = "";
            this.txtElecVMinusLimit.PasswordChar = '\0';
            this.txtElecVMinusLimit.ReadOnly = false;
            this.txtElecVMinusLimit.RegisterStatusText = false;
            this.txtElecVMinusLimit.RegisterStatusUnit = false;
            this.txtElecVMinusLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtElecVMinusLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtElecVMinusLimit.SetPrecision = 2;
            this.txtElecVMinusLimit.ShowIcon = true;
            this.txtElecVMinusLimit.Size = new System.Drawing.Size(273, 20);
            this.txtElecVMinusLimit.SuppressResize = true;
            this.txtElecVMinusLimit.TabIndex = 7;
            this.txtElecVMinusLimit.TabStop = false;
            this.txtElecVMinusLimit.Tag = "0";
            this.txtElecVMinusLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtElecVMinusLimit.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            this.txtElecVMinusLimit.ToolTipIcon = null;
            this.txtElecVMinusLimit.ToolTipText = "";
            this.txtElecVMinusLimit.UnitTextId = "FEX_Volts";
            this.txtElecVMinusLimit.UseSystemPasswordChar = false;
            this.txtElecVMinusLimit.VisibleLabel = true;
            this.txtElecVMinusLimit.VisibleUnit = true;
            this.txtElecVMinusLimit.WidthLabel = 95;
            this.txtElecVMinusLimit.WidthUnit = 30;
            this.txtElecVMinusLimit.WordWrap = true;
            // 
            // txtCoilAlarmBand
            // 
            this.txtCoilAlarmBand.AcceptsReturn = false;
            this.txtCoilAlarmBand.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilAlarmBand.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilAlarmBand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCoilAlarmBand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCoilAlarmBand.AutoSize = true;
            this.txtCoilAlarmBand.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCoilAlarmBand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCoilAlarmBand.CaptionLabel = "Coil I Alarm Band";
            this.txtCoilAlarmBand.CaptionUnit = "%";
            this.txtCoilAlarmBand.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCoilAlarmBand.CycleTimeText = ((short)(0));
            this.txtCoilAlarmBand.CycleTimeUnit = ((short)(0));
            this.txtCoilAlarmBand.HideSelection = true;
            this.txtCoilAlarmBand.LabelTextId = "FEX_CoilIAlrmBand";
            this.txtCoilAlarmBand.LeftLabel = 0;
            this.txtCoilAlarmBand.LeftText = 125;
            this.txtCoilAlarmBand.LeftUnit = 241;
            this.txtCoilAlarmBand.Lines = new string[0];
            this.txtCoilAlarmBand.Location = new System.Drawing.Point(328, 70);
            this.txtCoilAlarmBand.MaxLength = 32767;
            this.txtCoilAlarmBand.MaxLimt = "";
            this.txtCoilAlarmBand.MinLimt = "";
            this.txtCoilAlarmBand.Multiline = false;
            this.txtCoilAlarmBand.Name = "txtCoilAlarmBand";
            this.txtCoilAlarmBand.ObjectNameDispVal = "";
            this.txtCoilAlarmBand.ObjectNameText = "TB5.COIL_CURRENT_ALARM_BAND";
            this.txtCoilAlarmBand.ObjectNameUnit = "";
            this.txtCoilAlarmBand.PasswordChar = '\0';
            this.txtCoilAlarmBand.ReadOnly = false;
            this.txtCoilAlarmBand.RegisterStatusText = false;
            this.txtCoilAlarmBand.RegisterStatusUnit = false;
            this.txtCoilAlarmBand.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCoilAlarmBand.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtCoilAlarmBand.SetPrecision = 1;
            this.txtCoilAlarmBand.ShowIcon = true;
            this.txtCoilAlarmBand.Size = new System.Drawing.Size(272, 20);
            this.txtCoilAlarmBand.SuppressResize = true;
            this.txtCoilAlarmBand.TabIndex = 9;
            this.txtCoilAlarmBand.TabStop = false;
            this.txtCoilAlarmBand.Tag = "0";
            this.txtCoilAlarmBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoilAlarmBand.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            this.txtCoilAlarmBand.ToolTipIcon = null;
            this.txtCoilAlarmBand.ToolTipText = "";
            this.txtCoilAlarmBand.UnitTextId = "FREQUENCY_PERCENT";
            this.txtCoilAlarmBand.UseSystemPasswordChar = false;
            this.txtCoilAlarmBand.VisibleLabel = true;
            this.txtCoilAlarmBand.VisibleUnit = true;
            this.txtCoilAlarmBand.WidthLabel = 95;
            this.txtCoilAlarmBand.WidthUnit = 30;
            this.txtCoilAlarmBand.WordWrap = true;
            // 
            // dtgTrend1
            // 
            this.dtgTrend1.AreaColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.dtgTrend1.CaptionId = null;
            this.dtgTrend1.ChartBackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.dtgTrend1.ConfigFilename = "DRAVEVIO FEX100-DP Trend.xml";
            this.dtgTrend1.DrawGrid = false;
            this.dtgTrend1.EnableAutoSave = false;
            this.dtgTrend1.EnableAutoScroll = true;
            this.dtgTrend1.EnableZoom = false;
            this.dtgTrend1.GridColor = System.Drawing.Color.Black;
            this.dtgTrend1.HelpContextId = 0;
            this.dtgTrend1.Location = new System.Drawing.Point(18, 121);
            this.dtgTrend1.LogFilename = "ParameterizeTrend";
            this.dtgTrend1.Name = "dtgTrend1";
            this.dtgTrend1.ObjectNameTrend = "TrendViewParameterize";
            this.dtgTrend1.SavePath = null;
            this.dtgTrend1.Size = new System.Drawing.Size(626, 483);
            this.dtgTrend1.StatusType = default(DRAVEVIO.DTM500.Library.enmStatusType);
            this.dtgTrend1.TabIndex = 1;
            this.dtgTrend1.TimeBase = "0";
            this.dtgTrend1.TimeScopeInSeconds = 60D;
            this.dtgTrend1.ToolTipTextId = null;
            this.dtgTrend1.XAxisIntervals = 5;
            this.dtgTrend1.YAxisIntervals = 5;
            // 
            // grpBlockParameters
            // 
            this.grpBlockParameters.Controls.Add(this.txtAlertKey);
            this.grpBlockParameters.Controls.Add(this.txtStatergy);
            this.grpBlockParameters.Controls.Add(this.txTag);
            this.grpBlockParameters.Controls.Add(this.txtSRCounter);
            this.grpBlockParameters.Location = new System.Drawing.Point(18, 12);
            this.grpBlockParameters.Name = "grpBlockParameters";
            this.grpBlockParameters.Size = new System.Drawing.Size(626, 106);
            this.grpBlockParameters.TabIndex = 0;
            this.grpBlockParameters.TabStop = false;
            this.grpBlockParameters.Text = "Fex_BlockParameters";
            // 
            // txtAlertKey
            // 
            this.txtAlertKey.AcceptsReturn = false;
            this.txtAlertKey.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAlertKey.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAlertKey.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAlertKey.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAlertKey.AutoSize = true;
            this.txtAlertKey.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAlertKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAlertKey.CaptionLabel = "Alert Key";
            this.txtAlertKey.CaptionUnit = null;
            this.txtAlertKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAlertKey.CycleTimeText = ((short)(0));
            this.txtAlertKey.CycleTimeUnit = ((short)(0));
            this.txtAlertKey.HideSelection = true;
            this.txtAlertKey.LabelTextId = "FEX_AlertKey";
            this.txtAlertKey.LeftLabel = 0;
            this.txtAlertKey.LeftText = 125;
            this.txtAlertKey.LeftUnit = 241;
            this.txtAlertKey.Lines = new string[0];
            this.txtAlertKey.Location = new System.Drawing.Point(328, 72);
            this.txtAlertKey.MaxLength = 32767;
            this.txtAlertKey.MaxLimt = "";
            this.txtAlertKey.MinLimt = "";
            this.txtAlertKey.Multiline = false;
            this.txtAlertKey.Name = "txtAlertKey";
            this.txtAlertKey.ObjectNameDispVal = "";
            this.txtAlertKey.ObjectNameText = "TB5.ALERT_KEY";
            this.txtAlertKey.ObjectNameUnit = "";
            this.txtAlertKey.PasswordChar = '\0';
            this.txtAlertKey.ReadOnly = false;
            this.txtAlertKey.RegisterStatusText = false;
            this.txtAlertKey.RegisterStatusUnit = false;
            this.txtAlertKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAlertKey.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtAlertKey.SetPrecision = 0;
            this.txtAlertKey.ShowIcon = true;
            this.txtAlertKey.Size = new System.Drawing.Size(257, 20);
            this.txtAlertKey.SuppressResize = true;
            this.txtAlertKey.TabIndex = 3;
            this.txtAlertKey.Tag = "1";
            this.txtAlertKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAlertKey.TextWidth = RIGHTSIDE_CONTROL_WIDTH;
            this.txtAlertKey.ToolTipIcon = null;
            this.txtAlertKey.ToolTipText = "";
            this.txtAlertKey.UnitTextId = "";
            this.txtAlertKey.UseSystemPasswordChar = false;
            this.txtAlertKey.VisibleLabel = true;
            this.txtAlertKey.VisibleUnit = true;
            this.txtAlertKey.WidthLabel = 95;
            this.txtAlertKey.WidthUnit = 15;
            this.txtAlertKey.WordWrap = true;
            // 
            // txtStatergy
            // 
            this.txtStatergy.AcceptsReturn = false;
            this.txtStatergy.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStatergy.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStatergy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStatergy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStatergy.AutoSize = true;
            this.txtStatergy.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStatergy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStatergy.CaptionLabel = "Strategy";
            this.txtStatergy.CaptionUnit = null;
            this.txtStatergy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStatergy.CycleTimeText = ((short)(0));
            this.txtStatergy.CycleTimeUnit = ((short)(0));
            this.txtStatergy.HideSelection = true;
            this.txtStatergy.LabelTextId = "FEX_Strategy";
            this.txtStatergy.LeftLabel = 0;
            this.txtStatergy.LeftText = 150;
            this.txtStatergy.LeftUnit = 255;
            this.txtStatergy.Lines = new string[0];
            this.txtStatergy.Location = new System.Drawing.Point(5, 72);
            this.txtStatergy.MaxLength = 32767;
            this.txtStatergy.MaxLimt = "";
            this.txtStatergy.MinLimt = "";
            this.txtStatergy.Multiline = false;
            this.txtStatergy.Name = "txtStatergy";
            this.txtStatergy.ObjectNameDispVal = "";
            this.txtStatergy.ObjectNameText = "TB5.STRATEGY";
            this.txtStatergy.ObjectNameUnit = "";
            this.txtStatergy.PasswordChar = '\0';
            this.txtStatergy.ReadOnly = false;
            this.txtStatergy.RegisterStatusText = false;
            this.txtStatergy.RegisterStatusUnit = false;
            this.txtStatergy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStatergy.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtStatergy.SetPrecision = 0;
            this.txtStatergy.ShowIcon = true;
            this.txtStatergy.Size = new System.Drawing.Size(271, 20);
            this.txtStatergy.SuppressResize = true;
            this.txtStatergy.TabIndex = 2;
            this.txtStatergy.Tag = "1";
            this.txtStatergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStatergy.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            this.txtStatergy.ToolTipIcon = null;
            this.txtStatergy.ToolTipText = "";
            this.txtStatergy.UnitTextId = "";
            this.txtStatergy.UseSystemPasswordChar = false;
            this.txtStatergy.VisibleLabel = true;
            this.txtStatergy.VisibleUnit = true;
            this.txtStatergy.WidthLabel = 120;
            this.txtStatergy.WidthUnit = 15;
            this.txtStatergy.WordWrap = true;
            // 
            // txTag
            // 
            this.txTag.AcceptsReturn = false;
            this.txTag.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txTag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txTag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txTag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txTag.AutoSize = true;
            this.txTag.BackColorControl = System.Drawing.SystemColors.Window;
            this.txTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txTag.CaptionLabel = "TAG";
            this.txTag.CaptionUnit = null;
            this.txTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txTag.CycleTimeText = ((short)(0));
            this.txTag.CycleTimeUnit = ((short)(0));
            this.txTag.HideSelection = true;
            this.txTag.LabelTextId = "FEX_TAG";
            this.txTag.LeftLabel = 0;
            this.txTag.LeftText = 150;
            this.txTag.LeftUnit = 564;
            this.txTag.Lines = new string[0];
            this.txTag.Location = new System.Drawing.Point(5, 44);
            this.txTag.MaxLength = 32767;
            this.txTag.MaxLimt = "";
            this.txTag.MinLimt = "";
            this.txTag.Multiline = false;
            this.txTag.Name = "txTag";
            this.txTag.ObjectNameDispVal = "";
            this.txTag.ObjectNameText = "TB5.TAG_DESC";
            this.txTag.ObjectNameUnit = "";
            this.txTag.PasswordChar = '\0';
            this.txTag.ReadOnly = false;
            this.txTag.RegisterStatusText = false;
            this.txTag.RegisterStatusUnit = false;
            this.txTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txTag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txTag.SetPrecision = 0;
            this.txTag.ShowIcon = true;
            this.txTag.Size = new System.Drawing.Size(581, 20);
            this.txTag.SuppressResize = true;
            this.txTag.TabIndex = 1;
            this.txTag.Tag = "1";
            this.txTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txTag.TextWidth = 408;
            this.txTag.ToolTipIcon = null;
            this.txTag.ToolTipText = "";
            this.txTag.UnitTextId = "";
            this.txTag.UseSystemPasswordChar = false;
            this.txTag.VisibleLabel = true;
            this.txTag.VisibleUnit = true;
            this.txTag.WidthLabel = 120;
            this.txTag.WidthUnit = 15;
            this.txTag.WordWrap = true;
            // 
            // txtSRCounter
            // 
            this.txtSRCounter.AcceptsReturn = false;
            this.txtSRCounter.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSRCounter.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSRCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSRCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSRCounter.AutoSize = true;
            this.txtSRCounter.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSRCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSRCounter.CaptionLabel = "Static Revision Counter";
            this.txtSRCounter.CaptionUnit = null;
            this.txtSRCounter.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSRCounter.CycleTimeText = ((short)(0));
            this.txtSRCounter.CycleTimeUnit = ((short)(0));
            this.txtSRCounter.HideSelection = true;
            this.txtSRCounter.LabelTextId = "FEX_StaticRevisionCounter";
            this.txtSRCounter.LeftLabel = 0;
            this.txtSRCounter.LeftText = 150;
            this.txtSRCounter.LeftUnit = 255;
            this.txtSRCounter.Lines = new string[0];
            this.txtSRCounter.Location = new System.Drawing.Point(5, 15);
            this.txtSRCounter.MaxLength = 32767;
            this.txtSRCounter.MaxLimt = "";
            this.txtSRCounter.MinLimt = "";
            this.txtSRCounter.Multiline = false;
            this.txtSRCounter.Name = "txtSRCounter";
            this.txtSRCounter.ObjectNameDispVal = "";
            this.txtSRCounter.ObjectNameText = "TB5.ST_REV_TEMP";
            this.txtSRCounter.ObjectNameUnit = "";
            this.txtSRCounter.PasswordChar = '\0';
            this.txtSRCounter.ReadOnly = false;
            this.txtSRCounter.RegisterStatusText = false;
            this.txtSRCounter.RegisterStatusUnit = false;
            this.txtSRCounter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSRCounter.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtSRCounter.SetPrecision = 0;
            this.txtSRCounter.ShowIcon = true;
            this.txtSRCounter.Size = new System.Drawing.Size(271, 20);
            this.txtSRCounter.SuppressResize = true;
            this.txtSRCounter.TabIndex = 0;
            this.txtSRCounter.TabStop = false;
            this.txtSRCounter.Tag = "0";
            this.txtSRCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRCounter.TextWidth = LEFTSIDE_CONTROL_WIDTH;
            this.txtSRCounter.ToolTipIcon = null;
            this.txtSRCounter.ToolTipText = "";
            this.txtSRCounter.UnitTextId = "";
            this.txtSRCounter.UseSystemPasswordChar = false;
            this.txtSRCounter.VisibleLabel = true;
            this.txtSRCounter.VisibleUnit = true;
            this.txtSRCounter.WidthLabel = 120;
            this.txtSRCounter.WidthUnit = 15;
            this.txtSRCounter.WordWrap = true;
            // 
            // Parameterize_Diagnostics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpBlockParameters);
            this.Controls.Add(this.dtgTrend1);
            this.Controls.Add(this.grpAlamLimits);
            this.Name = "Parameterize_Diagnostics";
            this.Size = new System.Drawing.Size(664, 769);
            this.grpAlamLimits.ResumeLayout(false);
            this.grpAlamLimits.PerformLayout();
            this.grpBlockParameters.ResumeLayout(false);
            this.grpBlockParameters.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAlamLimits;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCoilAlarmBand;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtElecVPlusLimit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtElecVMinusLimit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCoilSCRLimit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtElecAlrmMin;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtElecAlrmMaxEP;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCoilOCRLimit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtElecVDiffLimit;
        private DRAVEVIO.DTM500.Library.DTGTrend dtgTrend1;
        private System.Windows.Forms.GroupBox grpBlockParameters;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlertKey;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStatergy;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txTag;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSRCounter;
    }
}
