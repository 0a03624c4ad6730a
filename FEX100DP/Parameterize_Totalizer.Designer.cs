namespace FEX100DP
{
	partial class Parameterize_Totalizer
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.grpVolumeFWD = new System.Windows.Forms.GroupBox();
			this.btnResetVolumeFwd = new System.Windows.Forms.Button();
			this.txtVolumeFWDValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpVolumeRev = new System.Windows.Forms.GroupBox();
			this.btnResetVolumeRev = new System.Windows.Forms.Button();
			this.txtVolumeRevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpVolumeNet = new System.Windows.Forms.GroupBox();
			this.btnResetVolumeNet = new System.Windows.Forms.Button();
			this.txtVolumeNetValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpAllVolume = new System.Windows.Forms.GroupBox();
			this.btnResetAllVolume = new System.Windows.Forms.Button();
			this.grpVolumeFWD.SuspendLayout();
			this.grpVolumeRev.SuspendLayout();
			this.grpVolumeNet.SuspendLayout();
			this.grpAllVolume.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpVolumeFWD
			// 
			this.grpVolumeFWD.Controls.Add(this.btnResetVolumeFwd);
			this.grpVolumeFWD.Controls.Add(this.txtVolumeFWDValue);
			this.grpVolumeFWD.Location = new System.Drawing.Point(18, 13);
			this.grpVolumeFWD.Name = "grpVolumeFWD";
			this.grpVolumeFWD.Size = new System.Drawing.Size(857, 51);
			this.grpVolumeFWD.TabIndex = 0;
			this.grpVolumeFWD.TabStop = false;
			this.grpVolumeFWD.Text = "FEX_VolumeFwd";
			// 
			// btnResetVolumeFwd
			// 
			this.btnResetVolumeFwd.Location = new System.Drawing.Point(428, 19);
			this.btnResetVolumeFwd.Name = "btnResetVolumeFwd";
			this.btnResetVolumeFwd.Size = new System.Drawing.Size(75, 23);
			this.btnResetVolumeFwd.TabIndex = 1;
			this.btnResetVolumeFwd.Text = "FEX_Reset";
			this.btnResetVolumeFwd.UseVisualStyleBackColor = true;
			this.btnResetVolumeFwd.Click += new System.EventHandler(this.btnResetVolumeFwd_Click);
			// 
			// txtVolumeFWDValue
			// 
			this.txtVolumeFWDValue.AcceptsReturn = false;
			this.txtVolumeFWDValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtVolumeFWDValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtVolumeFWDValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtVolumeFWDValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtVolumeFWDValue.AutoSize = true;
			this.txtVolumeFWDValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtVolumeFWDValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtVolumeFWDValue.CaptionLabel = "FEX_Value";
			this.txtVolumeFWDValue.CaptionUnit = "FEX100_enum_totDispUnits_245";
			this.txtVolumeFWDValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtVolumeFWDValue.CycleTimeText = ((short)(15));
			this.txtVolumeFWDValue.CycleTimeUnit = ((short)(15));
			this.txtVolumeFWDValue.HideSelection = true;
			this.txtVolumeFWDValue.LabelTextId = "FEX_Value";
			this.txtVolumeFWDValue.LeftLabel = 0;
			this.txtVolumeFWDValue.LeftText = 180;
			this.txtVolumeFWDValue.LeftUnit = 321;
			this.txtVolumeFWDValue.Lines = new string[0];
			this.txtVolumeFWDValue.Location = new System.Drawing.Point(6, 19);
			this.txtVolumeFWDValue.MaxLength = 32767;
			this.txtVolumeFWDValue.MaxLimt = "";
			this.txtVolumeFWDValue.MinLimt = "";
			this.txtVolumeFWDValue.Multiline = false;
			this.txtVolumeFWDValue.Name = "txtVolumeFWDValue";
			this.txtVolumeFWDValue.ObjectNameDispVal = "";
			this.txtVolumeFWDValue.ObjectNameText = "TB3.VOLUME_FORWARD";
			this.txtVolumeFWDValue.ObjectNameUnit = "TB3.VOLUME_AND_PULSE_UNIT";
			this.txtVolumeFWDValue.PasswordChar = '\0';
			this.txtVolumeFWDValue.ReadOnly = false;
			this.txtVolumeFWDValue.RegisterStatusText = false;
			this.txtVolumeFWDValue.RegisterStatusUnit = false;
			this.txtVolumeFWDValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtVolumeFWDValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
			this.txtVolumeFWDValue.SetPrecision = 0;
			this.txtVolumeFWDValue.ShowIcon = true;
			this.txtVolumeFWDValue.Size = new System.Drawing.Size(403, 20);
			this.txtVolumeFWDValue.SuppressResize = true;
			this.txtVolumeFWDValue.TabIndex = 0;
			this.txtVolumeFWDValue.Tag = "0";
			this.txtVolumeFWDValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVolumeFWDValue.TextWidth = 135;
			this.txtVolumeFWDValue.ToolTipIcon = null;
			this.txtVolumeFWDValue.ToolTipText = "";
			this.txtVolumeFWDValue.UnitTextId = "";
			this.txtVolumeFWDValue.UseSystemPasswordChar = false;
			this.txtVolumeFWDValue.VisibleLabel = true;
			this.txtVolumeFWDValue.VisibleUnit = true;
			this.txtVolumeFWDValue.WidthLabel = 150;
			this.txtVolumeFWDValue.WidthUnit = 80;
			this.txtVolumeFWDValue.WordWrap = true;
			// 
			// grpVolumeRev
			// 
			this.grpVolumeRev.Controls.Add(this.btnResetVolumeRev);
			this.grpVolumeRev.Controls.Add(this.txtVolumeRevValue);
			this.grpVolumeRev.Location = new System.Drawing.Point(18, 67);
			this.grpVolumeRev.Name = "grpVolumeRev";
			this.grpVolumeRev.Size = new System.Drawing.Size(857, 51);
			this.grpVolumeRev.TabIndex = 1;
			this.grpVolumeRev.TabStop = false;
			this.grpVolumeRev.Text = "FEX_VolumeRev";
			// 
			// btnResetVolumeRev
			// 
			this.btnResetVolumeRev.Location = new System.Drawing.Point(428, 19);
			this.btnResetVolumeRev.Name = "btnResetVolumeRev";
			this.btnResetVolumeRev.Size = new System.Drawing.Size(75, 23);
			this.btnResetVolumeRev.TabIndex = 3;
			this.btnResetVolumeRev.Text = "FEX_Reset";
			this.btnResetVolumeRev.UseVisualStyleBackColor = true;
			this.btnResetVolumeRev.Click += new System.EventHandler(this.btnResetVolumeRev_Click);
			// 
			// txtVolumeRevValue
			// 
			this.txtVolumeRevValue.AcceptsReturn = false;
			this.txtVolumeRevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtVolumeRevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtVolumeRevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtVolumeRevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtVolumeRevValue.AutoSize = true;
			this.txtVolumeRevValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtVolumeRevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtVolumeRevValue.CaptionLabel = "FEX_Value";
			this.txtVolumeRevValue.CaptionUnit = "FEX100_enum_totDispUnits_245";
			this.txtVolumeRevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtVolumeRevValue.CycleTimeText = ((short)(15));
			this.txtVolumeRevValue.CycleTimeUnit = ((short)(15));
			this.txtVolumeRevValue.HideSelection = true;
			this.txtVolumeRevValue.LabelTextId = "FEX_Value";
			this.txtVolumeRevValue.LeftLabel = 0;
			this.txtVolumeRevValue.LeftText = 180;
			this.txtVolumeRevValue.LeftUnit = 321;
			this.txtVolumeRevValue.Lines = new string[0];
			this.txtVolumeRevValue.Location = new System.Drawing.Point(6, 19);
			this.txtVolumeRevValue.MaxLength = 32767;
			this.txtVolumeRevValue.MaxLimt = "";
			this.txtVolumeRevValue.MinLimt = "";
			this.txtVolumeRevValue.Multiline = false;
			this.txtVolumeRevValue.Name = "txtVolumeRevValue";
			this.txtVolumeRevValue.ObjectNameDispVal = "";
			this.txtVolumeRevValue.ObjectNameText = "TB3.VOLUME_REVERSE";
			this.txtVolumeRevValue.ObjectNameUnit = "TB3.VOLUME_AND_PULSE_UNIT";
			this.txtVolumeRevValue.PasswordChar = '\0';
			this.txtVolumeRevValue.ReadOnly = false;
			this.txtVolumeRevValue.RegisterStatusText = false;
			this.txtVolumeRevValue.RegisterStatusUnit = false;
			this.txtVolumeRevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtVolumeRevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
			this.txtVolumeRevValue.SetPrecision = 0;
			this.txtVolumeRevValue.ShowIcon = true;
			this.txtVolumeRevValue.Size = new System.Drawing.Size(403, 20);
			this.txtVolumeRevValue.SuppressResize = true;
			this.txtVolumeRevValue.TabIndex = 2;
			this.txtVolumeRevValue.Tag = "0";
			this.txtVolumeRevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVolumeRevValue.TextWidth = 135;
			this.txtVolumeRevValue.ToolTipIcon = null;
			this.txtVolumeRevValue.ToolTipText = "";
			this.txtVolumeRevValue.UnitTextId = "";
			this.txtVolumeRevValue.UseSystemPasswordChar = false;
			this.txtVolumeRevValue.VisibleLabel = true;
			this.txtVolumeRevValue.VisibleUnit = true;
			this.txtVolumeRevValue.WidthLabel = 150;
			this.txtVolumeRevValue.WidthUnit = 80;
			this.txtVolumeRevValue.WordWrap = true;
			// 
			// grpVolumeNet
			// 
			this.grpVolumeNet.Controls.Add(this.btnResetVolumeNet);
			this.grpVolumeNet.Controls.Add(this.txtVolumeNetValue);
			this.grpVolumeNet.Location = new System.Drawing.Point(18, 121);
			this.grpVolumeNet.Name = "grpVolumeNet";
			this.grpVolumeNet.Size = new System.Drawing.Size(857, 51);
			this.grpVolumeNet.TabIndex = 2;
			this.grpVolumeNet.TabStop = false;
			this.grpVolumeNet.Text = "FEX_VolumeNet";
			// 
			// btnResetVolumeNet
			// 
			this.btnResetVolumeNet.Location = new System.Drawing.Point(428, 16);
			this.btnResetVolumeNet.Name = "btnResetVolumeNet";
			this.btnResetVolumeNet.Size = new System.Drawing.Size(75, 23);
			this.btnResetVolumeNet.TabIndex = 5;
			this.btnResetVolumeNet.Text = "FEX_Reset";
			this.btnResetVolumeNet.UseVisualStyleBackColor = true;
			this.btnResetVolumeNet.Click += new System.EventHandler(this.btnResetVolumeNet_Click);
			// 
			// txtVolumeNetValue
			// 
			this.txtVolumeNetValue.AcceptsReturn = false;
			this.txtVolumeNetValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtVolumeNetValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtVolumeNetValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtVolumeNetValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtVolumeNetValue.AutoSize = true;
			this.txtVolumeNetValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtVolumeNetValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtVolumeNetValue.CaptionLabel = "FEX_Value";
			this.txtVolumeNetValue.CaptionUnit = "FEX100_enum_totDispUnits_245";
			this.txtVolumeNetValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtVolumeNetValue.CycleTimeText = ((short)(15));
			this.txtVolumeNetValue.CycleTimeUnit = ((short)(15));
			this.txtVolumeNetValue.HideSelection = true;
			this.txtVolumeNetValue.LabelTextId = "FEX_Value";
			this.txtVolumeNetValue.LeftLabel = 0;
			this.txtVolumeNetValue.LeftText = 180;
			this.txtVolumeNetValue.LeftUnit = 321;
			this.txtVolumeNetValue.Lines = new string[0];
			this.txtVolumeNetValue.Location = new System.Drawing.Point(6, 19);
			this.txtVolumeNetValue.MaxLength = 32767;
			this.txtVolumeNetValue.MaxLimt = "";
			this.txtVolumeNetValue.MinLimt = "";
			this.txtVolumeNetValue.Multiline = false;
			this.txtVolumeNetValue.Name = "txtVolumeNetValue";
			this.txtVolumeNetValue.ObjectNameDispVal = "";
			this.txtVolumeNetValue.ObjectNameText = "TB3.VOLUME_NET";
			this.txtVolumeNetValue.ObjectNameUnit = "TB3.VOLUME_AND_PULSE_UNIT";
			this.txtVolumeNetValue.PasswordChar = '\0';
			this.txtVolumeNetValue.ReadOnly = false;
			this.txtVolumeNetValue.RegisterStatusText = false;
			this.txtVolumeNetValue.RegisterStatusUnit = false;
			this.txtVolumeNetValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtVolumeNetValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
			this.txtVolumeNetValue.SetPrecision = 0;
			this.txtVolumeNetValue.ShowIcon = true;
			this.txtVolumeNetValue.Size = new System.Drawing.Size(403, 20);
			this.txtVolumeNetValue.SuppressResize = true;
			this.txtVolumeNetValue.TabIndex = 4;
			this.txtVolumeNetValue.Tag = "0";
			this.txtVolumeNetValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVolumeNetValue.TextWidth = 135;
			this.txtVolumeNetValue.ToolTipIcon = null;
			this.txtVolumeNetValue.ToolTipText = "";
			this.txtVolumeNetValue.UnitTextId = "";
			this.txtVolumeNetValue.UseSystemPasswordChar = false;
			this.txtVolumeNetValue.VisibleLabel = true;
			this.txtVolumeNetValue.VisibleUnit = true;
			this.txtVolumeNetValue.WidthLabel = 150;
			this.txtVolumeNetValue.WidthUnit = 80;
			this.txtVolumeNetValue.WordWrap = true;
			// 
			// grpAllVolume
			// 
			this.grpAllVolume.Controls.Add(this.btnResetAllVolume);
			this.grpAllVolume.Location = new System.Drawing.Point(18, 175);
			this.grpAllVolume.Name = "grpAllVolume";
			this.grpAllVolume.Size = new System.Drawing.Size(857, 51);
			this.grpAllVolume.TabIndex = 3;
			this.grpAllVolume.TabStop = false;
			this.grpAllVolume.Text = "FEX_AllVolume";
			// 
			// btnResetAllVolume
			// 
			this.btnResetAllVolume.Location = new System.Drawing.Point(428, 19);
			this.btnResetAllVolume.Name = "btnResetAllVolume";
			this.btnResetAllVolume.Size = new System.Drawing.Size(75, 23);
			this.btnResetAllVolume.TabIndex = 6;
			this.btnResetAllVolume.Text = "FEX_Reset";
			this.btnResetAllVolume.UseVisualStyleBackColor = true;
			this.btnResetAllVolume.Click += new System.EventHandler(this.btnResetAllVolume_Click);
			// 
			// Parameterize_Totalizer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(20, 20);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.grpAllVolume);
			this.Controls.Add(this.grpVolumeRev);
			this.Controls.Add(this.grpVolumeNet);
			this.Controls.Add(this.grpVolumeFWD);
			this.Name = "Parameterize_Totalizer";
			this.Size = new System.Drawing.Size(902, 251);
			this.grpVolumeFWD.ResumeLayout(false);
			this.grpVolumeFWD.PerformLayout();
			this.grpVolumeRev.ResumeLayout(false);
			this.grpVolumeRev.PerformLayout();
			this.grpVolumeNet.ResumeLayout(false);
			this.grpVolumeNet.PerformLayout();
			this.grpAllVolume.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox grpVolumeFWD;
		private System.Windows.Forms.Button btnResetVolumeFwd;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtVolumeFWDValue;
		private System.Windows.Forms.GroupBox grpVolumeRev;
		private System.Windows.Forms.Button btnResetVolumeRev;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtVolumeRevValue;
		private System.Windows.Forms.GroupBox grpVolumeNet;
		private System.Windows.Forms.Button btnResetVolumeNet;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtVolumeNetValue;
		private System.Windows.Forms.GroupBox grpAllVolume;
		private System.Windows.Forms.Button btnResetAllVolume;
	}
}
