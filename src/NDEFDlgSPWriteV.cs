/*
 * Shows a modal Windows Forms dialog where the user picks a target tag, enters a text and a URL,
 * and sets capability-container (CC) and write parameters for an NDEF write. The ctrlDATA property
 * is how callers pass data in and out: its setter pushes an NDEFDlgSPWriteInfo into the controls
 * through private wrapper properties, and its getter reads the controls back into that same stored
 * object. Choosing a tag runs resetCC, which loads that tag's fixed CC values and locks the
 * parameter groups, or unlocks them for Other. Every change to the text, URL, tag or memory size
 * reruns calcTotalByte, which compares the estimated write size with user memory. OK closes the
 * dialog only after the URL passes a pattern check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace TR3RWManager
{
    /// <summary>
    /// Dialog built on the library's BaseDialog; the controls are the only store of the editable
    /// values, and the private properties below convert between them and typed values.
    /// </summary>
    public class NDEFDlgSPWriteV : TR3NET2008Lib.BaseDialog
    {
        #region コンストラクタ
        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// controls. InitializeDialog then fills the combo boxes and sets the defaults, which
        /// already fires the TextChanged and SelectedIndexChanged handlers.
        /// </summary>
        public NDEFDlgSPWriteV(string TitleBarText, string TitlePanelText)
        {
            InitializeComponent();

            this.Text = TitleBarText;
            // Only the Cancel button gets a fixed DialogResult. OK has none, so Enter
            // (AcceptButton) goes through bt_OK_Click and its URL validation before the dialog can
            // close.
            base.TitlePanelText = TitlePanelText;

            //Cancel ボタン
            bt_Cancel.DialogResult = DialogResult.Cancel ;

            //ボタンのアサイン
            this.AcceptButton = bt_OK;
            this.CancelButton = bt_Cancel;

            //初期化
            InitializeDialog();
        }
        #endregion

	#region プライベート定数
        /// <summary>
        /// Each string is both a target-tag combo item and the key that the TargetTag getter and
        /// setter match against, so editing one changes the display and the mapping together.
        /// </summary>
        private const string  HFI   = "Tag-it HF-I Plus";
        private const string SLI    = "ICODE SLI/SLIX";
        private const string SLIX2  = "ICODE SLIX2";
        private const string SLIS   = "ICODE SLI-S/SLIX-S";
        private const string myd02P = "my-d SRF55V02P";
        private const string myd10P = "my-d SRF55V10P";
        private const string MB89R118 = "MB89R118";
        private const string MB89R119 = "MB89R119";
        private const string MB89R112 = "MB89R112";
        private const string M24LR04E = "M24LR04E-R";
        private const string M24LR16E = "M24LR16E-R";
        private const string M24LR64E = "M24LR64E-R";
        private const string ST25DV04K = "ST25DV04K";
        private const string ST25DV16K = "ST25DV16K";
        private const string ST25DV64K = "ST25DV64K";
        private const string NTAG5 = "NTAG5";
        private const string Other = "Other";
        #endregion

        #region プロパティ
        /// <summary>
        /// NDEFDlgSPWriteInfoクラスへのプロパティ
        /// </summary>
        public NDEFDlgSPWriteInfo ctrlDATA
        {
            // Each read copies the current control state into p_ctrlDATA and returns that same
            // instance. An object a caller kept from an earlier read is therefore overwritten by
            // later reads.
            get
            {
                p_ctrlDATA.TargetTagType5 = TargetTag;
                p_ctrlDATA.TextData = TextData;
                p_ctrlDATA.Abbreviation = Abbreviation;
                p_ctrlDATA.URL = URL;
                p_ctrlDATA.Add2byte = Add2byte;
                p_ctrlDATA.MBREAD = MBRead;
                p_ctrlDATA.LockBlock = LockBlock;
                // SpecialFrame comes from the Special Frame radio pair, which is also the value
                // getCC uses for CC bit 0x10.
                p_ctrlDATA.SpecialFrame = SpFrame;
                p_ctrlDATA.UserMemory = UserMem;
                p_ctrlDATA.BlockSize = BlockSize;
                p_ctrlDATA.OptionFlag = OptionFlag;

                return p_ctrlDATA;
            }
            // Keeps the caller's object as the backing instance, so later getter reads write into
            // it.
            set
            {
                p_ctrlDATA = value;

                // TargetTag is assigned first because selecting a tag fires SelectedIndexChanged,
                // and resetCC then loads that tag's presets. The assignments below run afterwards
                // and so overwrite those presets with the incoming values until the dialog's Shown
                // event runs resetCC again.
                TargetTag = p_ctrlDATA.TargetTagType5;
                TextData = p_ctrlDATA.TextData;
                Abbreviation = p_ctrlDATA.Abbreviation;
                URL = p_ctrlDATA.URL;
                Add2byte = p_ctrlDATA.Add2byte;
                MBRead = p_ctrlDATA.MBREAD;
                LockBlock = p_ctrlDATA.LockBlock;
                SpFrame = p_ctrlDATA.SpecialFrame;
                UserMem = p_ctrlDATA.UserMemory;
                BlockSize = p_ctrlDATA.BlockSize;
                OptionFlag = p_ctrlDATA.OptionFlag;
            }
        }
        #endregion

	#region プライベートプロパティ
        /// <summary>
        /// Backing object for ctrlDATA. It starts as a fresh instance and is replaced whenever the
        /// ctrlDATA setter runs.
        /// </summary>
        private NDEFDlgSPWriteInfo p_ctrlDATA = new NDEFDlgSPWriteInfo();

        #region 対象タグ
        /// <summary>
        /// Maps the target-tag combo text to NDEF_TargetTag.
        /// </summary>
        private NDEF_TargetTag TargetTag
        {
            get
            {
                // Used when the combo text matches no constant, for example when nothing is
                // selected, so the getter never fails and yields SLI.
                NDEF_TargetTag ret_val = NDEF_TargetTag.SLI;
                switch (cmb_TargetTag.Text)
                {
                    case HFI:
                        ret_val = NDEF_TargetTag.HFIPlus;
                        break;
                    case SLI:
                        ret_val = NDEF_TargetTag.SLI;
                        break;
                    case SLIX2:
                        ret_val = NDEF_TargetTag.SLIX2;
                        break;
                    case SLIS:
                        ret_val = NDEF_TargetTag.SLIS;
                        break;
                    case myd02P:
                        ret_val = NDEF_TargetTag.myd02P;
                        break;
                    case myd10P:
                        ret_val = NDEF_TargetTag.myd10P;
                        break;
                    case MB89R118:
                        ret_val = NDEF_TargetTag.MB89R118;
                        break;
                    case MB89R119:
                        ret_val = NDEF_TargetTag.MB89R119;
                        break;
                    case MB89R112:
                        ret_val = NDEF_TargetTag.MB89R112;
                        break;
                    case M24LR04E:
                        ret_val = NDEF_TargetTag.M24LR04E;
                        break;
                    case M24LR16E:
                        ret_val = NDEF_TargetTag.M24LR16E;
                        break;
                    case M24LR64E:
                        ret_val = NDEF_TargetTag.M24LR64E;
                        break;
                    case ST25DV04K:
                        ret_val = NDEF_TargetTag.ST25DV04K;
                        break;
                    case ST25DV16K:
                        ret_val = NDEF_TargetTag.ST25DV16K;
                        break;
                    case ST25DV64K:
                        ret_val = NDEF_TargetTag.ST25DV64K;
                        break;
                    case NTAG5:
                        ret_val = NDEF_TargetTag.NTAG5;
                        break;
                    case Other:
                        ret_val = NDEF_TargetTag.Other;
                        break;
                    default:
                        break;
                }

                return ret_val;
            }
            set
            {
                string reqString;
                // Enum values without a case map to the SLI text.
                switch (value)
                {
                    case NDEF_TargetTag.HFIPlus     : reqString = HFI; break;
                    case NDEF_TargetTag.SLI         : reqString = SLI; break;
                    case NDEF_TargetTag.SLIX2       : reqString = SLIX2; break;
                    case NDEF_TargetTag.SLIS        : reqString = SLIS; break;
                    case NDEF_TargetTag.myd02P      : reqString = myd02P; break;
                    case NDEF_TargetTag.myd10P      : reqString = myd10P; break;
                    case NDEF_TargetTag.MB89R118    : reqString = MB89R118; break;
                    case NDEF_TargetTag.MB89R119    : reqString = MB89R119; break;
                    case NDEF_TargetTag.MB89R112    : reqString = MB89R112; break;
                    case NDEF_TargetTag.M24LR04E    : reqString = M24LR04E; break;
                    case NDEF_TargetTag.M24LR16E    : reqString = M24LR16E; break;
                    case NDEF_TargetTag.M24LR64E    : reqString = M24LR64E; break;
                    case NDEF_TargetTag.ST25DV04K   : reqString = ST25DV04K; break;
                    case NDEF_TargetTag.ST25DV16K   : reqString = ST25DV16K; break;
                    case NDEF_TargetTag.ST25DV64K   : reqString = ST25DV64K; break;
                    case NDEF_TargetTag.NTAG5       : reqString = NTAG5; break;
                    case NDEF_TargetTag.Other       : reqString = Other; break;
                    default                         : reqString = SLI; break;
                }

                // Steps SelectedIndex through every item until the text matches. Each step that
                // changes the index raises SelectedIndexChanged and runs resetCC and
                // calcTotalByte. If no item matches (the MB89R118, MB89R112 and my-d strings are
                // not added by InitializeDialog), the loop ends with the last item, Other,
                // selected.
                for (int i = 0; i < cmb_TargetTag.Items.Count; i++)
                {
                    cmb_TargetTag.SelectedIndex = i;
                    if (cmb_TargetTag.Text == reqString)
                        break;
                }
            }
        }
        #endregion

        #region CC
        /// <summary>
        /// Builds CC bytes from the current radio buttons and user-memory value on every read,
        /// through getCC.
        /// </summary>
        public byte[] CCdata
        {
            get
            {
                byte[] ret;
                ret = getCC(rb_2byteAddressTrue.Checked, (int)nud_MemByteLength.Value,
                    rb_MBReadTrue.Checked, rb_LockBlockTrue.Checked, rb_SpFrameTrue.Checked);

                return ret;
            }
            set
            {}
        }
        #endregion

        #region テキストデータ
        /// <summary>
        /// Raw text box contents; its UTF-8 byte count is kept in lbl_TextDataByteCount by
        /// txt_TextData_TextChanged.
        /// </summary>
        String TextData
        {
            get
            {
                return txt_TextData.Text;
            }
            set
            {
                txt_TextData.Text = value;
            }
        }
        #endregion

        #region 省略
        /// <summary>
        /// Maps the URL-prefix combo index to NDEF_Abbreviation. The index order must match the
        /// order in which InitializeDialog adds the four prefixes.
        /// </summary>
        NDEF_Abbreviation Abbreviation
        {
            get
            {
                // Returned when SelectedIndex is -1 or out of range, so an unselected combo reads
                // as Hex02.
                NDEF_Abbreviation ret_val = NDEF_Abbreviation.Hex02;
                switch (cmb_Abbreviation.SelectedIndex)
                {
                    case 0:
                        ret_val = NDEF_Abbreviation.Hex01;
                        break;
                    case 1:
                        ret_val = NDEF_Abbreviation.Hex02;
                        break;
                    case 2:
                        ret_val = NDEF_Abbreviation.Hex03;
                        break;
                    case 3:
                        ret_val = NDEF_Abbreviation.Hex04;
                        break;
                    default:
                        break;
                }
                return ret_val;
            }
            set
            {
                // An unlisted value leaves the current selection unchanged.
                switch (value)
                {
                    case NDEF_Abbreviation.Hex01:
                        cmb_Abbreviation.SelectedIndex = 0;
                        break;
                    case NDEF_Abbreviation.Hex02:
                        cmb_Abbreviation.SelectedIndex = 1;
                        break;
                    case NDEF_Abbreviation.Hex03:
                        cmb_Abbreviation.SelectedIndex = 2;
                        break;
                    case NDEF_Abbreviation.Hex04:
                        cmb_Abbreviation.SelectedIndex = 3;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region URL
        /// <summary>
        /// Raw URL text without the prefix chosen in cmb_Abbreviation. bt_OK_Click joins the two
        /// only to validate them.
        /// </summary>
        String URL
        {
            get
            {
                return txt_URL.Text;
            }
            set
            {
                txt_URL.Text = value;
            }
        }
        #endregion

        #region 2byteアドレス
        /// <summary>
        /// Both radio buttons share one group box, so checking one clears the other. The false
        /// branch has to check the false button explicitly, because unchecking the true button
        /// alone could leave neither selected.
        /// </summary>
        bool Add2byte
        {
            get
            {
                return rb_2byteAddressTrue.Checked ? true : false;
            }
            set
            {
                if (value)
                {
                    rb_2byteAddressTrue.Checked = true;
                }
                else
                {
                    rb_2byteAddressFalse.Checked = true;
                }
            }
        }
        #endregion

        #region MBREAD
        bool MBRead
        {
            get
            {
                return rb_MBReadTrue.Checked;
            }
            set
            {
                if (value)
                {
                    rb_MBReadTrue.Checked = true;
                }
                else
                {
                    rb_MBReadFalse.Checked = true;
                }
            }
        }
        #endregion

        #region Lock Block
        bool LockBlock
        {
            get
            {
                return rb_LockBlockTrue.Checked;
            }
            set
            {
                if (value)
                {
                    rb_LockBlockTrue.Checked = true;
                }
                else
                {
                    rb_LockBlockFalse.Checked = true;
                }
            }
        }
        #endregion

        #region Special Frame
        bool SpFrame
        {
            get
            {
                return rb_SpFrameTrue.Checked;
            }
            set
            {
                if (value)
                {
                    rb_SpFrameTrue.Checked = true;
                }
                else
                {
                    rb_SpFrameFalse.Checked = true;
                }
            }
        }
        #endregion

        #region ユーザメモリ
        /// <summary>
        /// The setter throws ArgumentOutOfRangeException for values outside the control's range,
        /// which InitializeDialog sets to 1 to 65535.
        /// </summary>
        int UserMem
        {
            get
            {
                return (int)nud_MemByteLength.Value;
            }
            set
            {
                nud_MemByteLength.Value = value;
            }
        }
        #endregion

        #region ブロックサイズ
        /// <summary>
        /// The range is 1 to 32, so the byte cast never truncates. Setting a value outside that
        /// range throws as with UserMem.
        /// </summary>
        byte BlockSize
        {
            get
            {
                return (byte)nud_blockSize.Value;
            }
            set
            {
                nud_blockSize.Value = value;
            }

        }
        #endregion

        #region option_flag
        /// <summary>
        /// The "1" radio button maps to true and "0" to false.
        /// </summary>
        bool OptionFlag
        {
            get
            {
                return rb_optionFlag1.Checked ? true : false;
            }
            set
            {
                if (value)
                {
                    rb_optionFlag1.Checked = true;
                }
                else
                {
                    rb_optionFlag0.Checked = true;
                }
            }

        }
        #endregion


        #endregion

        #region プライベート関数
        #region 初期化
        /// <summary>
        /// Items must be added before TargetTag and Abbreviation are set, because those setters
        /// select items by text and by index. The defaults set here match the SLI presets in
        /// resetCC.
        /// </summary>
        private void InitializeDialog()
        {
            cmb_TargetTag.Items.Clear();
            cmb_TargetTag.Items.Add(HFI);
            cmb_TargetTag.Items.Add(SLI);
            cmb_TargetTag.Items.Add(SLIX2);
            cmb_TargetTag.Items.Add(SLIS);
            cmb_TargetTag.Items.Add(MB89R119);
            cmb_TargetTag.Items.Add(M24LR04E);
            cmb_TargetTag.Items.Add(M24LR16E);
            cmb_TargetTag.Items.Add(M24LR64E);
            cmb_TargetTag.Items.Add(ST25DV04K);
            cmb_TargetTag.Items.Add(ST25DV16K);
            cmb_TargetTag.Items.Add(ST25DV64K);
            cmb_TargetTag.Items.Add(NTAG5);
            cmb_TargetTag.Items.Add(Other);

            cmb_Abbreviation.Items.Clear();
            cmb_Abbreviation.Items.Add("http://www.");
            cmb_Abbreviation.Items.Add("https://www.");
            cmb_Abbreviation.Items.Add("http://");
            cmb_Abbreviation.Items.Add("https://");

            // Done at runtime because the designer leaves nud_MemByteLength at a minimum of 0. A
            // minimum of 1 keeps memLength / 8 meaningful in getCC.
            nud_MemByteLength.Minimum = 1;
            nud_MemByteLength.Maximum = 65535;

            nud_blockSize.Minimum = 1;
            nud_blockSize.Maximum = 32;

            // Selecting a tag here already triggers resetCC through SelectedIndexChanged, and
            // setting the text fields triggers their byte-count handlers. By the time the dialog
            // is shown, the count labels therefore hold real numbers.
            TargetTag = NDEF_TargetTag.SLI;
            TextData = "サンプル株式会社";
            Abbreviation = NDEF_Abbreviation.Hex02;
            URL = "rfid-vendor.example/product/rfid/";
            Add2byte = false;
            MBRead = true;
            LockBlock = true;
            SpFrame = false;
            UserMem = 112;
            BlockSize = 4;
            OptionFlag = false;
        }
        #endregion

        #region CC取得
        /// <summary>
        /// Builds a 4-byte CC, or an 8-byte CC when memory exceeds 2040 bytes. Example: memLength
        /// 112 with MBREAD and Lock Block on and 1-byte addressing gives E1 40 0E 09, since 112 / 8
        /// = 14 = 0x0E and 0x01 | 0x08 = 0x09. The last parameter is fed from the Special Frame
        /// radio and sets bit 0x10.
        /// </summary>
        private byte[] getCC(bool blockNo2byte, int memLength, bool rdmultiSupport, bool lockblock, bool opflag)
        {
            byte cc3rd = 0x00;
            // 255 * 8 = 2040 is the largest size that still fits in byte 2 as memLength / 8.
            // calcTotalByte uses the same threshold to pick the CC length.
            bool d10b3 = (memLength > 255 * 8) ? true : false;
            byte[] teCC = (d10b3) ? new byte[8] : new byte[4];

            teCC[0] = (blockNo2byte) ? (byte)0xE2 : (byte)0xE1;
            teCC[1] = 0x40;
            // Integer division drops any remainder, so 115 bytes is stored as 14, the same as 112.
            teCC[2] = (d10b3) ? (byte)0 : (byte)(memLength / 8);

            if (rdmultiSupport)
                cc3rd |= (byte)0x01;

            if (lockblock)
                cc3rd |= (byte)0x08;

            if (opflag)
                cc3rd |= (byte)0x10;

            teCC[3] = cc3rd;

            // In the 8-byte form, byte 2 is 0 and the size in 8-byte units goes big-endian into
            // bytes 6 and 7. Example: 8192 / 8 = 1024 gives 04 00.
            if (d10b3)
            {
                teCC[4] = 0x00;
                teCC[5] = 0x00;
                teCC[6] = (byte)((memLength / 8 >> 8) & 0xff);
                teCC[7] = (byte)((memLength / 8) & 0xff);
            }

            // Reads the combo through TargetTag, so the result depends on the current selection
            // and not only on the arguments. For these two tags byte 0 is forced to 0xE1 even when
            // 2-byte addressing is chosen, and bit 0x04 is added to byte 3.
            if (TargetTag == NDEF_TargetTag.M24LR16E ||
                TargetTag == NDEF_TargetTag.M24LR64E)
            {
                teCC[0] = (byte)0xE1;
                teCC[3] |= (byte)0x04;
            }

            return teCC;
        }
        #endregion

        #region CCパラメータカスタム
        /// <summary>
        /// Both groups are disabled before the switch, and every preset case keeps the CC group
        /// disabled, so the user sees values that cannot be edited. Only Other re-enables both
        /// groups and leaves whatever values are already in the controls. Setting UserMem here
        /// fires ValueChanged, which recomputes the total.
        /// </summary>
        private void resetCC()
        {
            //Writeパラメータコントロールはいじれないようにしておく
            gb_writeParam.Enabled = false;

            switch (TargetTag)
            {
                case NDEF_TargetTag.HFIPlus:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = true;
                    UserMem = 256;
                    BlockSize = 4;
                    OptionFlag = true;
                    break;
                case NDEF_TargetTag.SLI:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 112;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.SLIX2:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 320;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.SLIS:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = false;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 160;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.myd02P:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 224;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.myd10P:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 992;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.MB89R118:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = false;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 2000;
                    BlockSize = 8;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.MB89R119:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 232;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.MB89R112:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 8192;
                    BlockSize = 32;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.M24LR04E:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = false;
                    SpFrame = false;
                    UserMem = 512;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.M24LR16E:
                    gb_CCparam.Enabled = false;
                    Add2byte = true;
                    MBRead = true;
                    LockBlock = false;
                    SpFrame = false;
                    UserMem = 2048;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.M24LR64E:
                    gb_CCparam.Enabled = false;
                    Add2byte = true;
                    MBRead = true;
                    LockBlock = false;
                    SpFrame = false;
                    UserMem = 8192;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.ST25DV04K:
                    gb_CCparam.Enabled = false;
                    Add2byte = false;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 512;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.ST25DV16K:
                    gb_CCparam.Enabled = false;
                    Add2byte = true;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 2048;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.ST25DV64K:
                    gb_CCparam.Enabled = false;
                    Add2byte = true;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 8192;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.NTAG5:
                    gb_CCparam.Enabled = false;
                    Add2byte = true;
                    MBRead = true;
                    LockBlock = true;
                    SpFrame = false;
                    UserMem = 2048;
                    BlockSize = 4;
                    OptionFlag = false;
                    break;
                case NDEF_TargetTag.Other:
                    {
                        gb_CCparam.Enabled = true;

                        gb_writeParam.Enabled = true;
                    }
                    break;
            }
        }
        #endregion

        #region Writeバイト数計算
        /// <summary>
        /// Estimates the bytes to be written and flags an overflow. Both byte-count labels must
        /// hold decimal integers, because Convert.ToInt32 parses them. Worked default: 24 text
        /// bytes and 33 URL bytes give CC 4, header 1, text 31, URI 38, terminator 7 and NDEF
        /// header 5. The inner sum is 81, which takes a 1-byte length field, and with the final 1
        /// the total is 88, below 112, so the label stays navy.
        /// </summary>
        private void calcTotalByte()
        {
            int iTotalByteCount = 0;

            int iCcByteLength = nud_MemByteLength.Value > 255*8 ? 8 : 4;

            int iTlvHeaderLength = 1;
            int iTextTlvLength = 6 + Convert.ToInt32(lbl_TextDataByteCount.Text);

            //payload5byte Type2byte
            iTextTlvLength += (3 + Convert.ToInt32(lbl_TextDataByteCount.Text)) > 255 ? 4 : 1;

            int iUriTlvLength = 4 + Convert.ToInt32(lbl_URLByteCount.Text);
            //payload4byte Type1byte
            iUriTlvLength += (1 + Convert.ToInt32(lbl_URLByteCount.Text)) > 255 ? 4 : 1;

            int iTerminatorTlvLength = 7;

            int iNdefTlvHeaderLength = 4;

            //Ndef TLVのペイロードの長さはUri,Text,Terminator TLVのTotalバイト、一旦計算してから
            iNdefTlvHeaderLength += (iTextTlvLength + iUriTlvLength + iTerminatorTlvLength) > 255 ? 4 : 1;

            iTotalByteCount += (iCcByteLength);
            iTotalByteCount += (iTlvHeaderLength);
            // The outer length field takes 1 byte when the inner total is at most 254 and 3 bytes
            // otherwise.
            iTotalByteCount += (iNdefTlvHeaderLength + iTextTlvLength + iUriTlvLength + iTerminatorTlvLength) > 254 ? 3 : 1;
            iTotalByteCount += (iNdefTlvHeaderLength + iTextTlvLength + iUriTlvLength + iTerminatorTlvLength);
            iTotalByteCount += (1);

            lbl_TotalByteCount.Text = Convert.ToString(iTotalByteCount);
            // Only the display changes. Exceeding user memory does not block OK.
            if (iTotalByteCount > nud_MemByteLength.Value)
            {
                lblcmt_bytecounterror.Visible = true;
                lbl_TotalByteCount.ForeColor = Color.Red;
            }
            else
            {
                lblcmt_bytecounterror.Visible = false;
                lbl_TotalByteCount.ForeColor = Color.Navy;
            }
        }
        #endregion

        #region OK
        /// <summary>
        /// Joins the chosen prefix and the trimmed URL and matches them against the pattern. The
        /// regex is not anchored, so a match anywhere in the string is enough. On failure it shows
        /// a warning and returns without setting DialogResult, which keeps the dialog open.
        /// </summary>
        private void bt_OK_Click(object sender, EventArgs e)
        {
            String strCheckURL = "";
            switch (Abbreviation)
            { 
                case NDEF_Abbreviation.Hex01:
                    strCheckURL += "http://www.";
                    break;
                case NDEF_Abbreviation.Hex02:
                    strCheckURL += "https://www.";
                    break;
                case NDEF_Abbreviation.Hex03:
                    strCheckURL += "http://";
                    break;
                case NDEF_Abbreviation.Hex04:
                    strCheckURL += "https://";
                    break;
                default:
                    break;
            }
            strCheckURL += URL.Trim();

            System.Text.RegularExpressions.Regex regexp =
                new System.Text.RegularExpressions.Regex(@"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");

            System.Text.RegularExpressions.Match match = regexp.Match(strCheckURL);
            if (!match.Success)
            {
                MessageBox.Show("URLの入力が正しくありません。", "不正な入力値", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }
            else
            {
                try{
                    // The count is discarded; only an exception matters, and it leads to the same
                    // warning. It counts txt_URL.Text untrimmed, unlike the regex check.
                    System.Text.Encoding.ASCII.GetByteCount(txt_URL.Text);
                }
                catch{
                    MessageBox.Show("URLの入力が正しくありません。", "不正な入力値", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
            
            }

            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
        #endregion
        #endregion

        #region イベント

        /// <summary>
        /// Runs after the caller has set ctrlDATA, so for every tag except Other it replaces loaded
        /// CC values with the tag's presets. It then refreshes the total.
        /// </summary>
        private void NDEFDlgSPWrite_Shown(object sender, EventArgs e)
        {
            resetCC();
            calcTotalByte();
        }

        private void txt_TextData_TextChanged(object sender, EventArgs e)
        {
            // Counted as UTF-8, so each multi-byte character adds several bytes to the estimate.
            lbl_TextDataByteCount.Text = Convert.ToString(Encoding.UTF8.GetByteCount(txt_TextData.Text));
            calcTotalByte();
        }

        private void txt_URL_TextChanged(object sender, EventArgs e)
        {
            // Counted with code page 932, so this count can differ from the ASCII count tried in
            // bt_OK_Click for non-ASCII input.
            lbl_URLByteCount.Text = Convert.ToString(Encoding.GetEncoding(932).GetByteCount(txt_URL.Text));
            calcTotalByte();
        }

        private void txt_TextData_DoubleClick(object sender, EventArgs e)
        {
            txt_TextData.SelectAll();
        }

        private void txt_URL_DoubleClick(object sender, EventArgs e)
        {
            txt_URL.SelectAll();
        }

        /// <summary>
        /// Fires for every intermediate index while the TargetTag setter scans the items.
        /// </summary>
        private void cmb_TargetTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            resetCC();
            calcTotalByte();
        }

        /// <summary>
        /// Unlocks both parameter groups even for preset tags, until the next resetCC locks them
        /// again.
        /// </summary>
        private void panel_Client_DoubleClick(object sender, EventArgs e)
        {
            if (!gb_CCparam.Enabled)
            {
                gb_CCparam.Enabled = true;
            }
            if (!gb_writeParam.Enabled)
            {
                gb_writeParam.Enabled = true;
            }
        }

        private void nud_MemByteLength_ValueChanged(object sender, EventArgs e)
        {
            calcTotalByte();
        }
        #endregion


        #region Form固有コード
        private System.ComponentModel.IContainer components = null;

        //Formがdisposeする際、使用しているリソースを片付ける為の
        //  オブジェクトリストを含んでいるIContainerを消去します。
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container on explicit disposal, then lets the base
            // dialog dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and wires the controls. The handlers connected here are panel
        /// double-click, text and URL TextChanged and DoubleClick, target-tag SelectedIndexChanged,
        /// memory ValueChanged, OK Click and the form's Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Client = new RF_WinGraphicControlLib.RFOriginalPanel();
            this.gb_writeParam = new System.Windows.Forms.GroupBox();
            this.lbl_optionFlagTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.gb_optionFlag = new System.Windows.Forms.GroupBox();
            this.rb_optionFlag1 = new System.Windows.Forms.RadioButton();
            this.rb_optionFlag0 = new System.Windows.Forms.RadioButton();
            this.lbl_blockSizeSubTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.nud_blockSize = new System.Windows.Forms.NumericUpDown();
            this.lbl_blockSizeTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.lblcmt_bytecounterror = new System.Windows.Forms.Label();
            this.lbl_TotalByteCountSubTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.lblline_TotalByteCount = new RF_WinGraphicControlLib.RFOriginalGraphicLine();
            this.lbl_TotalByteCount = new System.Windows.Forms.Label();
            this.lbl_TotalByteCountTitle = new System.Windows.Forms.Label();
            this.gb_CCparam = new System.Windows.Forms.GroupBox();
            this.lblcmt_SpesialFrameTitle = new System.Windows.Forms.Label();
            this.lblcmt_MBReadTitle = new System.Windows.Forms.Label();
            this.lbl_MemByteLengthSubTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.lbl_SpFrameTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.gb_SpFrame = new System.Windows.Forms.GroupBox();
            this.rb_SpFrameTrue = new System.Windows.Forms.RadioButton();
            this.rb_SpFrameFalse = new System.Windows.Forms.RadioButton();
            this.lbl_LockBlockTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.gb_LockBlock = new System.Windows.Forms.GroupBox();
            this.rb_LockBlockTrue = new System.Windows.Forms.RadioButton();
            this.rb_LockBlockFalse = new System.Windows.Forms.RadioButton();
            this.nud_MemByteLength = new System.Windows.Forms.NumericUpDown();
            this.lbl_MemByteLengthTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.lbl_MBReadTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.gb_MBRead = new System.Windows.Forms.GroupBox();
            this.rb_MBReadTrue = new System.Windows.Forms.RadioButton();
            this.rb_MBReadFalse = new System.Windows.Forms.RadioButton();
            this.lbl_2byteAddressTitle = new RF_WinGraphicControlLib.RFOriginalLabel();
            this.gb_2byteAddress = new System.Windows.Forms.GroupBox();
            this.rb_2byteAddressTrue = new System.Windows.Forms.RadioButton();
            this.rb_2byteAddressFalse = new System.Windows.Forms.RadioButton();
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
            this.gb_writeParam.SuspendLayout();
            this.gb_optionFlag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_blockSize)).BeginInit();
            this.gb_CCparam.SuspendLayout();
            this.gb_SpFrame.SuspendLayout();
            this.gb_LockBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MemByteLength)).BeginInit();
            this.gb_MBRead.SuspendLayout();
            this.gb_2byteAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Client
            // 
            this.panel_Client.ActiveGradation = true;
            this.panel_Client.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel_Client.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Client.Controls.Add(this.gb_writeParam);
            this.panel_Client.Controls.Add(this.lblcmt_bytecounterror);
            this.panel_Client.Controls.Add(this.lbl_TotalByteCountSubTitle);
            this.panel_Client.Controls.Add(this.lblline_TotalByteCount);
            this.panel_Client.Controls.Add(this.lbl_TotalByteCount);
            this.panel_Client.Controls.Add(this.lbl_TotalByteCountTitle);
            this.panel_Client.Controls.Add(this.gb_CCparam);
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
            this.panel_Client.Size = new System.Drawing.Size(503, 495);
            this.panel_Client.TabIndex = 2;
            this.panel_Client.TitleTextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panel_Client.TitleTextArrangeType = RF_WinGraphicControlLib.RFOriginalPanel.TextArrangeType.AlignTop;
            this.panel_Client.TitleTextLocation = new System.Drawing.Point(1, 1);
            this.panel_Client.DoubleClick += new System.EventHandler(this.panel_Client_DoubleClick);
            // 
            // gb_writeParam
            // 
            this.gb_writeParam.BackColor = System.Drawing.Color.Transparent;
            this.gb_writeParam.Controls.Add(this.lbl_optionFlagTitle);
            this.gb_writeParam.Controls.Add(this.gb_optionFlag);
            this.gb_writeParam.Controls.Add(this.lbl_blockSizeSubTitle);
            this.gb_writeParam.Controls.Add(this.nud_blockSize);
            this.gb_writeParam.Controls.Add(this.lbl_blockSizeTitle);
            this.gb_writeParam.Location = new System.Drawing.Point(8, 350);
            this.gb_writeParam.Name = "gb_writeParam";
            this.gb_writeParam.Size = new System.Drawing.Size(409, 94);
            this.gb_writeParam.TabIndex = 115;
            this.gb_writeParam.TabStop = false;
            this.gb_writeParam.Text = "Writeパラメータ";
            // 
            // lbl_optionFlagTitle
            // 
            this.lbl_optionFlagTitle.AutoSize = true;
            this.lbl_optionFlagTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_optionFlagTitle.Location = new System.Drawing.Point(19, 63);
            this.lbl_optionFlagTitle.Name = "lbl_optionFlagTitle";
            this.lbl_optionFlagTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_optionFlagTitle.Size = new System.Drawing.Size(107, 12);
            this.lbl_optionFlagTitle.TabIndex = 117;
            this.lbl_optionFlagTitle.Text = "Write時option_flag ：";
            // 
            // gb_optionFlag
            // 
            this.gb_optionFlag.BackColor = System.Drawing.Color.Transparent;
            this.gb_optionFlag.Controls.Add(this.rb_optionFlag1);
            this.gb_optionFlag.Controls.Add(this.rb_optionFlag0);
            this.gb_optionFlag.Location = new System.Drawing.Point(135, 53);
            this.gb_optionFlag.Name = "gb_optionFlag";
            this.gb_optionFlag.Size = new System.Drawing.Size(257, 25);
            this.gb_optionFlag.TabIndex = 118;
            this.gb_optionFlag.TabStop = false;
            // 
            // rb_optionFlag1
            // 
            this.rb_optionFlag1.AutoSize = true;
            this.rb_optionFlag1.Location = new System.Drawing.Point(130, 8);
            this.rb_optionFlag1.Name = "rb_optionFlag1";
            this.rb_optionFlag1.Size = new System.Drawing.Size(29, 16);
            this.rb_optionFlag1.TabIndex = 1;
            this.rb_optionFlag1.TabStop = true;
            this.rb_optionFlag1.Text = "1";
            this.rb_optionFlag1.UseVisualStyleBackColor = true;
            // 
            // rb_optionFlag0
            // 
            this.rb_optionFlag0.AutoSize = true;
            this.rb_optionFlag0.Location = new System.Drawing.Point(10, 8);
            this.rb_optionFlag0.Name = "rb_optionFlag0";
            this.rb_optionFlag0.Size = new System.Drawing.Size(29, 16);
            this.rb_optionFlag0.TabIndex = 0;
            this.rb_optionFlag0.TabStop = true;
            this.rb_optionFlag0.Text = "0";
            this.rb_optionFlag0.UseVisualStyleBackColor = true;
            // 
            // lbl_blockSizeSubTitle
            // 
            this.lbl_blockSizeSubTitle.AutoSize = true;
            this.lbl_blockSizeSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_blockSizeSubTitle.Location = new System.Drawing.Point(202, 33);
            this.lbl_blockSizeSubTitle.Name = "lbl_blockSizeSubTitle";
            this.lbl_blockSizeSubTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_blockSizeSubTitle.Size = new System.Drawing.Size(27, 12);
            this.lbl_blockSizeSubTitle.TabIndex = 116;
            this.lbl_blockSizeSubTitle.Text = "byte";
            // 
            // nud_blockSize
            // 
            this.nud_blockSize.Location = new System.Drawing.Point(135, 28);
            this.nud_blockSize.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nud_blockSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_blockSize.Name = "nud_blockSize";
            this.nud_blockSize.Size = new System.Drawing.Size(60, 19);
            this.nud_blockSize.TabIndex = 115;
            this.nud_blockSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_blockSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // lbl_blockSizeTitle
            // 
            this.lbl_blockSizeTitle.AutoSize = true;
            this.lbl_blockSizeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_blockSizeTitle.Location = new System.Drawing.Point(19, 32);
            this.lbl_blockSizeTitle.Name = "lbl_blockSizeTitle";
            this.lbl_blockSizeTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_blockSizeTitle.Size = new System.Drawing.Size(73, 12);
            this.lbl_blockSizeTitle.TabIndex = 114;
            this.lbl_blockSizeTitle.Text = "ブロックサイズ：";
            // 
            // lblcmt_bytecounterror
            // 
            this.lblcmt_bytecounterror.AutoSize = true;
            this.lblcmt_bytecounterror.BackColor = System.Drawing.Color.Transparent;
            this.lblcmt_bytecounterror.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblcmt_bytecounterror.ForeColor = System.Drawing.Color.Red;
            this.lblcmt_bytecounterror.Location = new System.Drawing.Point(277, 8);
            this.lblcmt_bytecounterror.Name = "lblcmt_bytecounterror";
            this.lblcmt_bytecounterror.Size = new System.Drawing.Size(195, 11);
            this.lblcmt_bytecounterror.TabIndex = 114;
            this.lblcmt_bytecounterror.Text = "※書込バイト数がユーザメモリを超えています";
            // 
            // lbl_TotalByteCountSubTitle
            // 
            this.lbl_TotalByteCountSubTitle.AutoSize = true;
            this.lbl_TotalByteCountSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotalByteCountSubTitle.Location = new System.Drawing.Point(458, 24);
            this.lbl_TotalByteCountSubTitle.Name = "lbl_TotalByteCountSubTitle";
            this.lbl_TotalByteCountSubTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_TotalByteCountSubTitle.Size = new System.Drawing.Size(27, 12);
            this.lbl_TotalByteCountSubTitle.TabIndex = 113;
            this.lbl_TotalByteCountSubTitle.Text = "byte";
            // 
            // lblline_TotalByteCount
            // 
            this.lblline_TotalByteCount.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblline_TotalByteCount.Location = new System.Drawing.Point(262, 40);
            this.lblline_TotalByteCount.Name = "lblline_TotalByteCount";
            this.lblline_TotalByteCount.Size = new System.Drawing.Size(218, 2);
            this.lblline_TotalByteCount.StartColor = System.Drawing.Color.Blue;
            this.lblline_TotalByteCount.TabIndex = 112;
            // 
            // lbl_TotalByteCount
            // 
            this.lbl_TotalByteCount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotalByteCount.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_TotalByteCount.ForeColor = System.Drawing.Color.Navy;
            this.lbl_TotalByteCount.Location = new System.Drawing.Point(412, 21);
            this.lbl_TotalByteCount.Name = "lbl_TotalByteCount";
            this.lbl_TotalByteCount.Size = new System.Drawing.Size(41, 15);
            this.lbl_TotalByteCount.TabIndex = 111;
            this.lbl_TotalByteCount.Text = "2048";
            this.lbl_TotalByteCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_TotalByteCountTitle
            // 
            this.lbl_TotalByteCountTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotalByteCountTitle.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_TotalByteCountTitle.Location = new System.Drawing.Point(259, 21);
            this.lbl_TotalByteCountTitle.Name = "lbl_TotalByteCountTitle";
            this.lbl_TotalByteCountTitle.Size = new System.Drawing.Size(146, 21);
            this.lbl_TotalByteCountTitle.TabIndex = 110;
            this.lbl_TotalByteCountTitle.Text = "トータル書込バイト数：";
            this.lbl_TotalByteCountTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gb_CCparam
            // 
            this.gb_CCparam.BackColor = System.Drawing.Color.Transparent;
            this.gb_CCparam.Controls.Add(this.lblcmt_SpesialFrameTitle);
            this.gb_CCparam.Controls.Add(this.lblcmt_MBReadTitle);
            this.gb_CCparam.Controls.Add(this.lbl_MemByteLengthSubTitle);
            this.gb_CCparam.Controls.Add(this.lbl_SpFrameTitle);
            this.gb_CCparam.Controls.Add(this.gb_SpFrame);
            this.gb_CCparam.Controls.Add(this.lbl_LockBlockTitle);
            this.gb_CCparam.Controls.Add(this.gb_LockBlock);
            this.gb_CCparam.Controls.Add(this.nud_MemByteLength);
            this.gb_CCparam.Controls.Add(this.lbl_MemByteLengthTitle);
            this.gb_CCparam.Controls.Add(this.lbl_MBReadTitle);
            this.gb_CCparam.Controls.Add(this.gb_MBRead);
            this.gb_CCparam.Controls.Add(this.lbl_2byteAddressTitle);
            this.gb_CCparam.Controls.Add(this.gb_2byteAddress);
            this.gb_CCparam.Location = new System.Drawing.Point(7, 149);
            this.gb_CCparam.Name = "gb_CCparam";
            this.gb_CCparam.Size = new System.Drawing.Size(410, 195);
            this.gb_CCparam.TabIndex = 109;
            this.gb_CCparam.TabStop = false;
            this.gb_CCparam.Text = "Capability Containerパラメータ";
            // 
            // lblcmt_SpesialFrameTitle
            // 
            this.lblcmt_SpesialFrameTitle.AutoSize = true;
            this.lblcmt_SpesialFrameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblcmt_SpesialFrameTitle.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblcmt_SpesialFrameTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblcmt_SpesialFrameTitle.Location = new System.Drawing.Point(17, 144);
            this.lblcmt_SpesialFrameTitle.Name = "lblcmt_SpesialFrameTitle";
            this.lblcmt_SpesialFrameTitle.Size = new System.Drawing.Size(120, 11);
            this.lblcmt_SpesialFrameTitle.TabIndex = 115;
            this.lblcmt_SpesialFrameTitle.Text = "（option_flag=1書込対応）";
            // 
            // lblcmt_MBReadTitle
            // 
            this.lblcmt_MBReadTitle.AutoSize = true;
            this.lblcmt_MBReadTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblcmt_MBReadTitle.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblcmt_MBReadTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblcmt_MBReadTitle.Location = new System.Drawing.Point(17, 78);
            this.lblcmt_MBReadTitle.Name = "lblcmt_MBReadTitle";
            this.lblcmt_MBReadTitle.Size = new System.Drawing.Size(110, 11);
            this.lblcmt_MBReadTitle.TabIndex = 114;
            this.lblcmt_MBReadTitle.Text = "（ReadMultiBlock対応）";
            // 
            // lbl_MemByteLengthSubTitle
            // 
            this.lbl_MemByteLengthSubTitle.AutoSize = true;
            this.lbl_MemByteLengthSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MemByteLengthSubTitle.Location = new System.Drawing.Point(202, 165);
            this.lbl_MemByteLengthSubTitle.Name = "lbl_MemByteLengthSubTitle";
            this.lbl_MemByteLengthSubTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_MemByteLengthSubTitle.Size = new System.Drawing.Size(27, 12);
            this.lbl_MemByteLengthSubTitle.TabIndex = 113;
            this.lbl_MemByteLengthSubTitle.Text = "byte";
            // 
            // lbl_SpFrameTitle
            // 
            this.lbl_SpFrameTitle.AutoSize = true;
            this.lbl_SpFrameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SpFrameTitle.Location = new System.Drawing.Point(19, 131);
            this.lbl_SpFrameTitle.Name = "lbl_SpFrameTitle";
            this.lbl_SpFrameTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_SpFrameTitle.Size = new System.Drawing.Size(88, 12);
            this.lbl_SpFrameTitle.TabIndex = 111;
            this.lbl_SpFrameTitle.Text = "Special Frame ：";
            // 
            // gb_SpFrame
            // 
            this.gb_SpFrame.BackColor = System.Drawing.Color.Transparent;
            this.gb_SpFrame.Controls.Add(this.rb_SpFrameTrue);
            this.gb_SpFrame.Controls.Add(this.rb_SpFrameFalse);
            this.gb_SpFrame.Location = new System.Drawing.Point(135, 121);
            this.gb_SpFrame.Name = "gb_SpFrame";
            this.gb_SpFrame.Size = new System.Drawing.Size(257, 25);
            this.gb_SpFrame.TabIndex = 112;
            this.gb_SpFrame.TabStop = false;
            // 
            // rb_SpFrameTrue
            // 
            this.rb_SpFrameTrue.AutoSize = true;
            this.rb_SpFrameTrue.Location = new System.Drawing.Point(130, 8);
            this.rb_SpFrameTrue.Name = "rb_SpFrameTrue";
            this.rb_SpFrameTrue.Size = new System.Drawing.Size(71, 16);
            this.rb_SpFrameTrue.TabIndex = 1;
            this.rb_SpFrameTrue.TabStop = true;
            this.rb_SpFrameTrue.Text = "1b (対応)";
            this.rb_SpFrameTrue.UseVisualStyleBackColor = true;
            // 
            // rb_SpFrameFalse
            // 
            this.rb_SpFrameFalse.AutoSize = true;
            this.rb_SpFrameFalse.Location = new System.Drawing.Point(10, 8);
            this.rb_SpFrameFalse.Name = "rb_SpFrameFalse";
            this.rb_SpFrameFalse.Size = new System.Drawing.Size(83, 16);
            this.rb_SpFrameFalse.TabIndex = 0;
            this.rb_SpFrameFalse.TabStop = true;
            this.rb_SpFrameFalse.Text = "0b (非対応)";
            this.rb_SpFrameFalse.UseVisualStyleBackColor = true;
            // 
            // lbl_LockBlockTitle
            // 
            this.lbl_LockBlockTitle.AutoSize = true;
            this.lbl_LockBlockTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LockBlockTitle.Location = new System.Drawing.Point(19, 98);
            this.lbl_LockBlockTitle.Name = "lbl_LockBlockTitle";
            this.lbl_LockBlockTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_LockBlockTitle.Size = new System.Drawing.Size(72, 12);
            this.lbl_LockBlockTitle.TabIndex = 109;
            this.lbl_LockBlockTitle.Text = "Lock Block ：";
            // 
            // gb_LockBlock
            // 
            this.gb_LockBlock.BackColor = System.Drawing.Color.Transparent;
            this.gb_LockBlock.Controls.Add(this.rb_LockBlockTrue);
            this.gb_LockBlock.Controls.Add(this.rb_LockBlockFalse);
            this.gb_LockBlock.Location = new System.Drawing.Point(135, 88);
            this.gb_LockBlock.Name = "gb_LockBlock";
            this.gb_LockBlock.Size = new System.Drawing.Size(257, 25);
            this.gb_LockBlock.TabIndex = 110;
            this.gb_LockBlock.TabStop = false;
            // 
            // rb_LockBlockTrue
            // 
            this.rb_LockBlockTrue.AutoSize = true;
            this.rb_LockBlockTrue.Location = new System.Drawing.Point(130, 8);
            this.rb_LockBlockTrue.Name = "rb_LockBlockTrue";
            this.rb_LockBlockTrue.Size = new System.Drawing.Size(71, 16);
            this.rb_LockBlockTrue.TabIndex = 1;
            this.rb_LockBlockTrue.TabStop = true;
            this.rb_LockBlockTrue.Text = "1b (対応)";
            this.rb_LockBlockTrue.UseVisualStyleBackColor = true;
            // 
            // rb_LockBlockFalse
            // 
            this.rb_LockBlockFalse.AutoSize = true;
            this.rb_LockBlockFalse.Location = new System.Drawing.Point(10, 8);
            this.rb_LockBlockFalse.Name = "rb_LockBlockFalse";
            this.rb_LockBlockFalse.Size = new System.Drawing.Size(83, 16);
            this.rb_LockBlockFalse.TabIndex = 0;
            this.rb_LockBlockFalse.TabStop = true;
            this.rb_LockBlockFalse.Text = "0b (非対応)";
            this.rb_LockBlockFalse.UseVisualStyleBackColor = true;
            // 
            // nud_MemByteLength
            // 
            this.nud_MemByteLength.Location = new System.Drawing.Point(135, 160);
            this.nud_MemByteLength.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud_MemByteLength.Name = "nud_MemByteLength";
            this.nud_MemByteLength.Size = new System.Drawing.Size(60, 19);
            this.nud_MemByteLength.TabIndex = 108;
            this.nud_MemByteLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_MemByteLength.Value = new decimal(new int[] {
            112,
            0,
            0,
            0});
            this.nud_MemByteLength.ValueChanged += new System.EventHandler(this.nud_MemByteLength_ValueChanged);
            // 
            // lbl_MemByteLengthTitle
            // 
            this.lbl_MemByteLengthTitle.AutoSize = true;
            this.lbl_MemByteLengthTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MemByteLengthTitle.Location = new System.Drawing.Point(19, 164);
            this.lbl_MemByteLengthTitle.Name = "lbl_MemByteLengthTitle";
            this.lbl_MemByteLengthTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_MemByteLengthTitle.Size = new System.Drawing.Size(65, 12);
            this.lbl_MemByteLengthTitle.TabIndex = 107;
            this.lbl_MemByteLengthTitle.Text = "ユーザメモリ：";
            // 
            // lbl_MBReadTitle
            // 
            this.lbl_MBReadTitle.AutoSize = true;
            this.lbl_MBReadTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MBReadTitle.Location = new System.Drawing.Point(19, 65);
            this.lbl_MBReadTitle.Name = "lbl_MBReadTitle";
            this.lbl_MBReadTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_MBReadTitle.Size = new System.Drawing.Size(63, 12);
            this.lbl_MBReadTitle.TabIndex = 93;
            this.lbl_MBReadTitle.Text = "MBREAD ：";
            // 
            // gb_MBRead
            // 
            this.gb_MBRead.BackColor = System.Drawing.Color.Transparent;
            this.gb_MBRead.Controls.Add(this.rb_MBReadTrue);
            this.gb_MBRead.Controls.Add(this.rb_MBReadFalse);
            this.gb_MBRead.Location = new System.Drawing.Point(135, 55);
            this.gb_MBRead.Name = "gb_MBRead";
            this.gb_MBRead.Size = new System.Drawing.Size(257, 25);
            this.gb_MBRead.TabIndex = 94;
            this.gb_MBRead.TabStop = false;
            // 
            // rb_MBReadTrue
            // 
            this.rb_MBReadTrue.AutoSize = true;
            this.rb_MBReadTrue.Location = new System.Drawing.Point(130, 8);
            this.rb_MBReadTrue.Name = "rb_MBReadTrue";
            this.rb_MBReadTrue.Size = new System.Drawing.Size(71, 16);
            this.rb_MBReadTrue.TabIndex = 1;
            this.rb_MBReadTrue.TabStop = true;
            this.rb_MBReadTrue.Text = "1b (対応)";
            this.rb_MBReadTrue.UseVisualStyleBackColor = true;
            // 
            // rb_MBReadFalse
            // 
            this.rb_MBReadFalse.AutoSize = true;
            this.rb_MBReadFalse.Location = new System.Drawing.Point(10, 8);
            this.rb_MBReadFalse.Name = "rb_MBReadFalse";
            this.rb_MBReadFalse.Size = new System.Drawing.Size(83, 16);
            this.rb_MBReadFalse.TabIndex = 0;
            this.rb_MBReadFalse.TabStop = true;
            this.rb_MBReadFalse.Text = "0b (非対応)";
            this.rb_MBReadFalse.UseVisualStyleBackColor = true;
            // 
            // lbl_2byteAddressTitle
            // 
            this.lbl_2byteAddressTitle.AutoSize = true;
            this.lbl_2byteAddressTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_2byteAddressTitle.Location = new System.Drawing.Point(19, 32);
            this.lbl_2byteAddressTitle.Name = "lbl_2byteAddressTitle";
            this.lbl_2byteAddressTitle.SelectTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lbl_2byteAddressTitle.Size = new System.Drawing.Size(87, 12);
            this.lbl_2byteAddressTitle.TabIndex = 91;
            this.lbl_2byteAddressTitle.Text = "2byte address ：";
            // 
            // gb_2byteAddress
            // 
            this.gb_2byteAddress.BackColor = System.Drawing.Color.Transparent;
            this.gb_2byteAddress.Controls.Add(this.rb_2byteAddressTrue);
            this.gb_2byteAddress.Controls.Add(this.rb_2byteAddressFalse);
            this.gb_2byteAddress.Location = new System.Drawing.Point(135, 22);
            this.gb_2byteAddress.Name = "gb_2byteAddress";
            this.gb_2byteAddress.Size = new System.Drawing.Size(257, 25);
            this.gb_2byteAddress.TabIndex = 92;
            this.gb_2byteAddress.TabStop = false;
            // 
            // rb_2byteAddressTrue
            // 
            this.rb_2byteAddressTrue.AutoSize = true;
            this.rb_2byteAddressTrue.Location = new System.Drawing.Point(130, 8);
            this.rb_2byteAddressTrue.Name = "rb_2byteAddressTrue";
            this.rb_2byteAddressTrue.Size = new System.Drawing.Size(47, 16);
            this.rb_2byteAddressTrue.TabIndex = 1;
            this.rb_2byteAddressTrue.TabStop = true;
            this.rb_2byteAddressTrue.Text = "有効";
            this.rb_2byteAddressTrue.UseVisualStyleBackColor = true;
            // 
            // rb_2byteAddressFalse
            // 
            this.rb_2byteAddressFalse.AutoSize = true;
            this.rb_2byteAddressFalse.Location = new System.Drawing.Point(10, 8);
            this.rb_2byteAddressFalse.Name = "rb_2byteAddressFalse";
            this.rb_2byteAddressFalse.Size = new System.Drawing.Size(47, 16);
            this.rb_2byteAddressFalse.TabIndex = 0;
            this.rb_2byteAddressFalse.TabStop = true;
            this.rb_2byteAddressFalse.Text = "無効";
            this.rb_2byteAddressFalse.UseVisualStyleBackColor = true;
            // 
            // cmb_TargetTag
            // 
            this.cmb_TargetTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_TargetTag.FormattingEnabled = true;
            this.cmb_TargetTag.Location = new System.Drawing.Point(64, 25);
            this.cmb_TargetTag.Name = "cmb_TargetTag";
            this.cmb_TargetTag.Size = new System.Drawing.Size(172, 20);
            this.cmb_TargetTag.TabIndex = 15;
            this.cmb_TargetTag.SelectedIndexChanged += new System.EventHandler(this.cmb_TargetTag_SelectedIndexChanged);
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
            this.bt_Cancel.Location = new System.Drawing.Point(410, 455);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 3;
            this.bt_Cancel.Text = "Cancel";
            this.bt_Cancel.UseVisualStyleBackColor = true;
            // 
            // bt_OK
            // 
            this.bt_OK.Location = new System.Drawing.Point(329, 455);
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
            // NDEFDlgSPWriteV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(503, 525);
            this.Controls.Add(this.panel_Client);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(519, 564);
            this.MinimumSize = new System.Drawing.Size(519, 564);
            this.Name = "NDEFDlgSPWriteV";
            this.TitlePanelTextLocation = new System.Drawing.Point(216, 7);
            this.Shown += new System.EventHandler(this.NDEFDlgSPWrite_Shown);
            this.Controls.SetChildIndex(this.panel_Client, 0);
            this.panel_Client.ResumeLayout(false);
            this.panel_Client.PerformLayout();
            this.gb_writeParam.ResumeLayout(false);
            this.gb_writeParam.PerformLayout();
            this.gb_optionFlag.ResumeLayout(false);
            this.gb_optionFlag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_blockSize)).EndInit();
            this.gb_CCparam.ResumeLayout(false);
            this.gb_CCparam.PerformLayout();
            this.gb_SpFrame.ResumeLayout(false);
            this.gb_SpFrame.PerformLayout();
            this.gb_LockBlock.ResumeLayout(false);
            this.gb_LockBlock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MemByteLength)).EndInit();
            this.gb_MBRead.ResumeLayout(false);
            this.gb_MBRead.PerformLayout();
            this.gb_2byteAddress.ResumeLayout(false);
            this.gb_2byteAddress.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls. The dialog's values live only in these controls and are read
        /// through the private properties.
        /// </summary>
        private RF_WinGraphicControlLib.RFOriginalPanel panel_Client;
        private System.Windows.Forms.Button bt_Cancel;
        private System.Windows.Forms.Button bt_OK;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TextDataTitle;
        private System.Windows.Forms.TextBox txt_URL;
        private System.Windows.Forms.ComboBox cmb_Abbreviation;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_URLTitle;
        private System.Windows.Forms.TextBox txt_TextData;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TextDataByteCountSubTitle;
        /// <summary>
        /// Holds the UTF-8 byte count of the text as a decimal string, which calcTotalByte parses.
        /// </summary>
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TextDataByteCount;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_URLByteCountSubTitle;
        /// <summary>
        /// Holds the code-page-932 byte count of the URL as a decimal string, which calcTotalByte
        /// parses.
        /// </summary>
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_URLByteCount;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TargetTagTitle;
        /// <summary>
        /// Drop-down list of tag names. Its text drives TargetTag, resetCC and the special case in
        /// getCC.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_TargetTag;
        private System.Windows.Forms.GroupBox gb_CCparam;
        /// <summary>
        /// User memory size in bytes. It sets the CC length and size in getCC and is the limit
        /// calcTotalByte compares against.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_MemByteLength;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_MemByteLengthTitle;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_MBReadTitle;
        private System.Windows.Forms.GroupBox gb_MBRead;
        private System.Windows.Forms.RadioButton rb_MBReadTrue;
        private System.Windows.Forms.RadioButton rb_MBReadFalse;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_2byteAddressTitle;
        private System.Windows.Forms.GroupBox gb_2byteAddress;
        private System.Windows.Forms.RadioButton rb_2byteAddressTrue;
        private System.Windows.Forms.RadioButton rb_2byteAddressFalse;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_LockBlockTitle;
        private System.Windows.Forms.GroupBox gb_LockBlock;
        private System.Windows.Forms.RadioButton rb_LockBlockTrue;
        private System.Windows.Forms.RadioButton rb_LockBlockFalse;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_SpFrameTitle;
        private System.Windows.Forms.GroupBox gb_SpFrame;
        private System.Windows.Forms.RadioButton rb_SpFrameTrue;
        private System.Windows.Forms.RadioButton rb_SpFrameFalse;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_MemByteLengthSubTitle;
        private System.Windows.Forms.Label lblcmt_SpesialFrameTitle;
        private System.Windows.Forms.Label lblcmt_MBReadTitle;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_TotalByteCountSubTitle;
        private RF_WinGraphicControlLib.RFOriginalGraphicLine lblline_TotalByteCount;
        /// <summary>
        /// Shows the total from calcTotalByte. Its color switches between red and navy together
        /// with the warning label's visibility.
        /// </summary>
        private System.Windows.Forms.Label lbl_TotalByteCount;
        private System.Windows.Forms.Label lbl_TotalByteCountTitle;
        private System.Windows.Forms.Label lblcmt_bytecounterror;
        private System.Windows.Forms.GroupBox gb_writeParam;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_optionFlagTitle;
        private System.Windows.Forms.GroupBox gb_optionFlag;
        private System.Windows.Forms.RadioButton rb_optionFlag1;
        private System.Windows.Forms.RadioButton rb_optionFlag0;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_blockSizeSubTitle;
        /// <summary>
        /// Write block size, 1 to 32 bytes. It goes out through ctrlDATA only and is not used in
        /// the size estimate.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_blockSize;
        private RF_WinGraphicControlLib.RFOriginalLabel lbl_blockSizeTitle;
        #endregion
    }
}
