namespace TR3RWManager {
    partial class FrmMain {
        private void InitializeComponentPart4() {
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION
			//
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION.Name = "menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION";
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_FastInventory_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock.Name = "menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock";
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock.Text = "Fast Read Single Block...";
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_FastReadSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock
			//
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock.Name = "menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock";
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock.Text = "Fast Write Single Block...";
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_FastWriteSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks
			//
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks.Name = "menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks";
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks.Text = "Fast Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocks_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks
			//
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks.Name = "menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks";
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks.Text = "Fast Write Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_FastWriteMultipleBlocks_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS
			//
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS.Name = "menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS";
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS.Text = "Fast Write EAS...";
			this.menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_FastWriteEAS_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited
			//
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited.Name = "menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited";
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited.Size = new System.Drawing.Size(270, 22);
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited.Text = "Fast Read Multiple Blocks Unlimited...";
			this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R118_FastReadMultipleBlocksUnlimited_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R119
			//
			this.menuRFTagCmd_TagCustum_MB89R119.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_MB89R119_EAS,
            this.menuRFTagCmd_TagCustum_MB89R119_WriteEAS,
            this.menuRFTagCmd_TagCustum_MB89R119_Kill,
            this.menuRFTagCmd_TagCustum_MB89R119_FastInventory,
            this.menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks,
            this.menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks});
			this.menuRFTagCmd_TagCustum_MB89R119.Name = "menuRFTagCmd_TagCustum_MB89R119";
			this.menuRFTagCmd_TagCustum_MB89R119.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_MB89R119.Text = "MB89R119(&M)";
			//
			// menuRFTagCmd_TagCustum_MB89R119_EAS
			//
			this.menuRFTagCmd_TagCustum_MB89R119_EAS.Name = "menuRFTagCmd_TagCustum_MB89R119_EAS";
			this.menuRFTagCmd_TagCustum_MB89R119_EAS.Size = new System.Drawing.Size(218, 22);
			this.menuRFTagCmd_TagCustum_MB89R119_EAS.Text = "EAS";
			this.menuRFTagCmd_TagCustum_MB89R119_EAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R119_EAS_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R119_WriteEAS
			//
			this.menuRFTagCmd_TagCustum_MB89R119_WriteEAS.Name = "menuRFTagCmd_TagCustum_MB89R119_WriteEAS";
			this.menuRFTagCmd_TagCustum_MB89R119_WriteEAS.Size = new System.Drawing.Size(218, 22);
			this.menuRFTagCmd_TagCustum_MB89R119_WriteEAS.Text = "Write EAS...";
			this.menuRFTagCmd_TagCustum_MB89R119_WriteEAS.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R119_WriteEAS_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R119_Kill
			//
			this.menuRFTagCmd_TagCustum_MB89R119_Kill.Name = "menuRFTagCmd_TagCustum_MB89R119_Kill";
			this.menuRFTagCmd_TagCustum_MB89R119_Kill.Size = new System.Drawing.Size(218, 22);
			this.menuRFTagCmd_TagCustum_MB89R119_Kill.Text = "Kill";
			this.menuRFTagCmd_TagCustum_MB89R119_Kill.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R119_Kill_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R119_FastInventory
			//
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF,
            this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION});
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory.Name = "menuRFTagCmd_TagCustum_MB89R119_FastInventory";
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory.Size = new System.Drawing.Size(218, 22);
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory.Text = "Fast Inventory";
			//
			// menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF.Name = "menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF";
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION
			//
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION.Name = "menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION";
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R119_FastInventory_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks
			//
			this.menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks.Name = "menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks";
			this.menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks.Size = new System.Drawing.Size(218, 22);
			this.menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks.Text = "Fast Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R119_FastReadMultipleBlocks_Click);
			//
			// menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks
			//
			this.menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks.Name = "menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks";
			this.menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks.Size = new System.Drawing.Size(218, 22);
			this.menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks.Text = "Fast Write Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_MB89R119_FastWriteMultipleBlocks_Click);
			//
			// menuRFTagCmd_TagCustum_StripSeparator4
			//
			this.menuRFTagCmd_TagCustum_StripSeparator4.Name = "menuRFTagCmd_TagCustum_StripSeparator4";
			this.menuRFTagCmd_TagCustum_StripSeparator4.Size = new System.Drawing.Size(167, 6);
			//
			// menuRFTagCmd_TagCustum_M24LR04E
			//
			this.menuRFTagCmd_TagCustum_M24LR04E.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR04E_ReadCfg,
            this.menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg,
            this.menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn,
            this.menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn,
            this.menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg,
            this.menuRFTagCmd_TagCustum_M24LR04E_StripSeparator1,
            this.menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword,
            this.menuRFTagCmd_TagCustum_M24LR04E_LockSector,
            this.menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword,
            this.menuRFTagCmd_TagCustum_M24LR04E_Initiate,
            this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated,
            this.menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock,
            this.menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock,
            this.menuRFTagCmd_TagCustum_M24LR04E_FastInitiate,
            this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated});
			this.menuRFTagCmd_TagCustum_M24LR04E.Name = "menuRFTagCmd_TagCustum_M24LR04E";
			this.menuRFTagCmd_TagCustum_M24LR04E.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E.Text = "M24LR04E-R(&N)";
			//
			// menuRFTagCmd_TagCustum_M24LR04E_ReadCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_ReadCfg.Name = "menuRFTagCmd_TagCustum_M24LR04E_ReadCfg";
			this.menuRFTagCmd_TagCustum_M24LR04E_ReadCfg.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_ReadCfg.Text = "ReadCfg";
			this.menuRFTagCmd_TagCustum_M24LR04E_ReadCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_ReadCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg.Name = "menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg";
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg.Text = "WriteEHCfg...";
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_WriteEHCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn.Name = "menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn";
			this.menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn.Text = "SetRstEHEn...";
			this.menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_SetRstEHEn_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn.Name = "menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn";
			this.menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn.Text = "CheckEHEn";
			this.menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_CheckEHEn_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg.Name = "menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg";
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg.Text = "WriteDOCfg...";
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_WriteDOCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_StripSeparator1
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_StripSeparator1.Name = "menuRFTagCmd_TagCustum_M24LR04E_StripSeparator1";
			this.menuRFTagCmd_TagCustum_M24LR04E_StripSeparator1.Size = new System.Drawing.Size(213, 6);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword.Name = "menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword";
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword.Text = "Write-sector Password...";
			this.menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_WriteSectorPassword_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_LockSector
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_LockSector.Name = "menuRFTagCmd_TagCustum_M24LR04E_LockSector";
			this.menuRFTagCmd_TagCustum_M24LR04E_LockSector.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_LockSector.Text = "Lock-sector...";
			this.menuRFTagCmd_TagCustum_M24LR04E_LockSector.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_LockSector_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword.Name = "menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword";
			this.menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword.Text = "Present-sector Password...";
			this.menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_PresentSectorPassword_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_Initiate
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_Initiate.Name = "menuRFTagCmd_TagCustum_M24LR04E_Initiate";
			this.menuRFTagCmd_TagCustum_M24LR04E_Initiate.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_Initiate.Text = "Initiate";
			this.menuRFTagCmd_TagCustum_M24LR04E_Initiate.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_Initiate_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF,
            this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION});
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated.Name = "menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated";
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated.Text = "Inventory Initiated";
			//
			// menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF.Name = "menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF";
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION.Name = "menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION";
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_InventoryInitiated_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock.Name = "menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock.Text = "Fast Read Single Block...";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_FastReadSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock.Name = "menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock.Text = "Fast Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_FastReadMultipleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_FastInitiate
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInitiate.Name = "menuRFTagCmd_TagCustum_M24LR04E_FastInitiate";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInitiate.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInitiate.Text = "Fast Initiate";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInitiate.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_FastInitiate_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF,
            this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION});
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated.Name = "menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated.Size = new System.Drawing.Size(216, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated.Text = "Fast Inventory Initiated";
			//
			// menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF.Name = "menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION
			//
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION.Name = "menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR04E_FastInventoryInitiated_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E
			//
			this.menuRFTagCmd_TagCustum_M24LR16E.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock,
            this.menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock,
            this.menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock,
            this.menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo,
            this.menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus,
            this.menuRFTagCmd_TagCustum_M24LR16E_StripSeparator1,
            this.menuRFTagCmd_TagCustum_M24LR16E_ReadCfg,
            this.menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg,
            this.menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn,
            this.menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn,
            this.menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg,
            this.menuRFTagCmd_TagCustum_M24LR16E_StripSeparator2,
            this.menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword,
            this.menuRFTagCmd_TagCustum_M24LR16E_LockSector,
            this.menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword,
            this.menuRFTagCmd_TagCustum_M24LR16E_Initiate,
            this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated,
            this.menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock,
            this.menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock,
            this.menuRFTagCmd_TagCustum_M24LR16E_FastInitiate,
            this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated});
			this.menuRFTagCmd_TagCustum_M24LR16E.Name = "menuRFTagCmd_TagCustum_M24LR16E";
			this.menuRFTagCmd_TagCustum_M24LR16E.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E.Text = "M24LR16E-R(&O)";
			//
			// menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock.Name = "menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock";
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock.Text = "Read Single Block...";
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_ReadSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock.Name = "menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock";
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock.Text = "Write Single Block...";
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_WriteSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock.Name = "menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock";
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock.Text = "Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_ReadMultipleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo.Name = "menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo";
			this.menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo.Text = "Get System Info";
			this.menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_GetSystemInfo_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus.Name = "menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus";
			this.menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus.Text = "Get Multiple Block Security Status...";
			this.menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_GetMultipleBlockSecurityStatus_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_StripSeparator1
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_StripSeparator1.Name = "menuRFTagCmd_TagCustum_M24LR16E_StripSeparator1";
			this.menuRFTagCmd_TagCustum_M24LR16E_StripSeparator1.Size = new System.Drawing.Size(257, 6);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_ReadCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadCfg.Name = "menuRFTagCmd_TagCustum_M24LR16E_ReadCfg";
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadCfg.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadCfg.Text = "ReadCfg";
			this.menuRFTagCmd_TagCustum_M24LR16E_ReadCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_ReadCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg.Name = "menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg";
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg.Text = "WriteEHCfg...";
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_WriteEHCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn.Name = "menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn";
			this.menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn.Text = "SetRstEHEn...";
			this.menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_SetRstEHEn_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn.Name = "menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn";
			this.menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn.Text = "CheckEHEn";
			this.menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_CheckEHEn_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg.Name = "menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg";
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg.Text = "WriteDOCfg...";
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_WriteDOCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_StripSeparator2
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_StripSeparator2.Name = "menuRFTagCmd_TagCustum_M24LR16E_StripSeparator2";
			this.menuRFTagCmd_TagCustum_M24LR16E_StripSeparator2.Size = new System.Drawing.Size(257, 6);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword.Name = "menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword";
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword.Text = "Write-sector Password...";
			this.menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_WriteSectorPassword_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_LockSector
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_LockSector.Name = "menuRFTagCmd_TagCustum_M24LR16E_LockSector";
			this.menuRFTagCmd_TagCustum_M24LR16E_LockSector.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_LockSector.Text = "Lock-sector...";
			this.menuRFTagCmd_TagCustum_M24LR16E_LockSector.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_LockSector_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword.Name = "menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword";
			this.menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword.Text = "Present-sector Password...";
			this.menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_PresentSectorPassword_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_Initiate
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_Initiate.Name = "menuRFTagCmd_TagCustum_M24LR16E_Initiate";
			this.menuRFTagCmd_TagCustum_M24LR16E_Initiate.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_Initiate.Text = "Initiate";
			this.menuRFTagCmd_TagCustum_M24LR16E_Initiate.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_Initiate_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF,
            this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION});
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated.Name = "menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated";
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated.Text = "Inventory Initiated";
			//
			// menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF.Name = "menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF";
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION.Name = "menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION";
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_InventoryInitiated_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock.Name = "menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock.Text = "Fast Read Single Block...";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_FastReadSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock.Name = "menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock.Text = "Fast Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_FastReadMultipleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_FastInitiate
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInitiate.Name = "menuRFTagCmd_TagCustum_M24LR16E_FastInitiate";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInitiate.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInitiate.Text = "Fast Initiate";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInitiate.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_FastInitiate_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF,
            this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION});
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated.Name = "menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated.Text = "Fast Inventory Initiated";
			//
			// menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF.Name = "menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION
			//
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION.Name = "menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR16E_FastInventoryInitiated_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E
			//
			this.menuRFTagCmd_TagCustum_M24LR64E.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock,
            this.menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock,
            this.menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock,
            this.menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo,
            this.menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus,
            this.menuRFTagCmd_TagCustum_M24LR64E_StripSeparator1,
            this.menuRFTagCmd_TagCustum_M24LR64E_ReadCfg,
            this.menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg,
            this.menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn,
            this.menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn,
            this.menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg,
            this.menuRFTagCmd_TagCustum_M24LR64E_StripSeparator2,
            this.menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword,
            this.menuRFTagCmd_TagCustum_M24LR64E_LockSector,
            this.menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword,
            this.menuRFTagCmd_TagCustum_M24LR64E_Initiate,
            this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated,
            this.menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock,
            this.menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock,
            this.menuRFTagCmd_TagCustum_M24LR64E_FastInitiate,
            this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated});
			this.menuRFTagCmd_TagCustum_M24LR64E.Name = "menuRFTagCmd_TagCustum_M24LR64E";
			this.menuRFTagCmd_TagCustum_M24LR64E.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E.Text = "M24LR64E-R(&P)";
			//
			// menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock.Name = "menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock";
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock.Text = "Read Single Block...";
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_ReadSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock.Name = "menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock";
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock.Text = "Write Single Block...";
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_WriteSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock.Name = "menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock";
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock.Text = "Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_ReadMultipleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo.Name = "menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo";
			this.menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo.Text = "Get System Info";
			this.menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_GetSystemInfo_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus.Name = "menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus";
			this.menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus.Text = "Get Multiple Block Security Status...";
			this.menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_GetMultipleBlockSecurityStatus_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_StripSeparator1
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_StripSeparator1.Name = "menuRFTagCmd_TagCustum_M24LR64E_StripSeparator1";
			this.menuRFTagCmd_TagCustum_M24LR64E_StripSeparator1.Size = new System.Drawing.Size(257, 6);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_ReadCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadCfg.Name = "menuRFTagCmd_TagCustum_M24LR64E_ReadCfg";
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadCfg.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadCfg.Text = "ReadCfg";
			this.menuRFTagCmd_TagCustum_M24LR64E_ReadCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_ReadCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg.Name = "menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg";
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg.Text = "WriteEHCfg...";
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_WriteEHCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn.Name = "menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn";
			this.menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn.Text = "SetRstEHEn...";
			this.menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_SetRstEHEn_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn.Name = "menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn";
			this.menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn.Text = "CheckEHEn";
			this.menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_CheckEHEn_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg.Name = "menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg";
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg.Text = "WriteDOCfg...";
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_WriteDOCfg_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_StripSeparator2
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_StripSeparator2.Name = "menuRFTagCmd_TagCustum_M24LR64E_StripSeparator2";
			this.menuRFTagCmd_TagCustum_M24LR64E_StripSeparator2.Size = new System.Drawing.Size(257, 6);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword.Name = "menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword";
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword.Text = "Write-sector Password...";
			this.menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_WriteSectorPassword_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_LockSector
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_LockSector.Name = "menuRFTagCmd_TagCustum_M24LR64E_LockSector";
			this.menuRFTagCmd_TagCustum_M24LR64E_LockSector.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_LockSector.Text = "Lock-sector...";
			this.menuRFTagCmd_TagCustum_M24LR64E_LockSector.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_LockSector_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword.Name = "menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword";
			this.menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword.Text = "Present-sector Password...";
			this.menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_PresentSectorPassword_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_Initiate
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_Initiate.Name = "menuRFTagCmd_TagCustum_M24LR64E_Initiate";
			this.menuRFTagCmd_TagCustum_M24LR64E_Initiate.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_Initiate.Text = "Initiate";
			this.menuRFTagCmd_TagCustum_M24LR64E_Initiate.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_Initiate_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF,
            this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION});
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated.Name = "menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated";
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated.Text = "Inventory Initiated";
			//
			// menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF.Name = "menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF";
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION.Name = "menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION";
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_InventoryInitiated_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock.Name = "menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock.Text = "Fast Read Single Block...";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_FastReadSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock.Name = "menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock.Text = "Fast Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_FastReadMultipleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_FastInitiate
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInitiate.Name = "menuRFTagCmd_TagCustum_M24LR64E_FastInitiate";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInitiate.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInitiate.Text = "Fast Initiate";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInitiate.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_FastInitiate_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF,
            this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION});
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated.Name = "menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated.Text = "Fast Inventory Initiated";
			//
			// menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF.Name = "menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION
			//
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION.Name = "menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_M24LR64E_FastInventoryInitiated_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K
			//
			this.menuRFTagCmd_TagCustum_LRIS64K.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock,
            this.menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock,
            this.menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock,
            this.menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo,
            this.menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus,
            this.menuRFTagCmd_TagCustum_LRIS64K_StripSeparator1,
            this.menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword,
            this.menuRFTagCmd_TagCustum_LRIS64K_LockSector,
            this.menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword,
            this.menuRFTagCmd_TagCustum_LRIS64K_Initiate,
            this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated,
            this.menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock,
            this.menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock,
            this.menuRFTagCmd_TagCustum_LRIS64K_FastInitiate,
            this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated});
			this.menuRFTagCmd_TagCustum_LRIS64K.Name = "menuRFTagCmd_TagCustum_LRIS64K";
			this.menuRFTagCmd_TagCustum_LRIS64K.Size = new System.Drawing.Size(170, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K.Text = "LRIS64K(&Q)";
			//
			// menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock.Name = "menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock";
			this.menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock.Text = "Read Single Block...";
			this.menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_ReadSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock.Name = "menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock";
			this.menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock.Text = "Write Single Block...";
			this.menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_WriteSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock.Name = "menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock";
			this.menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock.Text = "Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_ReadMultipleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo.Name = "menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo";
			this.menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo.Text = "Get System Info";
			this.menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_GetSystemInfo_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus.Name = "menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus";
			this.menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus.Text = "Get Multiple Block Security Status...";
			this.menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_GetMultipleBlockSecurityStatus_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_StripSeparator1
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_StripSeparator1.Name = "menuRFTagCmd_TagCustum_LRIS64K_StripSeparator1";
			this.menuRFTagCmd_TagCustum_LRIS64K_StripSeparator1.Size = new System.Drawing.Size(257, 6);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword.Name = "menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword";
			this.menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword.Text = "Write-sector Password...";
			this.menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_WriteSectorPassword_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_LockSector
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_LockSector.Name = "menuRFTagCmd_TagCustum_LRIS64K_LockSector";
			this.menuRFTagCmd_TagCustum_LRIS64K_LockSector.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_LockSector.Text = "Lock-sector Password...";
			this.menuRFTagCmd_TagCustum_LRIS64K_LockSector.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_LockSector_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword.Name = "menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword";
			this.menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword.Text = "Present-sector Password...";
			this.menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_PresentSectorPassword_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_Initiate
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_Initiate.Name = "menuRFTagCmd_TagCustum_LRIS64K_Initiate";
			this.menuRFTagCmd_TagCustum_LRIS64K_Initiate.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_Initiate.Text = "Initiate";
			this.menuRFTagCmd_TagCustum_LRIS64K_Initiate.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_Initiate_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF,
            this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION});
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated.Name = "menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated";
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated.Text = "Inventory Initiated";
			//
			// menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF.Name = "menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF";
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF.Text = "AFI_flag OFF";
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFIOFF_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION.Name = "menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION";
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION.Size = new System.Drawing.Size(146, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION.Text = "AFI_flag ON...";
			this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_InventoryInitiated_AFION_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock.Name = "menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock";
			this.menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock.Text = "Fast Read Single Block...";
			this.menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_FastReadSingleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock.Name = "menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock";
			this.menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock.Text = "Fast Read Multiple Blocks...";
			this.menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_FastReadMultipleBlock_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_FastInitiate
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInitiate.Name = "menuRFTagCmd_TagCustum_LRIS64K_FastInitiate";
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInitiate.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInitiate.Text = "Fast Initiate";
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInitiate.Click += new System.EventHandler(this.menuRFTagCmd_TagCustum_LRIS64K_FastInitiate_Click);
			//
			// menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF,
            this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFION});
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated.Name = "menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated";
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated.Size = new System.Drawing.Size(260, 22);
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated.Text = "Fast Inventory Initiated";
			//
			// menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF
			//
			this.menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF.Name = "menuRFTagCmd_TagCustum_LRIS64K_FastInventoryInitiated_AFIOFF";
        }
    }
}
