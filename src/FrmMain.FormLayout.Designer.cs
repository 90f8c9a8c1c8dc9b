namespace TR3RWManager
{
	partial class FrmMain
	{

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponentPart6(){
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			// 
			// menuGateOnly_SetSoundLamp
			// 
			this.menuGateOnly_SetSoundLamp.Name = "menuGateOnly_SetSoundLamp";
			this.menuGateOnly_SetSoundLamp.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_SetSoundLamp.Text = "音声・アンテナ接続ランプ設定(&N)...";
			this.menuGateOnly_SetSoundLamp.Click += new System.EventHandler(this.menuGateOnly_SetSoundLamp_Click);
			// 
			// menuGateOnly_Separator01
			// 
			this.menuGateOnly_Separator01.Name = "menuGateOnly_Separator01";
			this.menuGateOnly_Separator01.Size = new System.Drawing.Size(331, 6);
			// 
			// menuGateOnly_GateReadCount
			// 
			this.menuGateOnly_GateReadCount.Name = "menuGateOnly_GateReadCount";
			this.menuGateOnly_GateReadCount.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_GateReadCount.Text = "カウント値の読み取り(&O)...";
			this.menuGateOnly_GateReadCount.Click += new System.EventHandler(this.menuGateOnly_GateReadCount_Click);
			// 
			// menuGateOnly_Separator02
			// 
			this.menuGateOnly_Separator02.Name = "menuGateOnly_Separator02";
			this.menuGateOnly_Separator02.Size = new System.Drawing.Size(331, 6);
			// 
			// menuGateOnly_GetGateSubIOROMVersion
			// 
			this.menuGateOnly_GetGateSubIOROMVersion.Name = "menuGateOnly_GetGateSubIOROMVersion";
			this.menuGateOnly_GetGateSubIOROMVersion.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_GetGateSubIOROMVersion.Text = "サブIO基板ROMバージョンの読み取り(&P)...";
			this.menuGateOnly_GetGateSubIOROMVersion.Click += new System.EventHandler(this.menuGateOnly_GetGateSubIOROMVersion_Click);
			// 
			// menuGateOnly_GetACPROMVersion
			// 
			this.menuGateOnly_GetACPROMVersion.Name = "menuGateOnly_GetACPROMVersion";
			this.menuGateOnly_GetACPROMVersion.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_GetACPROMVersion.Text = "マッチング基板ROMバージョンの読み取り(&R)...";
			this.menuGateOnly_GetACPROMVersion.Click += new System.EventHandler(this.menuGateOnly_GetACPROMVersion_Click);
			// 
			// menuGateOnly_GetGateAntCount
			// 
			this.menuGateOnly_GetGateAntCount.Name = "menuGateOnly_GetGateAntCount";
			this.menuGateOnly_GetGateAntCount.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_GetGateAntCount.Text = "アンテナ接続本数の読み取り(&S)";
			this.menuGateOnly_GetGateAntCount.Click += new System.EventHandler(this.menuGateOnly_GetGateAntCount_Click);
			// 
			// menuGateOnly_StartAntMatching
			// 
			this.menuGateOnly_StartAntMatching.Name = "menuGateOnly_StartAntMatching";
			this.menuGateOnly_StartAntMatching.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_StartAntMatching.Text = "アンテナマッチングの開始(&T)...";
			this.menuGateOnly_StartAntMatching.Click += new System.EventHandler(this.menuGateOnly_StartAntMatching_Click);
			// 
			// menuGateOnly_GetAntMatchingStatus
			// 
			this.menuGateOnly_GetAntMatchingStatus.Name = "menuGateOnly_GetAntMatchingStatus";
			this.menuGateOnly_GetAntMatchingStatus.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_GetAntMatchingStatus.Text = "アンテナマッチング状態の読み取り(&U)...";
			this.menuGateOnly_GetAntMatchingStatus.Click += new System.EventHandler(this.menuGateOnly_GetAntMatchingStatus_Click);
			// 
			// menuGateOnly_CancelAntMatching
			// 
			this.menuGateOnly_CancelAntMatching.Name = "menuGateOnly_CancelAntMatching";
			this.menuGateOnly_CancelAntMatching.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_CancelAntMatching.Text = "アンテナマッチングの終了(&V)";
			this.menuGateOnly_CancelAntMatching.Click += new System.EventHandler(this.menuGateOnly_CancelAntMatching_Click);
			// 
			// menuGateOnly_Separator03
			// 
			this.menuGateOnly_Separator03.Name = "menuGateOnly_Separator03";
			this.menuGateOnly_Separator03.Size = new System.Drawing.Size(331, 6);
			// 
			// menuGateOnly_LampTemporaryControl
			// 
			this.menuGateOnly_LampTemporaryControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuGateOnly_LampTemporaryControl_Disable,
            this.menuGateOnly_LampTemporaryControl_Enable});
			this.menuGateOnly_LampTemporaryControl.Name = "menuGateOnly_LampTemporaryControl";
			this.menuGateOnly_LampTemporaryControl.Size = new System.Drawing.Size(334, 22);
			this.menuGateOnly_LampTemporaryControl.Text = "ランプ常時点灯モードの制御(&W)...";
			// 
			// menuGateOnly_LampTemporaryControl_Disable
			// 
			this.menuGateOnly_LampTemporaryControl_Disable.Name = "menuGateOnly_LampTemporaryControl_Disable";
			this.menuGateOnly_LampTemporaryControl_Disable.Size = new System.Drawing.Size(180, 22);
			this.menuGateOnly_LampTemporaryControl_Disable.Text = "無効(&A)";
			this.menuGateOnly_LampTemporaryControl_Disable.Click += new System.EventHandler(this.menuGateOnly_LampTemporaryControl_Disable_Click);
			// 
			// menuGateOnly_LampTemporaryControl_Enable
			// 
			this.menuGateOnly_LampTemporaryControl_Enable.Name = "menuGateOnly_LampTemporaryControl_Enable";
			this.menuGateOnly_LampTemporaryControl_Enable.Size = new System.Drawing.Size(180, 22);
			this.menuGateOnly_LampTemporaryControl_Enable.Text = "有効(&B)";
			this.menuGateOnly_LampTemporaryControl_Enable.Click += new System.EventHandler(this.menuGateOnly_LampTemporaryControl_Enable_Click);
			// 
			// menuConnConf
			// 
			this.menuConnConf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuConnConf_IFConf,
            this.menuConnConf_RWAutoSearch,
            this.menuConnConf_UpdateConnSpd});
			this.menuConnConf.Name = "menuConnConf";
			this.menuConnConf.Size = new System.Drawing.Size(82, 19);
			this.menuConnConf.Text = "通信設定(&C)";
			// 
			// menuConnConf_IFConf
			// 
			this.menuConnConf_IFConf.Name = "menuConnConf_IFConf";
			this.menuConnConf_IFConf.Size = new System.Drawing.Size(212, 22);
			this.menuConnConf_IFConf.Text = "インターフェース設定(&A)...";
			this.menuConnConf_IFConf.Click += new System.EventHandler(this.menuConnConf_IFConf_Click);
			// 
			// menuConnConf_RWAutoSearch
			// 
			this.menuConnConf_RWAutoSearch.Name = "menuConnConf_RWAutoSearch";
			this.menuConnConf_RWAutoSearch.Size = new System.Drawing.Size(212, 22);
			this.menuConnConf_RWAutoSearch.Text = "リーダライタ自動検出(&B)";
			this.menuConnConf_RWAutoSearch.Click += new System.EventHandler(this.menuConnConf_RWAutoSearch_Click);
			// 
			// menuConnConf_UpdateConnSpd
			// 
			this.menuConnConf_UpdateConnSpd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuConnConf_UpdateConnSpd_9600,
            this.menuConnConf_UpdateConnSpd_19200,
            this.menuConnConf_UpdateConnSpd_38400,
            this.menuConnConf_UpdateConnSpd_115200});
			this.menuConnConf_UpdateConnSpd.Name = "menuConnConf_UpdateConnSpd";
			this.menuConnConf_UpdateConnSpd.Size = new System.Drawing.Size(212, 22);
			this.menuConnConf_UpdateConnSpd.Text = "リーダライタ通信速度変更(&C)";
			// 
			// menuConnConf_UpdateConnSpd_9600
			// 
			this.menuConnConf_UpdateConnSpd_9600.Name = "menuConnConf_UpdateConnSpd_9600";
			this.menuConnConf_UpdateConnSpd_9600.Size = new System.Drawing.Size(143, 22);
			this.menuConnConf_UpdateConnSpd_9600.Text = "9600bps(&1)";
			this.menuConnConf_UpdateConnSpd_9600.Click += new System.EventHandler(this.menuConnConf_UpdateConnSpd_9600_Click);
			// 
			// menuConnConf_UpdateConnSpd_19200
			// 
			this.menuConnConf_UpdateConnSpd_19200.Name = "menuConnConf_UpdateConnSpd_19200";
			this.menuConnConf_UpdateConnSpd_19200.Size = new System.Drawing.Size(143, 22);
			this.menuConnConf_UpdateConnSpd_19200.Text = "19200bps(&2)";
			this.menuConnConf_UpdateConnSpd_19200.Click += new System.EventHandler(this.menuConnConf_UpdateConnSpd_19200_Click);
			// 
			// menuConnConf_UpdateConnSpd_38400
			// 
			this.menuConnConf_UpdateConnSpd_38400.Name = "menuConnConf_UpdateConnSpd_38400";
			this.menuConnConf_UpdateConnSpd_38400.Size = new System.Drawing.Size(143, 22);
			this.menuConnConf_UpdateConnSpd_38400.Text = "38400bps(&3)";
			this.menuConnConf_UpdateConnSpd_38400.Click += new System.EventHandler(this.menuConnConf_UpdateConnSpd_38400_Click);
			// 
			// menuConnConf_UpdateConnSpd_115200
			// 
			this.menuConnConf_UpdateConnSpd_115200.Name = "menuConnConf_UpdateConnSpd_115200";
			this.menuConnConf_UpdateConnSpd_115200.Size = new System.Drawing.Size(143, 22);
			this.menuConnConf_UpdateConnSpd_115200.Text = "115200bps(&4)";
			this.menuConnConf_UpdateConnSpd_115200.Click += new System.EventHandler(this.menuConnConf_UpdateConnSpd_115200_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp_AppConf,
            this.menuHelp_Separator01,
            this.menuHelp_VersionInfo});
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.Size = new System.Drawing.Size(65, 19);
			this.menuHelp.Text = "ヘルプ(&H)";
			// 
			// menuHelp_AppConf
			// 
			this.menuHelp_AppConf.Name = "menuHelp_AppConf";
			this.menuHelp_AppConf.Size = new System.Drawing.Size(192, 22);
			this.menuHelp_AppConf.Text = "アプリケーション設定(&A)...";
			this.menuHelp_AppConf.Click += new System.EventHandler(this.menuHelp_AppConf_Click);
			// 
			// menuHelp_Separator01
			// 
			this.menuHelp_Separator01.Name = "menuHelp_Separator01";
			this.menuHelp_Separator01.Size = new System.Drawing.Size(189, 6);
			// 
			// menuHelp_VersionInfo
			// 
			this.menuHelp_VersionInfo.Name = "menuHelp_VersionInfo";
			this.menuHelp_VersionInfo.Size = new System.Drawing.Size(192, 22);
			this.menuHelp_VersionInfo.Text = "バージョン情報(&B)...";
			this.menuHelp_VersionInfo.Click += new System.EventHandler(this.menuHelp_VersionInfo_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.statusStrip1.Location = new System.Drawing.Point(0, 577);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1028, 22);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// cMenu
			// 
			this.cMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu_DataClear,
            this.cMenu_TaglstClear,
            this.cMenu_UIIlstClear,
            this.cMenu_Separator01,
            this.cMenu_SetActionMode_Cmd,
            this.cMenu_SetActionMode_InvContinue,
            this.cMenu_SetActionMode_RD,
            this.cMenu_SetActionMode_Auto,
            this.cMenu_SetActionMode_EPCInventory,
            this.cMenu_SetActionMode_EPCInventoryRead,
            this.cMenu_Separator02,
            this.cMenu_AppClose});
			this.cMenu.Name = "contextMenuStrip1";
			this.cMenu.Size = new System.Drawing.Size(262, 236);
			// 
			// cMenu_DataClear
			// 
			this.cMenu_DataClear.Name = "cMenu_DataClear";
			this.cMenu_DataClear.Size = new System.Drawing.Size(261, 22);
			this.cMenu_DataClear.Text = "データクリア(F9)";
			this.cMenu_DataClear.Click += new System.EventHandler(this.cMenu_DataClear_Click);
			// 
			// cMenu_TaglstClear
			// 
			this.cMenu_TaglstClear.Name = "cMenu_TaglstClear";
			this.cMenu_TaglstClear.Size = new System.Drawing.Size(261, 22);
			this.cMenu_TaglstClear.Text = "UID受信データ一覧インポート情報クリア";
			this.cMenu_TaglstClear.Click += new System.EventHandler(this.cMenu_TaglstClear_Click);
			// 
			// cMenu_UIIlstClear
			// 
			this.cMenu_UIIlstClear.Name = "cMenu_UIIlstClear";
			this.cMenu_UIIlstClear.Size = new System.Drawing.Size(261, 22);
			this.cMenu_UIIlstClear.Text = "UII受信データ一覧インポート情報クリア";
			this.cMenu_UIIlstClear.Click += new System.EventHandler(this.cMenu_UIIlstClear_Click);
			// 
			// cMenu_Separator01
			// 
			this.cMenu_Separator01.Name = "cMenu_Separator01";
			this.cMenu_Separator01.Size = new System.Drawing.Size(258, 6);
			// 
			// cMenu_SetActionMode_Cmd
			// 
			this.cMenu_SetActionMode_Cmd.Name = "cMenu_SetActionMode_Cmd";
			this.cMenu_SetActionMode_Cmd.Size = new System.Drawing.Size(261, 22);
			this.cMenu_SetActionMode_Cmd.Text = "コマンドモード";
			this.cMenu_SetActionMode_Cmd.Click += new System.EventHandler(this.cMenu_SetActionMode_Cmd_Click);
			// 
			// cMenu_SetActionMode_InvContinue
			// 
			this.cMenu_SetActionMode_InvContinue.Name = "cMenu_SetActionMode_InvContinue";
			this.cMenu_SetActionMode_InvContinue.Size = new System.Drawing.Size(261, 22);
			this.cMenu_SetActionMode_InvContinue.Text = "連続インベントリモード";
			this.cMenu_SetActionMode_InvContinue.Click += new System.EventHandler(this.cMenu_SetActionMode_InvContinue_Click);
			// 
			// cMenu_SetActionMode_RD
			// 
			this.cMenu_SetActionMode_RD.Name = "cMenu_SetActionMode_RD";
			this.cMenu_SetActionMode_RD.Size = new System.Drawing.Size(261, 22);
			this.cMenu_SetActionMode_RD.Text = "RDLOOPモード";
			this.cMenu_SetActionMode_RD.Click += new System.EventHandler(this.cMenu_SetActionMode_RD_Click);
			// 
			// cMenu_SetActionMode_Auto
			// 
			this.cMenu_SetActionMode_Auto.Name = "cMenu_SetActionMode_Auto";
			this.cMenu_SetActionMode_Auto.Size = new System.Drawing.Size(261, 22);
			this.cMenu_SetActionMode_Auto.Text = "オートスキャンモード";
			this.cMenu_SetActionMode_Auto.Click += new System.EventHandler(this.cMenu_SetActionMode_Auto_Click);
			// 
			// cMenu_SetActionMode_EPCInventory
			// 
			this.cMenu_SetActionMode_EPCInventory.Name = "cMenu_SetActionMode_EPCInventory";
			this.cMenu_SetActionMode_EPCInventory.Size = new System.Drawing.Size(261, 22);
			this.cMenu_SetActionMode_EPCInventory.Text = "EPCインベントリモード";
			this.cMenu_SetActionMode_EPCInventory.Click += new System.EventHandler(this.cMenu_SetActionMode_EPCInventory_Click);
			// 
			// cMenu_SetActionMode_EPCInventoryRead
			// 
			this.cMenu_SetActionMode_EPCInventoryRead.Name = "cMenu_SetActionMode_EPCInventoryRead";
			this.cMenu_SetActionMode_EPCInventoryRead.Size = new System.Drawing.Size(261, 22);
			this.cMenu_SetActionMode_EPCInventoryRead.Text = "EPCインベントリリードモード";
			this.cMenu_SetActionMode_EPCInventoryRead.Click += new System.EventHandler(this.cMenu_SetActionMode_EPCInventoryRead_Click);
			// 
			// cMenu_Separator02
			// 
			this.cMenu_Separator02.Name = "cMenu_Separator02";
			this.cMenu_Separator02.Size = new System.Drawing.Size(258, 6);
			// 
			// cMenu_AppClose
			// 
			this.cMenu_AppClose.Name = "cMenu_AppClose";
			this.cMenu_AppClose.Size = new System.Drawing.Size(261, 22);
			this.cMenu_AppClose.Text = "終了";
			this.cMenu_AppClose.Click += new System.EventHandler(this.cMenu_AppClose_Click);
			// 
			// panel_Client
			// 
			this.panel_Client.ActiveGradation = true;
			this.panel_Client.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_Client.Controls.Add(this.tabctrl_Display);
			this.panel_Client.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Client.GradationText = false;
			this.panel_Client.Location = new System.Drawing.Point(0, 108);
			this.panel_Client.Name = "panel_Client";
			this.panel_Client.ReverseGradation = false;
			this.panel_Client.Size = new System.Drawing.Size(1028, 469);
			this.panel_Client.TabIndex = 3;
			this.panel_Client.TitleTextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.panel_Client.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.center;
			this.panel_Client.TitleTextLocation = new System.Drawing.Point(1, 1);
			// 
			// tabctrl_Display
			// 
			this.tabctrl_Display.Controls.Add(this.tabpage_Grid);
			this.tabctrl_Display.Controls.Add(this.tabpage_Log);
			this.tabctrl_Display.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabctrl_Display.Location = new System.Drawing.Point(0, 0);
			this.tabctrl_Display.Name = "tabctrl_Display";
			this.tabctrl_Display.SelectedIndex = 0;
			this.tabctrl_Display.Size = new System.Drawing.Size(1024, 465);
			this.tabctrl_Display.TabIndex = 0;
			this.tabctrl_Display.SelectedIndexChanged += new System.EventHandler(this.tabctrl_Display_SelectedIndexChanged);
			// 
			// tabpage_Grid
			// 
			this.tabpage_Grid.Controls.Add(this.dataGridView);
			this.tabpage_Grid.Location = new System.Drawing.Point(4, 22);
			this.tabpage_Grid.Name = "tabpage_Grid";
			this.tabpage_Grid.Padding = new System.Windows.Forms.Padding(3);
			this.tabpage_Grid.Size = new System.Drawing.Size(1016, 439);
			this.tabpage_Grid.TabIndex = 0;
			this.tabpage_Grid.Text = "受信データ一覧";
			this.tabpage_Grid.UseVisualStyleBackColor = true;
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AllowUserToResizeColumns = false;
			this.dataGridView.AllowUserToResizeRows = false;
			this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridView.ColumnHeaderGradation = true;
			this.dataGridView.ColumnHeaderGradationEndColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridView.ColumnHeaderGradationStartColor = System.Drawing.Color.Silver;
			this.dataGridView.ColumnHeaderLinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
			this.dataGridView.ContextMenuStrip = this.cMenu;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView.Location = new System.Drawing.Point(3, 3);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.RowHeadersVisible = false;
			this.dataGridView.RowHeadersWidth = 51;
			this.dataGridView.RowTemplate.Height = 21;
			this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new System.Drawing.Size(1010, 433);
			this.dataGridView.TabIndex = 0;
			this.dataGridView.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView_RowPrePaint);
			this.dataGridView.Resize += new System.EventHandler(this.dataGridView_Resize);
			// 
			// Column1
			// 
			this.Column1.HeaderText = "No.";
			this.Column1.MinimumWidth = 6;
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column1.Width = 40;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "データ数";
			this.Column2.MinimumWidth = 6;
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column2.Width = 125;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "ユーザデータ";
			this.Column3.MinimumWidth = 6;
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column3.Width = 125;
			// 
			// Column4
			// 
			this.Column4.HeaderText = "UID";
			this.Column4.MinimumWidth = 6;
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column4.Width = 160;
			// 
			// Column5
			// 
			this.Column5.HeaderText = "アンテナ番号";
			this.Column5.MinimumWidth = 6;
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column5.Width = 125;
			// 
			// tabpage_Log
			// 
			this.tabpage_Log.Controls.Add(this.txt_Log);
			this.tabpage_Log.Location = new System.Drawing.Point(4, 22);
			this.tabpage_Log.Name = "tabpage_Log";
			this.tabpage_Log.Padding = new System.Windows.Forms.Padding(3);
			this.tabpage_Log.Size = new System.Drawing.Size(1016, 439);
			this.tabpage_Log.TabIndex = 1;
			this.tabpage_Log.Text = "送受信ログ";
			this.tabpage_Log.UseVisualStyleBackColor = true;
			// 
			// txt_Log
			// 
			this.txt_Log.ContextMenuStrip = this.cMenu;
			this.txt_Log.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_Log.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txt_Log.HideSelection = false;
			this.txt_Log.Location = new System.Drawing.Point(3, 3);
			this.txt_Log.Name = "txt_Log";
			this.txt_Log.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.txt_Log.Size = new System.Drawing.Size(1010, 433);
			this.txt_Log.TabIndex = 0;
			this.txt_Log.Text = "";
			// 
			// panel_Top
			// 
			this.panel_Top.ActiveGradation = false;
			this.panel_Top.BackColor = System.Drawing.SystemColors.Window;
			this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_Top.Controls.Add(this.panel_Top_Left);
			this.panel_Top.Controls.Add(this.panel_Top_Right);
			this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Top.GradationText = false;
			this.panel_Top.Location = new System.Drawing.Point(0, 42);
			this.panel_Top.Name = "panel_Top";
			this.panel_Top.ReverseGradation = false;
			this.panel_Top.Size = new System.Drawing.Size(1028, 66);
			this.panel_Top.TabIndex = 1;
			this.panel_Top.TitleTextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.panel_Top.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.center;
			this.panel_Top.TitleTextLocation = new System.Drawing.Point(0, 0);
			// 
			// panel_Top_Left
			// 
			this.panel_Top_Left.ActiveGradation = false;
			this.panel_Top_Left.BackColor = System.Drawing.SystemColors.Control;
			this.panel_Top_Left.Controls.Add(this.lblline_RDCount);
			this.panel_Top_Left.Controls.Add(this.lbl_RDCount);
			this.panel_Top_Left.Controls.Add(this.lbl_RDCountTitle);
			this.panel_Top_Left.Controls.Add(this.bt_SetActionMode_EPCInventoryRead);
			this.panel_Top_Left.Controls.Add(this.bt_SetActionMode_EPCInventory);
			this.panel_Top_Left.Controls.Add(this.gb_ReadWrite);
			this.panel_Top_Left.Controls.Add(this.bt_SetActionMode);
			this.panel_Top_Left.Controls.Add(this.lbl_CurrentActionMode);
			this.panel_Top_Left.Controls.Add(this.panel_CurrentActionModeTitle);
			this.panel_Top_Left.Controls.Add(this.bt_SetActionMode_Auto);
			this.panel_Top_Left.Controls.Add(this.bt_SetActionMode_RD);
			this.panel_Top_Left.Controls.Add(this.bt_SetActionMode_Cmd);
			this.panel_Top_Left.Controls.Add(this.bt_SetActionMode_InvContinue);
			this.panel_Top_Left.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Top_Left.GradationText = false;
			this.panel_Top_Left.Location = new System.Drawing.Point(0, 0);
			this.panel_Top_Left.Name = "panel_Top_Left";
			this.panel_Top_Left.ReverseGradation = false;
			this.panel_Top_Left.Size = new System.Drawing.Size(712, 62);
			this.panel_Top_Left.TabIndex = 0;
			this.panel_Top_Left.TitleTextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.panel_Top_Left.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.center;
			this.panel_Top_Left.TitleTextLocation = new System.Drawing.Point(0, 0);
			// 
			// lblline_RDCount
			// 
			this.lblline_RDCount.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.lblline_RDCount.Location = new System.Drawing.Point(375, 30);
			this.lblline_RDCount.Name = "lblline_RDCount";
			this.lblline_RDCount.Size = new System.Drawing.Size(170, 2);
			this.lblline_RDCount.StartColor = System.Drawing.Color.Blue;
			this.lblline_RDCount.TabIndex = 14;
			// 
			// lbl_RDCount
			// 
			this.lbl_RDCount.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_RDCount.ForeColor = System.Drawing.Color.Navy;
			this.lbl_RDCount.Location = new System.Drawing.Point(459, 11);
			this.lbl_RDCount.Name = "lbl_RDCount";
			this.lbl_RDCount.Size = new System.Drawing.Size(90, 16);
			this.lbl_RDCount.TabIndex = 13;
			this.lbl_RDCount.Text = "0回／秒";
			this.lbl_RDCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_RDCountTitle
			// 
			this.lbl_RDCountTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_RDCountTitle.Location = new System.Drawing.Point(373, 11);
			this.lbl_RDCountTitle.Name = "lbl_RDCountTitle";
			this.lbl_RDCountTitle.Size = new System.Drawing.Size(85, 16);
			this.lbl_RDCountTitle.TabIndex = 12;
			this.lbl_RDCountTitle.Text = "読取回数：";
			// 
			// bt_SetActionMode_EPCInventoryRead
			// 
			this.bt_SetActionMode_EPCInventoryRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.bt_SetActionMode_EPCInventoryRead.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.bt_SetActionMode_EPCInventoryRead.ForeColor = System.Drawing.SystemColors.Window;
			this.bt_SetActionMode_EPCInventoryRead.Location = new System.Drawing.Point(459, 35);
			this.bt_SetActionMode_EPCInventoryRead.Name = "bt_SetActionMode_EPCInventoryRead";
			this.bt_SetActionMode_EPCInventoryRead.SelectedActivePaint = false;
			this.bt_SetActionMode_EPCInventoryRead.Size = new System.Drawing.Size(90, 25);
			this.bt_SetActionMode_EPCInventoryRead.TabIndex = 11;
			this.bt_SetActionMode_EPCInventoryRead.Text = "EPCインベントリリード";
			this.bt_SetActionMode_EPCInventoryRead.UseVisualStyleBackColor = false;
			this.bt_SetActionMode_EPCInventoryRead.Click += new System.EventHandler(this.bt_SetActionMode_EPCInventoryRead_Click);
			// 
			// bt_SetActionMode_EPCInventory
			// 
			this.bt_SetActionMode_EPCInventory.BackColor = System.Drawing.Color.Blue;
			this.bt_SetActionMode_EPCInventory.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.bt_SetActionMode_EPCInventory.ForeColor = System.Drawing.SystemColors.Window;
			this.bt_SetActionMode_EPCInventory.Location = new System.Drawing.Point(368, 35);
			this.bt_SetActionMode_EPCInventory.Name = "bt_SetActionMode_EPCInventory";
			this.bt_SetActionMode_EPCInventory.SelectedActivePaint = false;
			this.bt_SetActionMode_EPCInventory.Size = new System.Drawing.Size(90, 25);
			this.bt_SetActionMode_EPCInventory.TabIndex = 10;
			this.bt_SetActionMode_EPCInventory.Text = "EPCインベントリ";
			this.bt_SetActionMode_EPCInventory.UseVisualStyleBackColor = false;
			this.bt_SetActionMode_EPCInventory.Click += new System.EventHandler(this.bt_SetActionMode_EPCInventory_Click);
			// 
			// gb_ReadWrite
			// 
			this.gb_ReadWrite.Controls.Add(this.bt_WriteBytes);
			this.gb_ReadWrite.Controls.Add(this.bt_ReadBytes);
			this.gb_ReadWrite.Location = new System.Drawing.Point(562, 20);
			this.gb_ReadWrite.Name = "gb_ReadWrite";
			this.gb_ReadWrite.Size = new System.Drawing.Size(220, 42);
			this.gb_ReadWrite.TabIndex = 7;
			this.gb_ReadWrite.TabStop = false;
			this.gb_ReadWrite.Text = "ReadBytes/WriteBytes";
			// 
			// bt_WriteBytes
			// 
			this.bt_WriteBytes.Location = new System.Drawing.Point(115, 15);
			this.bt_WriteBytes.Name = "bt_WriteBytes";
			this.bt_WriteBytes.Size = new System.Drawing.Size(90, 25);
			this.bt_WriteBytes.TabIndex = 1;
			this.bt_WriteBytes.Text = "WriteBytes...";
			this.bt_WriteBytes.UseVisualStyleBackColor = true;
			this.bt_WriteBytes.Click += new System.EventHandler(this.bt_WriteBytes_Click);
			// 
			// bt_ReadBytes
			// 
			this.bt_ReadBytes.Location = new System.Drawing.Point(15, 15);
			this.bt_ReadBytes.Name = "bt_ReadBytes";
			this.bt_ReadBytes.Size = new System.Drawing.Size(90, 25);
			this.bt_ReadBytes.TabIndex = 0;
			this.bt_ReadBytes.Text = "ReadBytes...";
			this.bt_ReadBytes.UseVisualStyleBackColor = true;
			this.bt_ReadBytes.Click += new System.EventHandler(this.bt_ReadBytes_Click);
			// 
			// bt_SetActionMode
			// 
			this.bt_SetActionMode.Location = new System.Drawing.Point(277, 6);
			this.bt_SetActionMode.Name = "bt_SetActionMode";
			this.bt_SetActionMode.Size = new System.Drawing.Size(90, 25);
			this.bt_SetActionMode.TabIndex = 2;
			this.bt_SetActionMode.Text = "設定ダイアログ...";
			this.bt_SetActionMode.UseVisualStyleBackColor = true;
			this.bt_SetActionMode.Click += new System.EventHandler(this.bt_SetActionMode_Click);
			// 
			// lbl_CurrentActionMode
			// 
			this.lbl_CurrentActionMode.BackColor = System.Drawing.SystemColors.Window;
			this.lbl_CurrentActionMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_CurrentActionMode.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbl_CurrentActionMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lbl_CurrentActionMode.Location = new System.Drawing.Point(134, 6);
			this.lbl_CurrentActionMode.Name = "lbl_CurrentActionMode";
			this.lbl_CurrentActionMode.Size = new System.Drawing.Size(142, 25);
			this.lbl_CurrentActionMode.TabIndex = 1;
			this.lbl_CurrentActionMode.Text = "連続インベントリモード";
			this.lbl_CurrentActionMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel_CurrentActionModeTitle
			// 
			this.panel_CurrentActionModeTitle.ActiveGradation = true;
			this.panel_CurrentActionModeTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.panel_CurrentActionModeTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_CurrentActionModeTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.panel_CurrentActionModeTitle.GradationText = false;
			this.panel_CurrentActionModeTitle.Location = new System.Drawing.Point(4, 6);
			this.panel_CurrentActionModeTitle.Name = "panel_CurrentActionModeTitle";
			this.panel_CurrentActionModeTitle.ReverseGradation = false;
			this.panel_CurrentActionModeTitle.Size = new System.Drawing.Size(130, 25);
			this.panel_CurrentActionModeTitle.TabIndex = 0;
			this.panel_CurrentActionModeTitle.TitleText = "リーダライタ動作モード";
			this.panel_CurrentActionModeTitle.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.panel_CurrentActionModeTitle.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.center;
			this.panel_CurrentActionModeTitle.TitleTextLocation = new System.Drawing.Point(6, 5);
			// 
			// bt_SetActionMode_Auto
			// 
			this.bt_SetActionMode_Auto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.bt_SetActionMode_Auto.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.bt_SetActionMode_Auto.ForeColor = System.Drawing.SystemColors.Window;
			this.bt_SetActionMode_Auto.Location = new System.Drawing.Point(277, 35);
			this.bt_SetActionMode_Auto.Name = "bt_SetActionMode_Auto";
			this.bt_SetActionMode_Auto.SelectedActivePaint = false;
			this.bt_SetActionMode_Auto.Size = new System.Drawing.Size(90, 25);
			this.bt_SetActionMode_Auto.TabIndex = 6;
			this.bt_SetActionMode_Auto.Text = "オートスキャン";
			this.bt_SetActionMode_Auto.UseVisualStyleBackColor = false;
			this.bt_SetActionMode_Auto.Click += new System.EventHandler(this.bt_SetActionMode_Auto_Click);
			// 
			// bt_SetActionMode_RD
			// 
			this.bt_SetActionMode_RD.BackColor = System.Drawing.Color.Teal;
			this.bt_SetActionMode_RD.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.bt_SetActionMode_RD.ForeColor = System.Drawing.SystemColors.Window;
			this.bt_SetActionMode_RD.Location = new System.Drawing.Point(186, 35);
			this.bt_SetActionMode_RD.Name = "bt_SetActionMode_RD";
			this.bt_SetActionMode_RD.SelectedActivePaint = false;
			this.bt_SetActionMode_RD.Size = new System.Drawing.Size(90, 25);
			this.bt_SetActionMode_RD.TabIndex = 5;
			this.bt_SetActionMode_RD.Text = "RDLOOP";
			this.bt_SetActionMode_RD.UseVisualStyleBackColor = false;
			this.bt_SetActionMode_RD.Click += new System.EventHandler(this.bt_SetActionMode_RD_Click);
			// 
			// bt_SetActionMode_Cmd
			// 
			this.bt_SetActionMode_Cmd.BackColor = System.Drawing.Color.Red;
			this.bt_SetActionMode_Cmd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.bt_SetActionMode_Cmd.ForeColor = System.Drawing.SystemColors.Window;
			this.bt_SetActionMode_Cmd.Location = new System.Drawing.Point(4, 35);
			this.bt_SetActionMode_Cmd.Name = "bt_SetActionMode_Cmd";
			this.bt_SetActionMode_Cmd.SelectedActivePaint = false;
			this.bt_SetActionMode_Cmd.Size = new System.Drawing.Size(90, 25);
			this.bt_SetActionMode_Cmd.TabIndex = 3;
			this.bt_SetActionMode_Cmd.Text = "コマンド";
			this.bt_SetActionMode_Cmd.UseVisualStyleBackColor = false;
			this.bt_SetActionMode_Cmd.Click += new System.EventHandler(this.bt_SetActionMode_Cmd_Click);
			// 
			// bt_SetActionMode_InvContinue
			// 
			this.bt_SetActionMode_InvContinue.BackColor = System.Drawing.Color.Orange;
			this.bt_SetActionMode_InvContinue.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.bt_SetActionMode_InvContinue.ForeColor = System.Drawing.SystemColors.Window;
			this.bt_SetActionMode_InvContinue.Location = new System.Drawing.Point(95, 35);
			this.bt_SetActionMode_InvContinue.Name = "bt_SetActionMode_InvContinue";
			this.bt_SetActionMode_InvContinue.SelectedActivePaint = false;
			this.bt_SetActionMode_InvContinue.Size = new System.Drawing.Size(90, 25);
			this.bt_SetActionMode_InvContinue.TabIndex = 4;
			this.bt_SetActionMode_InvContinue.Text = "連続インベントリ";
			this.bt_SetActionMode_InvContinue.UseVisualStyleBackColor = false;
			this.bt_SetActionMode_InvContinue.Click += new System.EventHandler(this.bt_SetActionMode_InvContinue_Click);
			// 
			// panel_Top_Right
			// 
			this.panel_Top_Right.ActiveGradation = false;
			this.panel_Top_Right.BackColor = System.Drawing.SystemColors.Window;
			this.panel_Top_Right.Controls.Add(this.panel_Top_Right_Bottom);
			this.panel_Top_Right.Controls.Add(this.panel_Top_Right_Top);
			this.panel_Top_Right.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel_Top_Right.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.panel_Top_Right.GradationText = false;
			this.panel_Top_Right.Location = new System.Drawing.Point(712, 0);
			this.panel_Top_Right.Name = "panel_Top_Right";
			this.panel_Top_Right.ReverseGradation = false;
			this.panel_Top_Right.Size = new System.Drawing.Size(312, 62);
			this.panel_Top_Right.TabIndex = 6;
			this.panel_Top_Right.TitleTextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.panel_Top_Right.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.center;
			this.panel_Top_Right.TitleTextLocation = new System.Drawing.Point(0, 0);
			// 
			// panel_Top_Right_Bottom
			// 
			this.panel_Top_Right_Bottom.ActiveGradation = false;
			this.panel_Top_Right_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this.panel_Top_Right_Bottom.Controls.Add(this.lbl_GridCount);
			this.panel_Top_Right_Bottom.Controls.Add(this.lbl_GridCountTitle);
			this.panel_Top_Right_Bottom.Controls.Add(this.bt_DataClear);
			this.panel_Top_Right_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Top_Right_Bottom.GradationText = false;
			this.panel_Top_Right_Bottom.Location = new System.Drawing.Point(0, 33);
			this.panel_Top_Right_Bottom.Name = "panel_Top_Right_Bottom";
			this.panel_Top_Right_Bottom.ReverseGradation = false;
			this.panel_Top_Right_Bottom.Size = new System.Drawing.Size(312, 29);
			this.panel_Top_Right_Bottom.TabIndex = 1;
			this.panel_Top_Right_Bottom.TitleTextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.panel_Top_Right_Bottom.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.center;
			this.panel_Top_Right_Bottom.TitleTextLocation = new System.Drawing.Point(0, 0);
			// 
			// lbl_GridCount
			// 
			this.lbl_GridCount.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_GridCount.ForeColor = System.Drawing.Color.Navy;
			this.lbl_GridCount.Location = new System.Drawing.Point(60, 4);
			this.lbl_GridCount.Name = "lbl_GridCount";
			this.lbl_GridCount.Size = new System.Drawing.Size(60, 23);
			this.lbl_GridCount.TabIndex = 2;
			this.lbl_GridCount.Text = "0000";
			this.lbl_GridCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_GridCountTitle
			// 
			this.lbl_GridCountTitle.AutoSize = true;
			this.lbl_GridCountTitle.Location = new System.Drawing.Point(3, 15);
			this.lbl_GridCountTitle.Name = "lbl_GridCountTitle";
			this.lbl_GridCountTitle.Size = new System.Drawing.Size(51, 12);
			this.lbl_GridCountTitle.TabIndex = 1;
			this.lbl_GridCountTitle.Text = "データ数：";
			// 
			// bt_DataClear
			// 
			this.bt_DataClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.bt_DataClear.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.bt_DataClear.ForeColor = System.Drawing.SystemColors.Window;
			this.bt_DataClear.Location = new System.Drawing.Point(130, 2);
			this.bt_DataClear.Name = "bt_DataClear";
			this.bt_DataClear.SelectedActivePaint = false;
			this.bt_DataClear.Size = new System.Drawing.Size(180, 25);
			this.bt_DataClear.TabIndex = 0;
			this.bt_DataClear.Text = "データクリア （F9）";
			this.bt_DataClear.UseVisualStyleBackColor = false;
			this.bt_DataClear.Click += new System.EventHandler(this.bt_DataClear_Click);
			// 
			// panel_Top_Right_Top
			// 
			this.panel_Top_Right_Top.ActiveGradation = false;
			this.panel_Top_Right_Top.BackColor = System.Drawing.SystemColors.Control;
			this.panel_Top_Right_Top.Controls.Add(this.lbl_CurrentIFInfo02);
			this.panel_Top_Right_Top.Controls.Add(this.lbl_CurrentIFInfo01);
			this.panel_Top_Right_Top.Controls.Add(this.panel_CurrentIFInfoTitle);
			this.panel_Top_Right_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Top_Right_Top.GradationText = false;
			this.panel_Top_Right_Top.Location = new System.Drawing.Point(0, 0);
			this.panel_Top_Right_Top.Name = "panel_Top_Right_Top";
			this.panel_Top_Right_Top.ReverseGradation = false;
			this.panel_Top_Right_Top.Size = new System.Drawing.Size(312, 33);
			this.panel_Top_Right_Top.TabIndex = 0;
			this.panel_Top_Right_Top.TitleTextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.panel_Top_Right_Top.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.center;
			this.panel_Top_Right_Top.TitleTextLocation = new System.Drawing.Point(0, 0);
			// 
			// lbl_CurrentIFInfo02
			// 
			this.lbl_CurrentIFInfo02.BackColor = System.Drawing.SystemColors.Window;
			this.lbl_CurrentIFInfo02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_CurrentIFInfo02.ForeColor = System.Drawing.Color.Navy;
			this.lbl_CurrentIFInfo02.Location = new System.Drawing.Point(245, 6);
			this.lbl_CurrentIFInfo02.Name = "lbl_CurrentIFInfo02";
			this.lbl_CurrentIFInfo02.Size = new System.Drawing.Size(65, 25);
			this.lbl_CurrentIFInfo02.TabIndex = 2;
			this.lbl_CurrentIFInfo02.Text = "65535";
			this.lbl_CurrentIFInfo02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_CurrentIFInfo01
			// 
			this.lbl_CurrentIFInfo01.BackColor = System.Drawing.SystemColors.Window;
			this.lbl_CurrentIFInfo01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_CurrentIFInfo01.ForeColor = System.Drawing.Color.Navy;
			this.lbl_CurrentIFInfo01.Location = new System.Drawing.Point(130, 6);
			this.lbl_CurrentIFInfo01.Name = "lbl_CurrentIFInfo01";
			this.lbl_CurrentIFInfo01.Size = new System.Drawing.Size(115, 25);
			this.lbl_CurrentIFInfo01.TabIndex = 1;
			this.lbl_CurrentIFInfo01.Text = "自動クライアント接続";
			this.lbl_CurrentIFInfo01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel_CurrentIFInfoTitle
			// 
			this.panel_CurrentIFInfoTitle.ActiveGradation = true;
			this.panel_CurrentIFInfoTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.panel_CurrentIFInfoTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_CurrentIFInfoTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.panel_CurrentIFInfoTitle.GradationText = false;
			this.panel_CurrentIFInfoTitle.Location = new System.Drawing.Point(0, 6);
			this.panel_CurrentIFInfoTitle.Name = "panel_CurrentIFInfoTitle";
			this.panel_CurrentIFInfoTitle.ReverseGradation = false;
			this.panel_CurrentIFInfoTitle.Size = new System.Drawing.Size(130, 25);
			this.panel_CurrentIFInfoTitle.TabIndex = 0;
			this.panel_CurrentIFInfoTitle.TitleText = "インターフェース設定";
			this.panel_CurrentIFInfoTitle.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.panel_CurrentIFInfoTitle.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.center;
			this.panel_CurrentIFInfoTitle.TitleTextLocation = new System.Drawing.Point(11, 5);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1028, 599);
			this.ContextMenuStrip = this.cMenu;
			this.Controls.Add(this.panel_Client);
			this.Controls.Add(this.panel_Top);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(770, 593);
			this.Name = "FrmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TR3RWManager";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
			this.Load += new System.EventHandler(this.FrmMain_Load);
			this.Shown += new System.EventHandler(this.FrmMain_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.cMenu.ResumeLayout(false);
			this.panel_Client.ResumeLayout(false);
			this.tabctrl_Display.ResumeLayout(false);
			this.tabpage_Grid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.tabpage_Log.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Top_Left.ResumeLayout(false);
			this.gb_ReadWrite.ResumeLayout(false);
			this.panel_Top_Right.ResumeLayout(false);
			this.panel_Top_Right_Bottom.ResumeLayout(false);
			this.panel_Top_Right_Bottom.PerformLayout();
			this.panel_Top_Right_Top.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
