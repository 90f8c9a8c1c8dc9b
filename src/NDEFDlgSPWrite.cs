/*
 * Dialog for entering one smart poster record: the target tag, a text string, a URL prefix choice
 * and the rest of the URL. The caller passes values in through ctrlDATA, which pushes them into
 * the controls. The caller reads them back the same way after the dialog closes. While the user
 * types, two labels show byte counts. The OK handler refuses my-d move, builds the full URL from
 * the prefix and the trimmed input, and checks it with a regex and an ASCII test before closing
 * with OK. When shown, the dialog hides the tag selector if the stored tag is Type3.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using TR3NET2008Lib;

namespace TR3RWManager
{
    /*----------------------------------------*/
    /* NDEF スマートポスタエンコーダキー入力画面   */
    /*----------------------------------------*/
    public partial class NDEFDlgSPWrite : BaseDialog
    {
        /*--------------*/
        /*  コンストラクタ   */
        /*--------------*/
        public NDEFDlgSPWrite( string TitleBarText, string TitlePanelText )
        {
            // Must run before InitializeDialog, which fills and sets controls created here.
            InitializeComponent();

            this.Text = TitleBarText;
            this.TitlePanelText = TitlePanelText;

            // Only Cancel carries a fixed DialogResult; OK closes the dialog only when bt_OK_Click
            // sets DialogResult after validation, so Enter (AcceptButton) cannot bypass the
            // checks.
            bt_Cancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = bt_OK;
            this.CancelButton = bt_Cancel;

            InitializeDialog();

        }

        /*--------------*/
        /*  DATA        */
        /*--------------*/
        private NDEFDlgSPWriteInfo  p_ctrlDATA = new NDEFDlgSPWriteInfo();
        /// <summary>
        /// The getter copies the current control values into the stored info object before
        /// returning it, so read it after the dialog closes to get the user's input.
        /// </summary>
        public NDEFDlgSPWriteInfo ctrlDATA
        {
            get
            {
                p_ctrlDATA.TargetTag = this.TargetTag;
                p_ctrlDATA.TextData = this.TextData;
                p_ctrlDATA.Abbreviation = this.Abbreviation;
                p_ctrlDATA.URL = this.URL;
                return p_ctrlDATA;
            }
            set 
            {
                // Stored before the control setters run, because the TargetTag getter and the
                // Shown handler both read p_ctrlDATA.TargetTag.
                p_ctrlDATA = value;
                this.TargetTag = p_ctrlDATA.TargetTag;
                this.TextData = p_ctrlDATA.TextData;
                this.Abbreviation = p_ctrlDATA.Abbreviation;
                this.URL = p_ctrlDATA.URL;
            }
        }

        private NDEF_TargetTag TargetTag  
        {
            get
            {
                // When the stored tag is Type3, the combo is hidden and ignored. Otherwise combo
                // index 0..2 maps to a tag, and no selection (-1) falls back to Type3. For
                // example, index 2 gives NTAG203.
                NDEF_TargetTag data = NDEF_TargetTag.Type3;
                if (p_ctrlDATA.TargetTag == NDEF_TargetTag.Type3)
                    return data;
                
                switch (cmb_TargetTag.SelectedIndex)
                {
                    case 0:
                        data = NDEF_TargetTag.MifareUltralight;
                        break;
                    case 1:
                        data = NDEF_TargetTag.MydMove;
                        break;
                    case 2:
                        data = NDEF_TargetTag.NTAG203;
                        break;
                    default:
                        break;
                }
                return data;
            }
            set
            {
                // Type3 and unlisted values leave the combo selection as it was. The indices must
                // match the item order added in InitializeDialog.
                switch (value)
                {
                    case NDEF_TargetTag.Type3:
                       break;

                    case NDEF_TargetTag.MifareUltralight:
                        cmb_TargetTag.SelectedIndex = 0;
                        break;

                    case NDEF_TargetTag.MydMove:
                        cmb_TargetTag.SelectedIndex = 1;
                        break;

                    case NDEF_TargetTag.NTAG203:
                        cmb_TargetTag.SelectedIndex = 2;
                        break;

                    default:
                        break;
                }
            }
        }

        private string TextData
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

        private NDEF_Abbreviation Abbreviation
        {
            get
            {
                // No selection (-1) yields Hex01. Indices 0..3 follow the prefix items added in
                // InitializeDialog, and bt_OK_Click maps the same values back to those prefix
                // strings.
                NDEF_Abbreviation data = NDEF_Abbreviation.Hex01;
                switch (cmb_Abbreviation.SelectedIndex)
                {
                    case 0:
                        data = NDEF_Abbreviation.Hex01;
                        break;
                    case 1:
                        data = NDEF_Abbreviation.Hex02;
                        break;
                    case 2:
                        data = NDEF_Abbreviation.Hex03;
                        break;
                    case 3:
                        data = NDEF_Abbreviation.Hex04;
                        break;
                    default:
                        break;
                }
                return data;
            }
            set 
            {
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

        private string URL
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
        /*--------------*/
        /*  ダイアログの初期化   */
        /*--------------*/
        private void InitializeDialog()
        {
            /* 対象タグコンボボックスの初期化 */
            cmb_TargetTag.Items.Clear();
            // Item order defines the indices used by the TargetTag getter and setter.
            cmb_TargetTag.Items.Add("Mifare Ultralight");
            cmb_TargetTag.Items.Add("my-d move");
            cmb_TargetTag.Items.Add("NTAG203");
   
            /* 短縮値コンボボックスの初期化 */
            cmb_Abbreviation.Items.Clear();
            // Order must stay aligned with the Abbreviation mapping and the prefix strings in
            // bt_OK_Click.
            cmb_Abbreviation.Items.Add("http://www.");
            cmb_Abbreviation.Items.Add("https://www.");
            cmb_Abbreviation.Items.Add("http://");
            cmb_Abbreviation.Items.Add("https://");

            /* 入力値の初期化 */
            TargetTag = NDEF_TargetTag.Type3;
            TextData = "";
            Abbreviation = NDEF_Abbreviation.Hex01;
            URL = "";
        }

        /*--------------*/
        /*  txt_TextData_TextChanged   */
        /*--------------*/
        private void txt_TextData_TextChanged(object sender, EventArgs e)
        {
            // Counted in UTF-8, so "a" counts 1 byte and a Japanese kana such as "あ" counts 3.
            lbl_TextDataByteCount.Text =
                Convert.ToString(System.Text.Encoding.UTF8.GetByteCount(txt_TextData.Text));

        }

        /*--------------*/
        /*  txt_URL_TextChanged   */
        /*--------------*/
        private void txt_URL_TextChanged(object sender, EventArgs e)
        {
            // Counted in code page 932 (Shift_JIS), not UTF-8, and only for the typed part of the
            // URL, without the chosen prefix. A full-width character counts 2 bytes here.
            lbl_URLByteCount.Text =
                Convert.ToString(System.Text.Encoding.GetEncoding(932).GetByteCount(txt_URL.Text));

        }

        /*--------------*/
        /*  txt_TextData_DoubleClick   */
        /*--------------*/
        private void txt_TextData_DoubleClick(object sender, EventArgs e)
        {
            txt_TextData.SelectAll();
        }

        /*--------------*/
        /*  txt_URL_DoubleClick   */
        /*--------------*/
        private void txt_URL_DoubleClick(object sender, EventArgs e)
        {
            txt_URL.SelectAll();
        }

        /*-----------------*/
        /*  bt_OK_Click イベント   */
        /*-----------------*/
        private void bt_OK_Click(object sender, EventArgs e)
        {
            string url = "";

            // Rejected before any URL checks; returning without setting DialogResult keeps the
            // dialog open.
            if (TargetTag == NDEF_TargetTag.MydMove)
            {
                MessageBox.Show("my-d moveへのエンコード機能は未実装です。", 
                    "利用不可",
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning, 
                    MessageBoxDefaultButton.Button1);
                return;
            }

            switch (Abbreviation)
            {
                case NDEF_Abbreviation.Hex01:
                    url += "http://www.";
                    break;
                case NDEF_Abbreviation.Hex02:
                    url += "https://www.";
                    break;
                case NDEF_Abbreviation.Hex03:
                    url += "http://";
                    break;
                case NDEF_Abbreviation.Hex04:
                    url += "https://";
                    break;
                default :
                    break;
            }

            // Only the combined string is trimmed. The ASCII test below reads the untrimmed text
            // box.
            url += URL.Trim();

            /* ここより独自チェック処理 */
            Regex reg = new Regex( @"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?" );
            Match mt = reg.Match(url);
 
            // On failure only a warning is shown, and the dialog stays open for correction.
            if (!mt.Success)
            {
                MessageBox.Show("URLの入力が正しくありません。", 
                    "不正な入力値",
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning, 
                    MessageBoxDefaultButton.Button1);
            }
            else
            {
                try
                {
                    // The exception fallback makes any non-ASCII character in the typed URL throw.
                    // The byte count itself is discarded, so the call serves only as a test. The
                    // prefix strings are plain ASCII and need no check.
                    Encoding.GetEncoding("us-ascii", EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback).GetByteCount(txt_URL.Text);
                }
                catch
                {
                    MessageBox.Show("URLの入力が正しくありません。", 
                        "不正な入力値",
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning, 
                        MessageBoxDefaultButton.Button1);
                    return;
                }

                // Setting DialogResult closes the modal dialog with OK, after which the caller
                // reads ctrlDATA.
                this.DialogResult = DialogResult.OK;
            }
        }

        /*--------------*/
        /*  NDEFDlgSPWrite_Shown   */
        /*--------------*/
        private void NDEFDlgSPWrite_Shown(object sender, EventArgs e)
        {
            /* Targetタグが選択されていないなら、タグ選択コンボボックスを隠す */
            if (p_ctrlDATA.TargetTag == NDEF_TargetTag.Type3)
            {
                // Shown fires after the caller has set ctrlDATA, so visibility follows the tag
                // passed in rather than the InitializeDialog default.
                lbl_TargetTagTitle.Visible = false;
                cmb_TargetTag.Visible = false;
            }
            else
            {
                lbl_TargetTagTitle.Visible = true;
                cmb_TargetTag.Visible = true;
            }
        }
    }
}
