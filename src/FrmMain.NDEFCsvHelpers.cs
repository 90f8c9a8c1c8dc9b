/*
 * Builds NDEF smart-poster byte images for several tag kinds, imports UID and UII name lists from
 * CSV files, and handles some form events (disposal, tab switching, a per-tick receive counter).
 * Each poster builder makes the same records in a list: a text record, a URI record, an optional
 * action record, and last the "Sp" container header. It then writes a tag-specific header, the
 * container header, and the other records in list order. The tag-aware builder sends Type3
 * requests to the plain builder, and the Type V builder takes its capability bytes from the
 * caller. Both CSV imports fill the shared lists taglst and uiilst and set one tab title, which
 * reflects whether the other list is already loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security.Principal;
using RF_CommonLib;
using RF_FileControlLib;
using RF_WinControlLib;
using RF_WinGraphicControlLib;
using TR3NET2008Lib;


namespace TR3RWManager
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the call came from Dispose() rather than the finalizer, so
			// the designer-managed components may still be disposed here; on the finalizer path
			// they are left alone.
			if( disposing )
			{
				if (components != null) 
				{
                    components.Dispose();
				}
			}
			// The base form disposal runs on both paths, so the window handle and the form's own
			// resources are released whether or not components was set.
			base.Dispose( disposing );
		}

        /// <summary> 一覧表示情報タブの変更時の処理 </summary>
        private void tabctrl_Display_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The count caption and value labels only make sense for the grid page, so they are
            // shown on that tab and hidden on every other tab.
            if (tabctrl_Display.SelectedTab == tabpage_Grid)
            {
                lbl_GridCountTitle.Visible = true;
                lbl_GridCount.Visible = true;
            }
            else
            {
                lbl_GridCountTitle.Visible = false;
                lbl_GridCount.Visible = false;
            }
        }

        /// <summary> ISO15693OptionからISO15693DirectOptionへの置き換え </summary>
        private ISO15693DirectOption ISO15693OptionToDirectOption(ISO15693Option param)
        {
            // Each Off/On option is copied into the matching direct flag one by one: an Off source
            // gives Off, and any other value gives On.
            ISO15693DirectOption refOption = new ISO15693DirectOption();

            refOption.Select = (param.SelectTag == RFID_SelectTag.Off) ? Select_flag.Off : Select_flag.On;		//selectフラグ
            refOption.Option = (param.ElseOption == RFID_ElseOption.Off) ? Option_flag.Off : Option_flag.On;	//optionフラグ
            refOption.AFI = (param.AFIOption == RFID_AFIOption.Off) ? AFI_flag.Off : AFI_flag.On;				// AFIフラグ
            refOption.Nb_slots = (param.NBSlot == RFID_NBSlot.Off) ? Nb_slots_flag.Off : Nb_slots_flag.On;		//Nb_slotsフラグ
            // With a UID given, inventory mode is turned off and addressed mode on. Without one,
            // both flags keep the values the new ISO15693DirectOption starts with.
            if (param.UIDOption == RFID_UIDOption.On)	//UIDあり
            {
                refOption.Inventory = Inventory_flag.Off;
                refOption.Address = Address_flag.On;
            }
            else
            {
            }

            return refOption;
        }

        /// <summary> NDEFスマートポスターデータ生成 </summary>
        private byte[] constructNDEFSmartPosterData(string TextData, NDEF_Abbreviation Abbreviation, string URL)
        {
            // buff1 gathers the final image, listNDEF holds each finished record as its own array,
            // and ndefTemp is reused as scratch space for one record at a time.
            List<byte> buff1 = new List<byte>();
            List<byte[]> listNDEF = new List<byte[]>();
            List<byte> ndefTemp = new List<byte>();
            byte[] encoded = null;
            int posLoop1 = 0;
            int posLoop2 = 0;
            int ndefLength = 0;

            ndefTemp.Clear();

            // テキスト部分のレコード
            // [MB/ME/CF/SR/IL/TNF]
            // MB:1 ME:0 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            ndefTemp.Add(0x91);
            // [Type Length]:0x01 固定。タイプが「T」なので
            ndefTemp.Add(0x01);

            // [Payload Length]:ペイロードの長さ
            // UTF8エンコードした文字列長＋３バイト
            // (Statusバイト:1バイト、言語情報 'ja':2バイト の合計3バイト)
            if (TextData != "")
            {
                // For a non-empty text the payload length is the UTF-8 byte count plus 3. For an
                // empty text the else branches write 3, giving a 7-byte record that holds only the
                // status byte and "ja".
                encoded = System.Text.Encoding.UTF8.GetBytes(TextData);
                if (encoded != null)
                {
                    // The length counts UTF-8 bytes, not characters. "abc" gives 3+3=6, and two
                    // kana give 3+6=9. Above 255 the SR bit is cleared (0x91 becomes 0x81) and the
                    // payload length takes four big-endian bytes, as in the Type V builder.
                    ndefLength = 3 + encoded.Length;
                    if (ndefLength > 255)
                    {
                        ndefTemp[0] = 0x81;
                        ndefTemp.Add((byte)((ndefLength >> 24) & 0xff));
                        ndefTemp.Add((byte)((ndefLength >> 16) & 0xff));
                        ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
                    }
                    ndefTemp.Add((byte)(ndefLength & 0xff));
                }
                else
                {
                    // Either way the payload holds at least the status byte and the two language
                    // bytes, so 3 is the smallest length this record can declare.
                    ndefTemp.Add(0x03);
                }
            }
            else
            {
                ndefTemp.Add(0x03);
            }
            // [Type]:タイプ'T'
            ndefTemp.Add(0x54);

            // [Payload]:ペイロード
            // [Status]:ステータス「0x02」固定
            ndefTemp.Add(0x02);
            // [言語情報 'j','a']:言語情報「ja」
            ndefTemp.Add((byte)'j');
            ndefTemp.Add((byte)'a');

            // UTF8エンコードした文字列を追加
            if (encoded != null)
            {
                for (posLoop1 = 0; posLoop1 < encoded.Length; posLoop1++)
                {
                    ndefTemp.Add(encoded[posLoop1]);
                }
            }
            else
            {
            }
            // The text record is stored first in listNDEF. Together with the later records it
            // forms the nested message inside the Sp payload.
            listNDEF.Add(ndefTemp.ToArray());

            // URIレコード
            ndefTemp.Clear();
            // encoded is reset so that an empty URL does not reuse the text bytes in the URI
            // payload below.
            encoded = null;
            // [MB/ME/CF/SR/IL/TNF:0x01]
            // MB:0 ME:0 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            // SRは0でも問題ない。1バイトの文字数になるだけ
            ndefTemp.Add(0x11);

            // [Type Length]
            // TYPEに入る文字列は「U」一文字なので1を設定
            ndefTemp.Add(0x01);

            // [Payload Length]
            // TYPEのエンコードを除いたURLの文字数を設定
            if (URL != "")
            {
                // Encoding.ASCII turns each non-ASCII character into one '?' byte, so the byte
                // count equals the character count. The payload is that count plus one prefix
                // byte: a 10-character URL gives 11 (0x0B), and the record is 15 bytes long.
                encoded = System.Text.Encoding.ASCII.GetBytes(URL);
                if (encoded != null)
                {
                    // This builder writes the URI payload length as one byte in short form only;
                    // only the Type V builder switches this record to the long form.
                    ndefTemp.Add((byte)(1 + encoded.Length));
                }
                else
                {
                    ndefTemp.Add(0x01);
                }
            }
            else
            {
                ndefTemp.Add(0x01);
            }

            // [Type]:タイプ'U'
            ndefTemp.Add(0x55);

            // [Payload]
            // [URI Identifier Code]:URIの先頭に付けられる略称
            ndefTemp.Add((byte)Abbreviation);

            // The URL bytes follow the abbreviation code directly, so the code byte stands for the
            // start of the URI that is left out of the string.
            if (encoded != null)
            {
                for (posLoop1 = 0; posLoop1 < encoded.Length; posLoop1++)
                {
                    ndefTemp.Add(encoded[posLoop1]);
                }
            }
            else
            {
            }
            // The URI record is stored second; an empty URL gives a 5-byte record holding only the
            // abbreviation code.
            listNDEF.Add(ndefTemp.ToArray());

            // Actionレコード
            ndefTemp.Clear();
            // [MB/ME/CF/SR/IL/TNF]
            // MB:0 ME:1 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            ndefTemp.Add(0x51);
            // [Type Length]TYPEは「act」で常に3なので3設定
            ndefTemp.Add(0x03);
            // [Payload Length]:常に1なので1設定
            ndefTemp.Add(0x01);
            // [Type]:常に「ａｃｔ」
            ndefTemp.Add((byte)'a');
            ndefTemp.Add((byte)'c');
            ndefTemp.Add((byte)'t');
            // The single payload byte is 0x00. With the 3-byte "act" type the action record is
            // always 7 bytes long.
            ndefTemp.Add(0x00);
            listNDEF.Add(ndefTemp.ToArray());

            // [Container]
            // [MB/ME/CF/SR/IL/TNF]
            // MB:1 ME:1 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            ndefTemp.Clear();
            // 0xD1 marks the container as both first and last record of the outer message. The
            // long form below swaps it for 0xC1, clearing only the short-record bit.
            ndefTemp.Add(0xD1);
            // [Type Length]TYPEは「Sp」で常に2なので2設定
            ndefTemp.Add(0x02);
            // [Payload Length]:ペイロード長＝レコード長になる
            ndefLength = 0;
            // At this point the sum covers only text, URI and action, because the Sp header is not
            // in the list yet. For "abc" and a 10-character URL: 10+15+7=32, so 0x20 is written.
            // Sums above 255 take the long form (0xC1 and four length bytes).
            for (posLoop1 = 0; posLoop1 < listNDEF.Count; posLoop1++)
            {
                ndefLength += listNDEF[posLoop1].Length;
            }
            if (ndefLength > 255)
            {
                ndefTemp[0] = 0xC1;
                ndefTemp.Add((byte)((ndefLength >> 24) & 0xff));
                ndefTemp.Add((byte)((ndefLength >> 16) & 0xff));
                ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
            }
            // The (byte) cast keeps the low 8 bits, which is the whole length in short form and
            // the last of the four big-endian bytes in long form.
            ndefTemp.Add((byte)(ndefLength));
            // [Type]:常に「Sp」
            ndefTemp.Add((byte)'S');
            ndefTemp.Add((byte)'p');
            listNDEF.Add(ndefTemp.ToArray());

            // メッセージ生成
            ndefTemp.Clear();
            // [TLV Tag]
            ndefTemp.Add(0x10);
            // [TLV Length]
            ndefTemp.Add(0x01);
            // These fixed header bytes come first and the three length bytes follow them; their
            // total length has to match what the checksum call below is given.
            ndefTemp.Add(0x01);
            ndefTemp.Add(0x00);
            ndefTemp.Add(0x0D);
            ndefTemp.Add(0x00);
            ndefTemp.Add(0x00);
            ndefTemp.Add(0x00);
            ndefTemp.Add(0x00);
            ndefTemp.Add(0x00);
            ndefTemp.Add(0x01);
            // TLVL部3バイト目に書き込むblock数を設定
            ndefLength = 0;
            // Unlike the container payload sum, this sum also counts the 5-byte Sp header, since
            // listNDEF now holds four arrays. For "abc" and a 10-character URL, 37 is written as
            // 0x00 0x00 0x25.
            for (posLoop1 = 0; posLoop1 < listNDEF.Count; posLoop1++)
            {
                ndefLength += listNDEF[posLoop1].Length;
            }
            ndefTemp.Add((byte)((ndefLength >> 16) & 0xff));
            ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
            ndefTemp.Add((byte)(ndefLength & 0xff));
            // The checksum is taken over every header byte written so far, passed with start index
            // 0 and the last index. Its high byte and then its low byte are appended, so the
            // header ends at 16 bytes.
            UInt16 checkSum = CalcNDEFCheckSum(ndefTemp.ToArray(), 0, ndefTemp.Count - 1);
            ndefTemp.Add((byte)((checkSum >> 8) & 0xff));
            ndefTemp.Add((byte)(checkSum & 0xff));

            buff1.Clear();
            // The header bytes go into the output first; everything after them is record data
            // counted by the three length bytes.
            for (posLoop1 = 0; posLoop1 < ndefTemp.Count; posLoop1++)
            {
                buff1.Add(ndefTemp[posLoop1]);
            }

            byte[] smartPosterData;
            // The Sp header is the last array in listNDEF but must come first in the output,
            // because its payload is made up of the records that follow it.
            smartPosterData = listNDEF[listNDEF.Count - 1];
            for (posLoop1 = 0; posLoop1 < smartPosterData.Length; posLoop1++)
            {
               buff1.Add(smartPosterData[posLoop1]);
            }

            // The loop stops one short of the end, so the text, URI and action records are copied
            // in build order after the container header, and the Sp header is not written twice.
            for (posLoop1 = 0; posLoop1 < listNDEF.Count - 1; posLoop1++)
            {
               smartPosterData = listNDEF[posLoop1];
               for (posLoop2 = 0; posLoop2 < smartPosterData.Length; posLoop2++)
               {
                  buff1.Add(smartPosterData[posLoop2]);
               }
            }

            return buff1.ToArray();
        }
        
        /// <summary> NDEFスマートポスターデータ生成(ターゲットタグ限定) </summary>
        /// <param name="TargetTag">書き込み先タグ種別</param>
        /// <param name="TextData">テキストデータ</param>
        /// <param name="Abbreviation">URL略称コード</param>
        /// <param name="URL">URLデータ</param>
        /// <returns>NDEFスマートポスターデータ</returns>
        private byte[] constructNDEFSmartPosterData(NDEF_TargetTag TargetTag, string TextData, NDEF_Abbreviation Abbreviation, string URL)
        {
            // Type3 gets the plain builder's image with its checksummed header. Every other target
            // gets a capability header, a length TLV and a 0xFE end byte, built below.
            if ( TargetTag == NDEF_TargetTag.Type3 ) return constructNDEFSmartPosterData(TextData, Abbreviation, URL);
            List<byte> buff1 = new List<byte>();
            List<byte> ndefTemp = new List<byte>();
            List<byte[]> listNDEF = new List<byte[]>();
            byte[] encoded = null;
            int posLoop1 = 0;
            int posLoop2 = 0;
            int ndefLength = 0;

            // テキスト部分のレコード
            ndefTemp.Clear();
            // [MB/ME/CF/SR/IL/TNF]
            // MB:1 ME:0 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            ndefTemp.Add(0x91);
            // [Type Length]:0x01 固定。タイプが「T」なので
            ndefTemp.Add(0x01);

            // [Payload Length]:ペイロードの長さ
            // UTF8エンコードした文字列長＋３バイト
            // (Statusバイト:1バイト、言語情報 'ja':2バイト の合計3バイト)
            if (TextData != "")
            {
                // The text record is built exactly as in the Type3 builder: short form up to a
                // 255-byte payload, long form with header 0x81 above that.
                encoded = System.Text.Encoding.UTF8.GetBytes(TextData);
                if (encoded != null)
                {
                    ndefLength = 3 + encoded.Length;
                    if (ndefLength > 255)
                    {
                        ndefTemp[0] = 0x81;
                        ndefTemp.Add((byte)((ndefLength >> 24) & 0xff));
                        ndefTemp.Add((byte)((ndefLength >> 16) & 0xff));
                        ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
                    }
                    ndefTemp.Add((byte)(ndefLength & 0xff));
                }
                else
                {
                    ndefTemp.Add(0x03);
                }
            }
            else
            {
                ndefTemp.Add(0x03);
            }
            // [Type]:タイプ'T'
            ndefTemp.Add(0x54);

            // [Payload]:ペイロード
            // [Status]:ステータス「0x02」固定
            ndefTemp.Add(0x02);
            // [言語情報 'j','a']:言語情報「ja」
            ndefTemp.Add((byte)'j');
            ndefTemp.Add((byte)'a');

            // UTF8エンコードした文字列を追加
            if (encoded != null)
            {
                for (posLoop1 = 0; posLoop1 < encoded.Length; posLoop1++)
                {
                    ndefTemp.Add(encoded[posLoop1]);
                }
            }
            else
            {
            }
            // The text record is stored at index 0, and the URI record added next will be at index
            // 1, which the Ultralight branch below relies on.
            listNDEF.Add(ndefTemp.ToArray());

            // URIレコード
            ndefTemp.Clear();
            encoded = null;
            // [MB/ME/CF/SR/IL/TNF:0x01]
            // MB:0 ME:0 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            // SRは0でも問題ない。1バイトの文字数になるだけ
            ndefTemp.Add(0x11);

            // [Type Length]
            // TYPEに入る文字列は「U」一文字なので1を設定
            ndefTemp.Add(0x01);

            // [Payload Length]
            // TYPEのエンコードを除いたURLの文字数を設定
            if (URL != "")
            {
                encoded = System.Text.Encoding.ASCII.GetBytes(URL);
                if (encoded != null)
                {
                    // The URI payload length is the ASCII byte count plus one for the abbreviation
                    // code, as in the Type3 builder.
                    ndefTemp.Add((byte)(1 + encoded.Length));
                }
                else
                {
                    ndefTemp.Add(0x01);
                }
            }
            else
            {
                ndefTemp.Add(0x01);
            }

            // [Type]:タイプ'U'
            ndefTemp.Add(0x55);

            // [Payload]
            // [URI Identifier Code]:URIの先頭に付けられる略称
            ndefTemp.Add((byte)Abbreviation);

            if (encoded != null)
            {
                for (posLoop1 = 0; posLoop1 < encoded.Length; posLoop1++)
                {
                    ndefTemp.Add(encoded[posLoop1]);
                }
            }
            else
            {
            }
            listNDEF.Add(ndefTemp.ToArray());

            // Actionレコード
            ndefTemp.Clear();
            // [MB/ME/CF/SR/IL/TNF]
            // MB:0 ME:1 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            ndefTemp.Add(0x51);
            // [Type Length]TYPEは「act」で常に3なので3設定
            ndefTemp.Add(0x03);
            // [Payload Length]:常に1なので1設定
            ndefTemp.Add(0x01);
            // [Type]:常に「ａｃｔ」
            ndefTemp.Add((byte)'a');
            ndefTemp.Add((byte)'c');
            ndefTemp.Add((byte)'t');
            ndefTemp.Add(0x00);
            // On Mifare Ultralight the action record is built in ndefTemp but never stored, so the
            // Sp payload holds only the text and URI records and is 7 bytes shorter.
            if( TargetTag == NDEF_TargetTag.MifareUltralight )
            {
                //Mifare Ultralightは書き込みサイズとの関係から不要データなので１バイトも入れない
                // The URI record then ends the nested message, so its ME bit is set.
                listNDEF[1][0] = 0x51;
            }
            else
            {
                listNDEF.Add(ndefTemp.ToArray());
            }

            // [Container]
            // [MB/ME/CF/SR/IL/TNF]
            // MB:1 ME:1 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            ndefTemp.Clear();
            // The container header is the same as in the Type3 builder. Its payload sum covers two
            // records on Ultralight and three on the other targets.
            ndefTemp.Add(0xD1);
            // [Type Length]TYPEは「Sp」で常に2なので2設定
            ndefTemp.Add(0x02);
            // [Payload Length]:ペイロード長＝レコード長になる
            ndefLength = 0;
            for (posLoop1 = 0; posLoop1 < listNDEF.Count; posLoop1++)
            {
                ndefLength += listNDEF[posLoop1].Length;
            }
            if (ndefLength > 255)
            {
                ndefTemp[0] = 0xC1;
                ndefTemp.Add((byte)((ndefLength >> 24) & 0xff));
                ndefTemp.Add((byte)((ndefLength >> 16) & 0xff));
                ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
            }
            ndefTemp.Add((byte)(ndefLength));
            // [Type]:常に「Sp」
            ndefTemp.Add((byte)'S');
            ndefTemp.Add((byte)'p');
            listNDEF.Add(ndefTemp.ToArray());

            // メッセージ生成
            ndefTemp.Clear();
            // [TLV Tag]
            ndefTemp.Add(0xE1);
            // [TLV Length]
            ndefTemp.Add(0x10);             //TYPE4用メモリサイズ設定
            // The capability header always starts with 0xE1 and 0x10. The third byte depends on
            // the target, and a target with no matching case gets 0x00.
            switch (TargetTag)
            {
                case NDEF_TargetTag.MifareUltralight:
                    ndefTemp.Add(0x06);     //TYPE2用メモリサイズ設定
                    break;
                case NDEF_TargetTag.MydMove:
                    ndefTemp.Add(0x10);     //TYPE4用メモリサイズ設定
                    break;
                case NDEF_TargetTag.NTAG203:
                    ndefTemp.Add(0x12);     //TYPE2用メモリサイズ設定
                    break;
                default:
                    ndefTemp.Add(0x00);     //0:未設定
                    break;
            }
            ndefTemp.Add(0x00);
            // Only MydMove and NTAG203 add five more bytes here. Ultralight and any unlisted
            // target add none, because this switch has no default branch.
            switch( TargetTag )
            {
                case NDEF_TargetTag.MifareUltralight:
                    //Mifare Ultralightは書き込みサイズとの関係から仕様上必要な８バイトのCCファイル内容を格納しない
                    break;
                case NDEF_TargetTag.MydMove:
                    ndefTemp.Add(0x01);
                    ndefTemp.Add(0x03);
                    ndefTemp.Add(0x90);     //NDEF読みだし
                    ndefTemp.Add(0x14);
                    ndefTemp.Add(0x24);
                    break;
                case NDEF_TargetTag.NTAG203:
                    ndefTemp.Add(0x01);
                    ndefTemp.Add(0x03);
                    ndefTemp.Add(0xA0);     //任意にread OK
                    ndefTemp.Add(0x10);
                    ndefTemp.Add(0x44);
                    break;
            }
            // A second five-byte block is added for MydMove only; every other target falls through
            // without adding bytes.
            switch (TargetTag)
            {
                case NDEF_TargetTag.MifareUltralight:
                    //Mifare Ultralightは書き込みサイズとの関係から仕様上必要な４バイトのCCファイル内容を格納しない
                    break;
                case NDEF_TargetTag.MydMove:
                    //MydMoveのみ。NDEF使用時のみの仕様。
                    ndefTemp.Add(0x02);
                    ndefTemp.Add(0x03);
                    ndefTemp.Add(0x93);     //NDEF書き込み
                    ndefTemp.Add(0x05);
                    ndefTemp.Add(0x04);
                    break;
                case NDEF_TargetTag.NTAG203:
                    //NTAG203はデフォルト通りで良いので追記無し
                    break;
            }
            // This 0x03 tag byte opens the TLV whose length comes next and whose value is the Sp
            // header followed by the records.
            ndefTemp.Add(0x03);
            // TLVL部3バイト目に書き込むblock数を設定
            ndefLength = 0;
            // The sum includes the Sp header, so it counts every byte from the Sp header to the
            // end of the last record. Ultralight with "abc" and a 10-character URL gives
            // 10+15+5=30. From 255 on the length takes three bytes, 0xFF and 16 bits big-endian.
            for (posLoop1 = 0; posLoop1 < listNDEF.Count; posLoop1++)
            {
                ndefLength += listNDEF[posLoop1].Length;
            }
            // The switch to three bytes happens at exactly 255, while the Sp header above only
            // switches above 255. A total of 300 is written as 0xFF 0x01 0x2C, and 255 as 0xFF
            // 0x00 0xFF.
            if (ndefLength >= 255)
            {
                ndefTemp.Add(0xff);
                ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
            }
            // In both forms this byte carries the low 8 bits of the length, so it is the whole
            // length in short form and the last byte in long form.
            ndefTemp.Add((byte)((ndefLength) & 0xff));
            buff1.Clear();
            for (posLoop1 = 0; posLoop1 < ndefTemp.Count; posLoop1++)
            {
                buff1.Add(ndefTemp[posLoop1]);
            }

            byte[] smartPosterData;
            // As in the Type3 builder, the Sp header is written first after the TLV length,
            // followed by the other records in build order.
            smartPosterData = listNDEF[listNDEF.Count - 1];
            for (posLoop1 = 0; posLoop1 < smartPosterData.Length; posLoop1++)
            {
                buff1.Add(smartPosterData[posLoop1]);
            }

            for (posLoop1 = 0; posLoop1 < listNDEF.Count - 1; posLoop1++)
            {
                smartPosterData = listNDEF[posLoop1];
                for (posLoop2 = 0; posLoop2 < smartPosterData.Length; posLoop2++)
                {
                    buff1.Add(smartPosterData[posLoop2]);
                }
            }
            //終端データ追加
            buff1.Add(0xFE);
            // The returned image is the header bytes, the TLV length, the container header, the
            // records and the closing 0xFE, with no padding to any block size.
            return buff1.ToArray();
        }

        /// <summary> NDEFスマートポスターデータ生成(TYPEV用) </summary>
        private byte[] constructNDEFSmartPosterDataTypeV(byte[] CCdata, string TextData, NDEF_Abbreviation Abbreviation, string URL)
        {
            List<byte> buff1 = new List<byte>();
            List<byte[]> listNDEF = new List<byte[]>();
            List<byte> ndefTemp = new List<byte>();
            byte[] encoded = null;
            int posLoop1 = 0;
            int posLoop2 = 0;
            int ndefLength = 0;

            ndefTemp.Clear();

            // テキスト部分のレコード
            // [MB/ME/CF/SR/IL/TNF]
            // MB:1 ME:0 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)

            // [Payload Length]:ペイロードの長さ
            // UTF8エンコードした文字列長＋３バイト
            // (Statusバイト:1バイト、言語情報 'ja':2バイト の合計3バイト)
            if (TextData != "")
            {
                // Here each record header is written whole for its size rather than patched
                // afterwards: a text payload above 255 bytes gets 0x81, type length 1 and four
                // big-endian length bytes, and anything else gets 0x91, 1 and one length byte.
                encoded = System.Text.Encoding.UTF8.GetBytes(TextData);
                ndefLength = 3 + encoded.Length;
                if (encoded != null)
                {
                    // For "abc" the length is 6, which fits in one byte, so the header is 0x91
                    // 0x01 0x06 and the record is 10 bytes in total.
                    if (ndefLength > 255)
                    {
                        ndefTemp.Add(0x81);
                        ndefTemp.Add(0x01);
                        ndefTemp.Add((byte)((ndefLength >> 24) & 0xff));
                        ndefTemp.Add((byte)((ndefLength >> 16) & 0xff));
                        ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
                        ndefTemp.Add((byte)(ndefLength & 0xff));
                    }
                    else
                    {
                        ndefTemp.Add(0x91);
                        ndefTemp.Add(0x01);
                        ndefTemp.Add((byte)ndefLength);
                    }
                }
                else
                {
                    ndefTemp.Add(0x91);
                    ndefTemp.Add(0x01);
                    ndefTemp.Add(0x03);
                }
            }
            else
            {
                // An empty text gives the same 7-byte record as in the other builders: payload
                // length 3 with status and "ja" only.
                ndefTemp.Add(0x91);
                ndefTemp.Add(0x01);
                ndefTemp.Add(0x03);
            }
            // [Type]:タイプ'T'
            ndefTemp.Add(0x54);

            // [Payload]:ペイロード
            // [Status]:ステータス「0x02」固定
            ndefTemp.Add(0x02);
            // [言語情報 'j','a']:言語情報「ja」
            ndefTemp.Add((byte)'j');
            ndefTemp.Add((byte)'a');

            // UTF8エンコードした文字列を追加
            if (encoded != null)
            {
                for (posLoop1 = 0; posLoop1 < encoded.Length; posLoop1++)
                {
                    ndefTemp.Add(encoded[posLoop1]);
                }
            }
            else
            {
            }
            listNDEF.Add(ndefTemp.ToArray());

            // URIレコード
            ndefTemp.Clear();
            encoded = null;

            // [Payload Length]
            // TYPEのエンコードを除いたURLの文字数を設定
            if (URL != "")
            {
                // Unlike the other builders, the URI record here can take the long form: above a
                // 255-byte payload its header becomes 0x01, with only the short-record bit
                // cleared, followed by four length bytes.
                encoded = System.Text.Encoding.ASCII.GetBytes(URL);
                ndefLength = 1 + encoded.Length;
                if (encoded != null)
                {
                    if (ndefLength > 255)
                    {
                        ndefTemp.Add(0x01);
                        ndefTemp.Add(0x01);
                        ndefTemp.Add((byte)((ndefLength >> 24) & 0xff));
                        ndefTemp.Add((byte)((ndefLength >> 16) & 0xff));
                        ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
                        ndefTemp.Add((byte)(ndefLength & 0xff));
                    }
                    else
                    {
                        // With a 10-character URL the header is 0x11 0x01 0x0B, and the record
                        // again totals 15 bytes.
                        ndefTemp.Add(0x11);
                        ndefTemp.Add(0x01);
                        ndefTemp.Add((byte)ndefLength);
                    }
                }
                else
                {
                    ndefTemp.Add(0x11);
                    ndefTemp.Add(0x01);
                    ndefTemp.Add(0x01);
                }
            }
            else
            {
                // With an empty URL the payload is just the abbreviation code, so its length is 1.
                ndefTemp.Add(0x11);
                ndefTemp.Add(0x01);
                ndefTemp.Add(0x01);
            }

            // [Type]:タイプ'U'
            ndefTemp.Add(0x55);

            // [Payload]
            // [URI Identifier Code]:URIの先頭に付けられる略称
            ndefTemp.Add((byte)Abbreviation);

            if (encoded != null)
            {
                for (posLoop1 = 0; posLoop1 < encoded.Length; posLoop1++)
                {
                    ndefTemp.Add(encoded[posLoop1]);
                }
            }
            else
            {
            }
            listNDEF.Add(ndefTemp.ToArray());

            // Actionレコード
            ndefTemp.Clear();
            // These are the same seven action bytes as in the other builders, with the "act" type
            // written as its hex codes. This builder always includes the action record.
            ndefTemp.Add(0x51);
            ndefTemp.Add(0x03);
            ndefTemp.Add(0x01);
            ndefTemp.Add(0x61);
            ndefTemp.Add(0x63);
            ndefTemp.Add(0x74);
            ndefTemp.Add(0x00);
            listNDEF.Add(ndefTemp.ToArray());

            // [Container]
            // [MB/ME/CF/SR/IL/TNF]
            // MB:1 ME:1 CF:0 SR:1 IL:0 TNF:0x01(Well Known Type)
            ndefTemp.Clear();
            // [Payload Length]:ペイロード長＝レコード長になる
            ndefLength = 0;
            // This sum covers the text, URI and action records only, since the Sp header is not in
            // the list yet; "abc" with a 10-character URL gives 32.
            for (posLoop1 = 0; posLoop1 < listNDEF.Count; posLoop1++)
            {
                ndefLength += listNDEF[posLoop1].Length;
            }
            // Above 255 the container takes header 0xC1 and four length bytes, 6 bytes before "Sp"
            // instead of 3. The TLV length below counts whichever form is chosen.
            if( ndefLength > 255 )          //notice[NXP-130705]
            {
                ndefTemp.Add(0xc1);
                ndefTemp.Add(0x02);
                ndefTemp.Add((byte)((ndefLength >> 24) & 0xff));
                ndefTemp.Add((byte)((ndefLength >> 16) & 0xff));
                ndefTemp.Add((byte)((ndefLength >> 8) & 0xff));
                ndefTemp.Add((byte)ndefLength);
             }
             else
             {
                ndefTemp.Add(0xD1);
                ndefTemp.Add(0x02);
                ndefTemp.Add((byte)(ndefLength));
             }
            // [Type]:常に「Sp」
            ndefTemp.Add((byte)'S');
            ndefTemp.Add((byte)'p');
            listNDEF.Add(ndefTemp.ToArray());

            // メッセージ生成
            buff1.Clear();
            // The capability bytes are copied unchanged from CCdata. The caller decides their
            // content and length, and nothing here checks them.
            for (posLoop1 = 0; posLoop1 < CCdata.Length; posLoop1++)
            {
                buff1.Add(CCdata[posLoop1]);
            }
            // The 0x03 tag byte follows the capability bytes directly and opens the TLV that holds
            // the whole Sp record.
            buff1.Add(0x03);
            ndefLength = 0;
            for (posLoop1 = 0; posLoop1 < listNDEF.Count; posLoop1++)
            {
                ndefLength += listNDEF[posLoop1].Length;
            }
            // A one-byte length is used only below 255, and 255 itself takes the three-byte form
            // 0xFF, high, low. The "abc" and 10-character URL example totals 32+5=37, written as
            // the single byte 0x25.
            if( ndefLength < 255 )      //notice[NXP-130705]
            {
                buff1.Add((byte)(ndefLength));
            }
            else
            {
                buff1.Add(0xff);
                buff1.Add((byte)((ndefLength >> 8) & 0xff));
                buff1.Add((byte)(ndefLength & 0xff));
            }

            byte[] smartPosterData;
            // The Sp header is emitted ahead of the other records, as in the other builders,
            // because its payload is the records that follow.
            smartPosterData = listNDEF[listNDEF.Count - 1];
            for (posLoop1 = 0; posLoop1 < smartPosterData.Length; posLoop1++)
            {
                buff1.Add(smartPosterData[posLoop1]);
            }

            for (posLoop1 = 0; posLoop1 < listNDEF.Count - 1; posLoop1++)
            {
                smartPosterData = listNDEF[posLoop1];
                for (posLoop2 = 0; posLoop2 < smartPosterData.Length; posLoop2++)
                {
                    buff1.Add(smartPosterData[posLoop2]);
                }
            }

            // 0xFE closes the TLV area after the last record, matching the end byte of the
            // tag-aware builder.
            buff1.Add(0xFE);

            // The output is the CCdata bytes, the TLV tag and length, the container header, the
            // three records and 0xFE, with its length set entirely by the inputs.
            return buff1.ToArray();
        }
        #region csv関連処理

        /// <summary>
        /// CSV取込み処理
        /// </summary>
        private void GetCsv(string filepath)
        {
            string msg = "";
            // fmsg starts as the general format error and is replaced only when a UID fails its
            // check, so the error dialog names the cause that stopped the import.
            string fmsg = "選択したCSVファイルのフォーマットが不正です。\r\nファイルの内容を再確認してください。\r\n";

            byte[] uid = new byte[4];
            bool readflg = true;
            showMsg m_showMsg = new showMsg();
            m_showMsg.VisibleCancel = false;
            m_showMsg.InformationText = "受信データ一覧表示情報 インポート";

            // Without administrator rights nothing at all happens: no file is read, no list
            // changes and no message is shown.
            if (m_WinUserAdmin)	// 管理者で実行時
            {
                // An empty path falls back to TagList.csv in the application's startup folder.
                if (filepath.Length==0)
                {
                    filepath = Application.StartupPath + "\\TagList.csv";
                }
                
                //取込み書式を指定
                m_TagListCSV.DelimitersSetting = RF_FileControlLib.CSVFileController.enum_Delimiters.Comma;		//列の区切りは”,”
                // The CSV reader keeps these settings, so they are applied again before every read
                // rather than relying on an earlier call.
                m_TagListCSV.FieldTypeSetting = Microsoft.VisualBasic.FileIO.FieldType.Delimited;					    //区切りを"区切文字"に設定
                m_TagListCSV.NullStrExclusion = true;											    //空行は読み飛ばす
                m_TagListCSV.TrimWhiteSpaceSetting = true;										    //余分なスペースは削除

                //CSVファイル取込
                if (!m_TagListCSV.ReadCSVFile_TextFieldParser(filepath))
                {
                    MessageBox.Show("CSVファイルが存在しないか\nCSVファイルの読み込みに失敗しました",
                        "読込失敗", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On a read failure the method returns before taglst.Clear, so any list loaded
                    // earlier stays in place.
                    return;
                }

                //取込みデータチェック
                taglst.Clear();
                if (m_TagListCSV.CSVFileRecordCount > 0)
                {
                    m_showMsg.Show();

                    //行数分ループ
                    for (int i = 0; i < m_TagListCSV.CSVFileRecordCount; i++)
                    {
                        //フィールド数が2
                        if (m_TagListCSV.GetCSVFileRecordItemCount(i) == 2)
                        {
                            //タグリストに加える（ｃｓｖの1行を1件として取得）
                            TagList temptag = new TagList();
                            // Spaces are removed from both fields after the reader has trimmed the
                            // ends, so "04 A1 B2 C3" is stored as "04A1B2C3". Rows that do not
                            // have exactly two fields are skipped silently and never counted.
                            temptag.uid = m_TagListCSV.GetCSVFileRecordItem(i, 0).Replace(" ", "");
                            temptag.name = m_TagListCSV.GetCSVFileRecordItem(i, 1).Replace(" ", "");

                            //UIDチェック
                            if (!functionGroup.CheckUIDString(temptag.uid,true))
                            {
                                // A single bad UID throws away every row accepted so far and stops
                                // the loop, so an import either keeps every valid two-field row or
                                // leaves the list empty.
                                taglst.Clear();
                                readflg = false;
                                fmsg = "CSVファイルに含まれるUIDフォーマットが不正です。\r\nファイルの内容を再確認してください。\r\n";
                                break;
                            }

                            taglst.Add(temptag);
                        }
                    }
                }
                m_showMsg.Close();
                m_showMsg = null;

                // readflg stays true unless a UID check failed, so an empty or all-skipped file
                // still reports success with a count of 0.
                if (readflg)
                {
                    msg += "CSVファイル取込み成功";
                    msg += "\r\nファイル名：" + Path.GetFileName(filepath);
                    msg += "\r\n取込み件数：" + taglst.Count.ToString() + "件";
                    MessageBox.Show(msg, "CSVファイル取り込み", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The tab title reports both imports when the UII list already holds entries,
                    // and otherwise only the UID import.
                    if (uiilst.Count > 0)
                    {
                        tabpage_Grid.Text = @"受信データ一覧［UID表示情報/UII表示情報 インポート済］";
                    }
                    else
                    {
                        tabpage_Grid.Text = @"受信データ一覧［UID表示情報 インポート済］";
                    }
                    // Enabling the clear menu item lets the user empty the list that was just
                    // loaded; it is enabled only on a successful import.
                    cMenu_TaglstClear.Enabled = true;
                }
                else
                {
                    MessageBox.Show(fmsg, "エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// CSV取込み処理(UII)
        /// </summary>
        private void GetUIICsv(string filepath)
        {
            string msg = "";
            string fmsg = "選択したCSVファイルのフォーマットが不正です。\r\nファイルの内容を再確認してください。\r\n";

            bool readflg = true;
            showMsg m_showMsg = new showMsg();
            m_showMsg.VisibleCancel = false;
            m_showMsg.InformationText = "受信データ一覧表示情報 インポート(UII)";

            // As in the UID import, nothing runs unless the application is running with
            // administrator rights.
            if (m_WinUserAdmin)	// 管理者で実行時
            {
                // An empty path falls back to TagListUII.csv in the startup folder.
                if (filepath.Length == 0)
                {
                    filepath = Application.StartupPath + "\\TagListUII.csv";
                }

                //取込み書式を指定
                m_UIIListCSV.DelimitersSetting = RF_FileControlLib.CSVFileController.enum_Delimiters.Comma;		//列の区切りは”,”
                m_UIIListCSV.FieldTypeSetting = Microsoft.VisualBasic.FileIO.FieldType.Delimited;					    //区切りを"区切文字"に設定
                m_UIIListCSV.NullStrExclusion = true;											    //空行は読み飛ばす
                m_UIIListCSV.TrimWhiteSpaceSetting = true;										    //余分なスペースは削除

                //CSVファイル取込
                if (!m_UIIListCSV.ReadCSVFile_TextFieldParser(filepath))
                {
                    // A failed read returns before uiilst is cleared, so the earlier UII list
                    // survives.
                    MessageBox.Show("CSVファイルが存在しないか\nCSVファイルの読み込みに失敗しました",
                        "読込失敗", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //取込みデータチェック
                uiilst.Clear();
                if (m_UIIListCSV.CSVFileRecordCount > 0)
                {
                    m_showMsg.Show();

                    //行数分ループ
                    for (int i = 0; i < m_UIIListCSV.CSVFileRecordCount; i++)
                    {
                        //フィールド数が2
                        if (m_UIIListCSV.GetCSVFileRecordItemCount(i) == 2)
                        {
                            //タグリストに加える（ｃｓｖの1行を1件として取得）
                            UIIList temptag = new UIIList();
                            // Spaces are removed from the UII field only. Unlike the UID import,
                            // the name keeps its inner spaces, and no format check is made, so
                            // every two-field row is kept.
                            temptag.uii = m_UIIListCSV.GetCSVFileRecordItem(i, 0).Replace(" ", "");
                            temptag.name = m_UIIListCSV.GetCSVFileRecordItem(i, 1);

                            uiilst.Add(temptag);
                        }
                    }
                }
                m_showMsg.Close();
                m_showMsg = null;

                // Nothing in this method sets readflg to false, so every read that gets this far
                // reports success with the number of two-field rows.
                if (readflg)
                {
                    msg += "CSVファイル取込み成功";
                    msg += "\r\nファイル名：" + Path.GetFileName(filepath);
                    msg += "\r\n取込み件数：" + uiilst.Count.ToString() + "件";
                    MessageBox.Show(msg, "CSVファイル取り込み", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The tab title mirrors the UID import's logic from the other side: it reports
                    // both lists when taglst has entries.
                    if (taglst.Count > 0)
                    {
                        tabpage_Grid.Text = @"受信データ一覧［UID表示情報/UII表示情報 インポート済］";
                    }
                    else
                    {
                        tabpage_Grid.Text = @"受信データ一覧［UII表示情報 インポート済］";
                    }
                    cMenu_UIIlstClear.Enabled = true;
                }
                else
                {
                    MessageBox.Show(fmsg, "エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // requestSpeed stays 0 when nothing arrived since the last tick, so the label then
            // shows 0.
            int localQueueCount = 0;
            int requestSpeed = 0;

            //データ受信数確認
            localQueueCount = m_QueueSpeed.Count;
            //新規にデータを受信した場合のみ
            if (localQueueCount > 0)
            {
                //キュークリア
                lock (m_QueueSpeed)
                {
                    //速度測定用EQCBに送られたコマンドを計測
                    requestSpeed = localQueueCount;
                    // The count read before the lock is the one displayed, and the queue is
                    // emptied so the next tick counts only new arrivals.
                    m_QueueSpeed.Clear();
                }
            }

            // The label shows the number of queued items drained this tick; it is a per-second
            // value only if the timer fires once a second.
            string tempstr = requestSpeed.ToString();
            tempstr += "回／秒";
            // The label text is assigned only when it differs, so an unchanged rate causes no
            // update of the control.
            if (!lbl_RDCount.Text.Equals(tempstr))
            {
                lbl_RDCount.Text = tempstr;
            }
        }
    }
}
