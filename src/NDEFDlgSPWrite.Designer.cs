namespace TR3RWManager {
    partial class NDEFDlgSPWrite {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent( ) {
            this.panel_Client = new RF_WinGraphicControlLib.RFOriginalPanel();
            this.cmb_TargetTag = new System.Windows.Forms.ComboBox();
            this.lbl_TargetTagTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.lbl_URLByteCountSubTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.lbl_URLByteCount = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.lbl_TextDataByteCountSubTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.lbl_TextDataByteCount = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.txt_URL = new System.Windows.Forms.TextBox();
            this.cmb_Abbreviation = new System.Windows.Forms.ComboBox();
            this.lbl_URLTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.txt_TextData = new System.Windows.Forms.TextBox();
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.bt_OK = new System.Windows.Forms.Button();
            this.lbl_TextDataTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.panel_Client.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Client
            // 
            this.panel_Client.ActiveGradation = true;
            this.panel_Client.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel_Client.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Client.Controls.Add(this.cmb_TargetTag);
            this.panel_Client.Controls.Add(this.lbl_TargetTagTitle);
            this.panel_Client.Controls.Add(this.lbl_URLByteCountSubTitle);
            this.panel_Client.Controls.Add(this.lbl_URLByteCount);
            this.panel_Client.Controls.Add(this.lbl_TextDataByteCountSubTitle);
            this.panel_Client.Controls.Add(this.lbl_TextDataByteCount);
            this.panel_Client.Controls.Add(this.txt_URL);
            this.panel_Client.Controls.Add(this.cmb_Abbreviation);
            this.panel_Client.Controls.Add(this.lbl_URLTitle);
            this.panel_Client.Controls.Add(this.txt_TextData);
            this.panel_Client.Controls.Add(this.bt_Cancel);
            this.panel_Client.Controls.Add(this.bt_OK);
            this.panel_Client.Controls.Add(this.lbl_TextDataTitle);
            this.panel_Client.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Client.GradationText = false;
            this.panel_Client.Location = new System.Drawing.Point(0, 30);
            this.panel_Client.Name = "panel_Client";
            this.panel_Client.ReverseGradation = false;
            this.panel_Client.Size = new System.Drawing.Size(504, 191);
            this.panel_Client.TabIndex = 2;
            this.panel_Client.TitleTextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panel_Client.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.VerticalCenterLeft;
            this.panel_Client.TitleTextLocation = new System.Drawing.Point(1, 1);
            // 
            // cmb_TargetTag
            // 
            this.cmb_TargetTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_TargetTag.FormattingEnabled = true;
            this.cmb_TargetTag.Location = new System.Drawing.Point(64, 25);
            this.cmb_TargetTag.Name = "cmb_TargetTag";
            this.cmb_TargetTag.Size = new System.Drawing.Size(120, 20);
            this.cmb_TargetTag.TabIndex = 15;
            // 
            // lbl_TargetTagTitle
            // 
            this.lbl_TargetTagTitle.AutoSize = true;
            this.lbl_TargetTagTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TargetTagTitle.Location = new System.Drawing.Point(6, 28);
            this.lbl_TargetTagTitle.Name = "lbl_TargetTagTitle";
            this.lbl_TargetTagTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_TargetTagTitle.Size = new System.Drawing.Size(52, 12);
            this.lbl_TargetTagTitle.TabIndex = 14;
            this.lbl_TargetTagTitle.Text = "対象タグ：";
            // 
            // lbl_URLByteCountSubTitle
            // 
            this.lbl_URLByteCountSubTitle.AutoSize = true;
            this.lbl_URLByteCountSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_URLByteCountSubTitle.Location = new System.Drawing.Point(458, 91);
            this.lbl_URLByteCountSubTitle.Name = "lbl_URLByteCountSubTitle";
            this.lbl_URLByteCountSubTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_URLByteCountSubTitle.Size = new System.Drawing.Size(27, 12);
            this.lbl_URLByteCountSubTitle.TabIndex = 13;
            this.lbl_URLByteCountSubTitle.Text = "byte";
            // 
            // lbl_URLByteCount
            // 
            this.lbl_URLByteCount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_URLByteCount.Location = new System.Drawing.Point(427, 91);
            this.lbl_URLByteCount.Name = "lbl_URLByteCount";
            this.lbl_URLByteCount.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_URLByteCount.Size = new System.Drawing.Size(25, 12);
            this.lbl_URLByteCount.TabIndex = 12;
            this.lbl_URLByteCount.Text = "0";
            this.lbl_URLByteCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TextDataByteCountSubTitle
            // 
            this.lbl_TextDataByteCountSubTitle.AutoSize = true;
            this.lbl_TextDataByteCountSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TextDataByteCountSubTitle.Location = new System.Drawing.Point(458, 50);
            this.lbl_TextDataByteCountSubTitle.Name = "lbl_TextDataByteCountSubTitle";
            this.lbl_TextDataByteCountSubTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_TextDataByteCountSubTitle.Size = new System.Drawing.Size(27, 12);
            this.lbl_TextDataByteCountSubTitle.TabIndex = 11;
            this.lbl_TextDataByteCountSubTitle.Text = "byte";
            // 
            // lbl_TextDataByteCount
            // 
            this.lbl_TextDataByteCount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TextDataByteCount.Location = new System.Drawing.Point(427, 50);
            this.lbl_TextDataByteCount.Name = "lbl_TextDataByteCount";
            this.lbl_TextDataByteCount.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_TextDataByteCount.Size = new System.Drawing.Size(25, 12);
            this.lbl_TextDataByteCount.TabIndex = 10;
            this.lbl_TextDataByteCount.Text = "0";
            this.lbl_TextDataByteCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_URL
            // 
            this.txt_URL.Location = new System.Drawing.Point(190, 106);
            this.txt_URL.Name = "txt_URL";
            this.txt_URL.Size = new System.Drawing.Size(295, 19);
            this.txt_URL.TabIndex = 7;
            this.txt_URL.TextChanged += new System.EventHandler(this.txt_URL_TextChanged);
            this.txt_URL.DoubleClick += new System.EventHandler(this.txt_URL_DoubleClick);
            // 
            // cmb_Abbreviation
            // 
            this.cmb_Abbreviation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Abbreviation.FormattingEnabled = true;
            this.cmb_Abbreviation.Location = new System.Drawing.Point(64, 105);
            this.cmb_Abbreviation.Name = "cmb_Abbreviation";
            this.cmb_Abbreviation.Size = new System.Drawing.Size(120, 20);
            this.cmb_Abbreviation.TabIndex = 6;
            // 
            // lbl_URLTitle
            // 
            this.lbl_URLTitle.AutoSize = true;
            this.lbl_URLTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_URLTitle.Location = new System.Drawing.Point(6, 108);
            this.lbl_URLTitle.Name = "lbl_URLTitle";
            this.lbl_URLTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_URLTitle.Size = new System.Drawing.Size(33, 12);
            this.lbl_URLTitle.TabIndex = 5;
            this.lbl_URLTitle.Text = "URL：";
            // 
            // txt_TextData
            // 
            this.txt_TextData.Location = new System.Drawing.Point(64, 65);
            this.txt_TextData.Name = "txt_TextData";
            this.txt_TextData.Size = new System.Drawing.Size(421, 19);
            this.txt_TextData.TabIndex = 4;
            this.txt_TextData.TextChanged += new System.EventHandler(this.txt_TextData_TextChanged);
            this.txt_TextData.DoubleClick += new System.EventHandler(this.txt_TextData_DoubleClick);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Location = new System.Drawing.Point(410, 150);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 3;
            this.bt_Cancel.Text = "Cancel";
            this.bt_Cancel.UseVisualStyleBackColor = true;
            // 
            // bt_OK
            // 
            this.bt_OK.Location = new System.Drawing.Point(329, 150);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 2;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // lbl_TextDataTitle
            // 
            this.lbl_TextDataTitle.AutoSize = true;
            this.lbl_TextDataTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TextDataTitle.Location = new System.Drawing.Point(6, 68);
            this.lbl_TextDataTitle.Name = "lbl_TextDataTitle";
            this.lbl_TextDataTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_TextDataTitle.Size = new System.Drawing.Size(47, 12);
            this.lbl_TextDataTitle.TabIndex = 0;
            this.lbl_TextDataTitle.Text = "テキスト：";
            // 
            // NDEFDlgSPWrite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(504, 221);
            this.Controls.Add(this.panel_Client);
            this.MaximumSize = new System.Drawing.Size(520, 260);
            this.MinimumSize = new System.Drawing.Size(520, 260);
            this.Name = "NDEFDlgSPWrite";
            this.TitlePanelTextLocation = new System.Drawing.Point(217, 7);
            this.Shown += new System.EventHandler(this.NDEFDlgSPWrite_Shown);
            this.Controls.SetChildIndex(this.panel_Client, 0);
            this.panel_Client.ResumeLayout(false);
            this.panel_Client.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RF_WinGraphicControlLib.RFOriginalPanel panel_Client;
        private System.Windows.Forms.Button bt_Cancel;
        private System.Windows.Forms.Button bt_OK;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TextDataTitle;
        private System.Windows.Forms.TextBox txt_URL;
        private System.Windows.Forms.ComboBox cmb_Abbreviation;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_URLTitle;
        private System.Windows.Forms.TextBox txt_TextData;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TextDataByteCountSubTitle;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TextDataByteCount;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_URLByteCountSubTitle;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_URLByteCount;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TargetTagTitle;
        private System.Windows.Forms.ComboBox cmb_TargetTag;
    }
}
