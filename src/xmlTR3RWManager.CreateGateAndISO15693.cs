/*
 * Writes groups of reader and gate settings into an XML document through a caller-supplied
 * XmlWriter. The groups are gate action mode, buzzer/lamp/LED/relay output, count reading, count
 * writing, sound and lamp control, ISO15693 through-command, and two NXP password commands. Each
 * method only reads its own settings field of the class and turns enum values into fixed numeric
 * code strings and numbers into text. Before each value element it writes XML comments that give
 * the setting's meaning and list the codes. Every method opens one wrapper element and closes it
 * before it returns, so the writer ends at the depth where it started and the caller can write the
 * groups one after another as siblings.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using TR3NET2008Lib;
using RF_CommonLib;

namespace TR3RWManager
{
    partial class xmlTR3RWManager
    {
    //====================================================================
    //メソッド：CreateXml_GateActionModeInfo
    //機能　　：ゲートの動作モードパラメータのXmlファイルを作成する
    //引数　　：xmlWr　XMLライター
    //戻り値　：なし
    //====================================================================
    private void CreateXml_GateActionModeInfo(XmlWriter xmlWr)
    {
      // rStr holds the text of the next element and rStrInfo the text of the next XML comment;
      // both are reused for every entry in the method.
      string rStr = "";
      string rStrInfo = "";

      // This heading comment is written before WriteStartElement, so in the output it comes just
      // before GateActionModeInfo as a sibling, not inside it.
      rStrInfo = "ゲートの動作モードに関する設定";
      xmlWr.WriteComment(rStrInfo);
      xmlWr.WriteStartElement("GateActionModeInfo");
      // The meaning comment and the legend comments for each setting are written before its value
      // element, so anyone reading the file by hand sees the code table directly above the value.
      // XmlWriter.WriteComment rejects text that contains "--" or ends with "-", so any legend
      // text added here has to avoid those.
      rStrInfo = "赤外線センサー入出判断モード";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:入方向のみ";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "2:出方向のみ";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "3:入出方向";
      xmlWr.WriteComment(rStrInfo);
      // Because "0" is set before the switch, an InOutJudgeMode value that matches no case is
      // written as "0", the same code as NONE.
      rStr = "0";
      switch (m_GateActionMode.InOutJudgeMode)
      {
        case TR3NET2008Lib.TR3_InOutJudgeMode.TR3_InOutJudgeMode_NONE: rStr = "0"; break;
        case TR3NET2008Lib.TR3_InOutJudgeMode.TR3_InOutJudgeMode_IN: rStr = "1"; break;
        case TR3NET2008Lib.TR3_InOutJudgeMode.TR3_InOutJudgeMode_OUT: rStr = "2"; break;
        case TR3NET2008Lib.TR3_InOutJudgeMode.TR3_InOutJudgeMode_InOut: rStr = "3"; break;
      }
      // WriteElementString writes a complete element, start tag, text and end tag, so nothing else
      // has to be closed for this setting.
      xmlWr.WriteElementString("InOutJudgeMode", rStr);
      rStrInfo = "赤外線センサー遮蔽方向";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:順方向";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:逆方向";
      xmlWr.WriteComment(rStrInfo);
      // The mapping has two ways only: InfraredDirection_OFF gives "0" and any other value gives
      // "1". The "0" assigned first is always overwritten by one of the branches.
      rStr = "0";
      if (m_GateActionMode.InfraredDirection == TR3NET2008Lib.TR3_InfraredDirection.TR3_InfraredDirection_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("InfraredDirection", rStr);
      rStrInfo = "ノーリードエラーレスポンス設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      // The OFF/ON flags here and below use the same test, so only TR3_OFFON_OFF produces "0" and
      // every other value of the field produces "1".
      rStr = "0";
      if (m_GateActionMode.NoReadErrResponse == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("NoReadErrResponse", rStr);
      rStrInfo = "焦電センサー設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_GateActionMode.XSensorMode == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("XSensorMode", rStr);
      rStrInfo = "EASモード設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_GateActionMode.EASMode == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("EASMode", rStr);
      rStrInfo = "無音モード設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_GateActionMode.SilentMode == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("SilentMode", rStr);
      // Closes GateActionModeInfo. There is one WriteEndElement for each WriteStartElement, which
      // returns the writer to the depth it had on entry.
      xmlWr.WriteEndElement();
    }
    //====================================================================
    //メソッド：CreateXml_BuzzerLampLEDRerayInfo
    //機能　　：ブザー／ランプ／LED／リレー制御パラメータのXmlファイルを作成する
    //引数　　：xmlWr　XMLライター
    //戻り値　：なし
    //====================================================================
    private void CreateXml_BuzzerLampLEDRerayInfo(XmlWriter xmlWr)
    {
      string rStr = "";
      string rStrInfo = "";

      // The heading comment again goes in front of the wrapper element, so it sits at the caller's
      // level in the document.
      rStrInfo = "ブザー／ランプ／LED／リレーの制御に関する設定";
      xmlWr.WriteComment(rStrInfo);
      xmlWr.WriteStartElement("BuzzerLampLEDRerayInfo");
      rStrInfo = "入側のブザー（音声）出力";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      // Each of the fourteen output flags in this group goes through the same two-way mapping:
      // TR3_OFFON_OFF gives "0", anything else gives "1". The element names are the field names,
      // so a reader of this XML can match each element to its field by name.
      rStr = "0";
      if (m_BuzzerLampLEDReray.INSound == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("INSound", rStr);
      rStrInfo = "出側のブザー（音声）出力";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.OUTSound == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("OUTSound", rStr);
      rStrInfo = "エラー時のブザー（音声）出力";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.ERRSound == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("ERRSound", rStr);
      rStrInfo = "メインアンテナのランプ点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.MainAntLamp == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("MainAntLamp", rStr);
      rStrInfo = "サブアンテナ1のランプ点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.SubAnt1Lamp == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("SubAnt1Lamp", rStr);
      rStrInfo = "サブアンテナ2のランプ点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.SubAnt2Lamp == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("SubAnt2Lamp", rStr);
      rStrInfo = "サブアンテナ3のランプ点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.SubAnt3Lamp == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("SubAnt3Lamp", rStr);
      rStrInfo = "入側のパネルLED点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.INPanelLED == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("INPanelLED", rStr);
      rStrInfo = "出側のパネルLED点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.OUTPanelLED == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("OUTPanelLED", rStr);
      rStrInfo = "エラー時のパネルLED点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.ERRPanelLED == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("ERRPanelLED", rStr);
      rStrInfo = "外部リレー出力LED点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.ExternalRerayLED == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("ExternalRerayLED", rStr);
      rStrInfo = "キャリア出力LED点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.CarrierLED == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("CarrierLED", rStr);
      // The three external relay outputs are written in order OUT1, OUT2, OUT3, each with its own
      // meaning comment and OFF/ON legend.
      rStrInfo = "外部リレー出力1（CN7）";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.ExternalRerayOUT1 == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("ExternalRerayOUT1", rStr);
      rStrInfo = "外部リレー出力2（CN8）";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.ExternalRerayOUT2 == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("ExternalRerayOUT2", rStr);
      rStrInfo = "外部リレー出力3（CN9）";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:OFF";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ON";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_BuzzerLampLEDReray.ExternalRerayOUT3 == TR3NET2008Lib.TR3_OFFON.TR3_OFFON_OFF)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("ExternalRerayOUT3", rStr);
      // Closes BuzzerLampLEDRerayInfo after the last relay output, so every flag element ends up
      // inside that single wrapper.
      xmlWr.WriteEndElement();
    }
    //====================================================================
    //メソッド：CreateXml_GateReadCountInfo
    //機能　　：カウント値の読み取りパラメータのXmlファイルを作成する
    //引数　　：xmlWr　XMLライター
    //戻り値　：なし
    //====================================================================
    private void CreateXml_GateReadCountInfo(XmlWriter xmlWr)
    {
      string rStr = "";
      string rStrInfo = "";

      rStrInfo = "カウント値の読み取りに関する設定";
      xmlWr.WriteComment(rStrInfo);
      xmlWr.WriteStartElement("GateReadCountInfo");
      rStrInfo = "カウント値の読み取り方式";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:現在のEEPROM設定値";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:指定時間毎の読み取り";
      xmlWr.WriteComment(rStrInfo);
      // Only ReadCountMode_EEPROM maps to "0"; every other mode value is written as "1", the
      // timed-reading code given in the legend.
      rStr = "0";
      if (m_GateReadCount.ReadCountMode == TR3NET2008Lib.TR3_ReadCountMode.TR3_ReadCountMode_EEPROM)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("ReadCountMode", rStr);
      rStrInfo = "カウント値の読み取り間隔";
      xmlWr.WriteComment(rStrInfo);
      // ReadInterval is always written, whatever the mode, so the element appears even when the
      // mode code is "0". The value is converted with Convert.ToString, not mapped to a code.
      rStr = Convert.ToString(m_GateReadCount.ReadInterval);
      xmlWr.WriteElementString("ReadInterval", rStr);
      // Closes GateReadCountInfo, which therefore holds exactly two elements, ReadCountMode and
      // ReadInterval.
      xmlWr.WriteEndElement();
    }
    //====================================================================
    //メソッド：CreateXml_GateWriteCountInfo
    //機能　　：カウント値の書き込みパラメータのXmlファイルを作成する
    //引数　　：xmlWr　XMLライター
    //戻り値　：なし
    //====================================================================
    private void CreateXml_GateWriteCountInfo(XmlWriter xmlWr)
    {
      string rStr = "";
      string rStrInfo = "";

      rStrInfo = "カウント値の書き込みに関する設定";
      xmlWr.WriteComment(rStrInfo);
      // GateWriteCountInfo holds twelve plain numeric elements. No legend or mapping is needed
      // because each count is written as the text form of its field.
      xmlWr.WriteStartElement("GateWriteCountInfo");
      rStrInfo = "通路1人数カウント（入側）";
      xmlWr.WriteComment(rStrInfo);
      // The six person counts are written first, in and out for passage 1, then passage 2, then
      // passage 3.
      rStr = Convert.ToString(m_GateWriteCount.Passage1INCount);
      xmlWr.WriteElementString("Passage1INCount", rStr);
      rStrInfo = "通路1人数カウント（出側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage1OUTCount);
      xmlWr.WriteElementString("Passage1OUTCount", rStr);
      rStrInfo = "通路2人数カウント（入側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage2INCount);
      xmlWr.WriteElementString("Passage2INCount", rStr);
      rStrInfo = "通路2人数カウント（出側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage2OUTCount);
      xmlWr.WriteElementString("Passage2OUTCount", rStr);
      rStrInfo = "通路3人数カウント（入側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage3INCount);
      xmlWr.WriteElementString("Passage3INCount", rStr);
      rStrInfo = "通路3人数カウント（出側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage3OUTCount);
      xmlWr.WriteElementString("Passage3OUTCount", rStr);

      // The six tag-read counts follow the person counts in the same passage and direction order,
      // so the element order in the file is fixed by these calls.
      rStrInfo = "通路1タグ読み取りカウント（入側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage1INTagCount);
      xmlWr.WriteElementString("Passage1INTagCount", rStr);
      rStrInfo = "通路1タグ読み取りカウント（出側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage1OUTTagCount);
      xmlWr.WriteElementString("Passage1OUTTagCount", rStr);
      rStrInfo = "通路2タグ読み取りカウント（入側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage2INTagCount);
      xmlWr.WriteElementString("Passage2INTagCount", rStr);
      rStrInfo = "通路2タグ読み取りカウント（出側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage2OUTTagCount);
      xmlWr.WriteElementString("Passage2OUTTagCount", rStr);
      rStrInfo = "通路3タグ読み取りカウント（入側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage3INTagCount);
      xmlWr.WriteElementString("Passage3INTagCount", rStr);
      rStrInfo = "通路3タグ読み取りカウント（出側）";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_GateWriteCount.Passage3OUTTagCount);
      xmlWr.WriteElementString("Passage3OUTTagCount", rStr);
      // Closes GateWriteCountInfo after the twelfth count.
      xmlWr.WriteEndElement();
    }
    //====================================================================
    //メソッド：CreateXml_SoundLampInfo
    //機能　　：音声＆ランプの制御パラメータのXmlファイルを作成する
    //引数　　：xmlWr　XMLライター
    //戻り値　：なし
    //====================================================================
    private void CreateXml_SoundLampInfo(XmlWriter xmlWr)
    {
      string rStr = "";
      string rStrInfo = "";

      rStrInfo = "音声＆ランプの制御に関する設定";
      xmlWr.WriteComment(rStrInfo);
      xmlWr.WriteStartElement("SoundLampInfo");
      rStrInfo = "音の選択に関する設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:制御しない";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ブザー";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "2:音声";
      xmlWr.WriteComment(rStrInfo);
      // With "0" set before the switch, a SelectSoundType value that matches none of the three
      // cases is written as "0", the same code as UNCONTROL.
      rStr = "0";
      switch (m_SoundLamp.SelectSoundType)
      {
        case TR3_SelectSoundType.TR3_SelectSoundType_UNCONTROL: rStr = "0"; break;
        case TR3_SelectSoundType.TR3_SelectSoundType_BUZZER: rStr = "1"; break;
        case TR3_SelectSoundType.TR3_SelectSoundType_VOICE: rStr = "2"; break;
      }
      xmlWr.WriteElementString("SelectSoundType", rStr);
      rStrInfo = "音量の制御に関する設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:無効";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:有効";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      // CtrlVolume and CtrlAlarmTime use the Disable/Enable enum: only TR3_DisableEnable_Disable
      // gives "0" and any other value gives "1".
      if (m_SoundLamp.CtrlVolume == TR3NET2008Lib.TR3_DisableEnable.TR3_DisableEnable_Disable)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("CtrlVolume", rStr);
      rStrInfo = "鳴動／点灯時間制御に関する設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:無効";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:有効";
      xmlWr.WriteComment(rStrInfo);
      rStr = "0";
      if (m_SoundLamp.CtrlAlarmTime == TR3NET2008Lib.TR3_DisableEnable.TR3_DisableEnable_Disable)
        rStr = "0";
      else
        rStr = "1";
      xmlWr.WriteElementString("CtrlAlarmTime", rStr);
      // This meaning comment and the four legend lines that follow it go in front of the
      // BuzzerType element written after the switch.
      rStrInfo = "鳴動／点灯時間制御に関する設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:ピー";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:ピッピッピッピ";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "2:ピピピピピピピ";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "3:ピーピピピー";
      xmlWr.WriteComment(rStrInfo);
      // BuzzerType maps by position: Normal 0, TimeOut 1, Warning 2, PickUp 3. An unmatched value
      // falls back to the preset "0".
      rStr = "0";
      switch (m_SoundLamp.BuzzerType)
      {
        case TR3_GateBuzzerType.TR3_GateBuzzerType_Normal: rStr = "0"; break;
        case TR3_GateBuzzerType.TR3_GateBuzzerType_TimeOut: rStr = "1"; break;
        case TR3_GateBuzzerType.TR3_GateBuzzerType_Warning: rStr = "2"; break;
        case TR3_GateBuzzerType.TR3_GateBuzzerType_PickUp: rStr = "3"; break;
      }
      xmlWr.WriteElementString("BuzzerType", rStr);
      rStrInfo = "ゲートの音声種別に関する設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:おはようございます。";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:お疲れ様でした。";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "2:いってらっしゃい。";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "3:おかえりなさい。";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "4:ピンポンパンポン（音階：右上がり）";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "5:ピンポンパンポン（音階：右下がり）";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "6:ウー";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "7:ピンポンパンポン（音階：右上がり後右下がり）";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "8:カウンタまでお戻り下さい。";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "9:不正持出です。カウンタまでお戻り下さい。";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "10:カード読み取りエラーです。";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "11:ここから先は立ち入り禁止です。";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "12:ピー";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "13:ピッピッピッピ";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "14:ピピピピピピピ";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "15:ピーピピピー";
      xmlWr.WriteComment(rStrInfo);
      // VoiceType maps its sixteen cases to the codes "0" through "15" in the order of the legend
      // comments above. For example, TR3_GateVoiceType_ReadErr is written as "10". A value outside
      // the listed cases keeps the preset "0".
      rStr = "0";
      switch (m_SoundLamp.VoiceType)
      {
        case TR3_GateVoiceType.TR3_GateVoiceType_Ohayou: rStr = "0"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Otsukaresamadeshita: rStr = "1"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Ittera: rStr = "2"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Okaeri: rStr = "3"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_PinponPanpon0: rStr = "4"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_PinponPanpon1: rStr = "5"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Wu: rStr = "6"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_PinponPanpon2: rStr = "7"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Aratamete: rStr = "8"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Huseiji: rStr = "9"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_ReadErr: rStr = "10"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Irikinshi: rStr = "11"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_SystemError: rStr = "12"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Pi1: rStr = "13"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Pi4: rStr = "14"; break;
        case TR3_GateVoiceType.TR3_GateVoiceType_Pi3: rStr = "15"; break;
      }
      xmlWr.WriteElementString("VoiceType", rStr);
      rStrInfo = "音量";
      xmlWr.WriteComment(rStrInfo);
      // Volume is written as the text form of the field's value, with no range check in this
      // method.
      rStr = Convert.ToString(m_SoundLamp.Volume);
      xmlWr.WriteElementString("Volume", rStr);
      rStrInfo = "ゲートのランプ種別に関する設定";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:消灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:点滅";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "2:点灯";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "3:フラッシング";
      xmlWr.WriteComment(rStrInfo);
      // LampType uses the same preset-then-switch pattern: Clear 0, FadeInOut 1, On 2, Flushing 3,
      // with "0" for any value not listed.
      rStr = "0";
      switch (m_SoundLamp.LampType)
      {
        case TR3_GateLampType.TR3_GateLampType_Clear: rStr = "0"; break;
        case TR3_GateLampType.TR3_GateLampType_FadeInOut: rStr = "1"; break;
        case TR3_GateLampType.TR3_GateLampType_On: rStr = "2"; break;
        case TR3_GateLampType.TR3_GateLampType_Flushing: rStr = "3"; break;
      }
      xmlWr.WriteElementString("LampType", rStr);
      rStrInfo = "音声／ランプ制御時間に関する設定";
      xmlWr.WriteComment(rStrInfo);
      // SoundLampTime is written as the text form of the field's value, like Volume.
      rStr = Convert.ToString(m_SoundLamp.SoundLampTime);
      xmlWr.WriteElementString("SoundLampTime", rStr);
      // Closes SoundLampInfo after SoundLampTime, the last of its eight elements.
      xmlWr.WriteEndElement();
    }
    //====================================================================
    //メソッド：CreateXml_ISO15693ThroughCmdInfo
    //機能　　：ISO15693スルーコマンドパラメータのXmlファイルを作成する
    //引数　　：xmlWr　XMLライター
    //戻り値　：なし
    //====================================================================
    private void CreateXml_ISO15693ThroughCmdInfo(XmlWriter xmlWr)
    {
      string rStr = "";
      string rStrInfo = "";

			rStrInfo = "ISO15693スルーコマンドに関する設定";
      xmlWr.WriteComment(rStrInfo);
      xmlWr.WriteStartElement("ISO15693ThroughCmdInfo");
      rStrInfo = "ISO15693スルーコマンドのコマンド種別";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "0:コマンド送信のみ";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "1:リード系コマンド";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "2:ライト系コマンド";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "3:Fastリード系コマンド";
      xmlWr.WriteComment(rStrInfo);
      rStrInfo = "4:Fastライト系コマンド";
      xmlWr.WriteComment(rStrInfo);
      // DirectType codes run from "0" for SendCommand to "4" for WriteSystem_Fast. The preset "0"
      // also covers any value that matches no case.
      rStr = "0";
      switch (m_ISO15693ThroughCmd.DirectType)
      {
        case ISO15693DirectType.ISO15693DirectType_SendCommand: rStr = "0"; break;
        case ISO15693DirectType.ISO15693DirectType_ReadSystem: rStr = "1"; break;
        case ISO15693DirectType.ISO15693DirectType_WriteSystem: rStr = "2"; break;
        case ISO15693DirectType.ISO15693DirectType_ReadSystem_Fast: rStr = "3"; break;
        case ISO15693DirectType.ISO15693DirectType_WriteSystem_Fast: rStr = "4"; break;
      }
      xmlWr.WriteElementString("DirectType", rStr);
      rStrInfo = "受信データのデータ長";
      xmlWr.WriteComment(rStrInfo);
      // Resplen is written as the text form of the field's value.
      rStr = Convert.ToString(m_ISO15693ThroughCmd.Resplen);
      xmlWr.WriteElementString("Resplen", rStr);
			rStrInfo = "ISO15693スルーコマンドオプション";
			xmlWr.WriteComment(rStrInfo);
			// DirectOption is a child element inside ISO15693ThroughCmdInfo. Its flag elements go
			// inside it until the WriteEndElement that follows the Option flag.
			xmlWr.WriteStartElement("DirectOption");
			rStrInfo = "VICCが使用するサブキャリア";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "0:シングルサブキャリア";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "1:デュアルサブキャリア";
			xmlWr.WriteComment(rStrInfo);
			// Each option flag maps its "none" member to "0" and any other value to "1". For
			// Sub_carrier the "0" member is Sub_carrier_flag_Single.
			rStr = "0";
			if (m_ISO15693ThroughCmd.DirectOption.Sub_carrier == TR3NET2008Lib.Sub_carrier_flag.Sub_carrier_flag_Single)
				rStr = "0";
			else
				rStr = "1";
			xmlWr.WriteElementString("Sub_carrier", rStr);
			rStrInfo = "Inventoryフラグ";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "0:None";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "1:Set";
			xmlWr.WriteComment(rStrInfo);
			rStr = "0";
			if (m_ISO15693ThroughCmd.DirectOption.Inventory == TR3NET2008Lib.Inventory_flag.Inventory_flag_None)
				rStr = "0";
			else
				rStr = "1";
			xmlWr.WriteElementString("Inventory", rStr);
			rStrInfo = "プロトコル形式の拡張有無";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "0:None";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "1:Set";
			xmlWr.WriteComment(rStrInfo);
			rStr = "0";
			if (m_ISO15693ThroughCmd.DirectOption.ProtocolExtension == TR3NET2008Lib.ProtocolExtension_flag.ProtocolExtension_flag_None)
				rStr = "0";
			else
				rStr = "1";
			xmlWr.WriteElementString("ProtocolExtension", rStr);
			rStrInfo = "Selectフラグ";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "0:None";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "1:Set";
			xmlWr.WriteComment(rStrInfo);
			rStr = "0";
			if (m_ISO15693ThroughCmd.DirectOption.Select == TR3NET2008Lib.Select_flag.Select_flag_None)
				rStr = "0";
			else
				rStr = "1";
			xmlWr.WriteElementString("Select", rStr);
			rStrInfo = "Addressフラグ";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "0:None";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "1:Set";
			xmlWr.WriteComment(rStrInfo);
			rStr = "0";
			if (m_ISO15693ThroughCmd.DirectOption.Address == TR3NET2008Lib.Address_flag.Address_flag_None)
				rStr = "0";
			else
				rStr = "1";
			xmlWr.WriteElementString("Address", rStr);
			rStrInfo = "AFIフラグ";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "0:None";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "1:Set";
			xmlWr.WriteComment(rStrInfo);
			rStr = "0";
			if (m_ISO15693ThroughCmd.DirectOption.AFI == TR3NET2008Lib.AFI_flag.AFI_flag_None)
				rStr = "0";
			else
				rStr = "1";
			xmlWr.WriteElementString("AFI", rStr);
			rStrInfo = "Nb_slotsフラグ";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "0:16slot";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "1:1slot";
			xmlWr.WriteComment(rStrInfo);
			rStr = "0";
			// Here "0" stands for Nb_slots_flag_16 and "1" for any other value. The legend pairs 0
			// with 16 slots and 1 with one slot, so the code is not a slot count.
			if (m_ISO15693ThroughCmd.DirectOption.Nb_slots == TR3NET2008Lib.Nb_slots_flag.Nb_slots_flag_16)
				rStr = "0";
			else
				rStr = "1";
			xmlWr.WriteElementString("Nb_slots", rStr);
			rStrInfo = "Optionフラグ";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "0:None";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "1:Set";
			xmlWr.WriteComment(rStrInfo);
			rStr = "0";
			if (m_ISO15693ThroughCmd.DirectOption.Option == TR3NET2008Lib.Option_flag.Option_flag_None)
				rStr = "0";
			else
				rStr = "1";
			xmlWr.WriteElementString("Option", rStr);
			// This WriteEndElement closes DirectOption, not the outer element. SendData is
			// therefore written as a sibling of DirectOption inside ISO15693ThroughCmdInfo.
			xmlWr.WriteEndElement();
			rStrInfo = "RFタグへ送信するコマンド";
			xmlWr.WriteComment(rStrInfo);
			// SendData is copied from the field as a string, with no code mapping. The writer
			// escapes any XML markup characters in it.
			rStr = m_ISO15693ThroughCmd.SendData;
			xmlWr.WriteElementString("SendData", rStr);
			// Closes ISO15693ThroughCmdInfo. If SendData were moved below this call, it would end
			// up outside the group element.
			xmlWr.WriteEndElement();

    }
    //====================================================================
    //メソッド：CreateXml_NXP_SetPasswordInfo
    //機能　　：NXP Set passwordパラメータのXmlファイルを作成する
    //引数　　：xmlWr　XMLライター
    //戻り値　：なし
    //====================================================================
    private void CreateXml_NXP_SetPasswordInfo(XmlWriter xmlWr)
    {
      string rStr = "";
      string rStrInfo = "";

			rStrInfo = "NXP Set passwordパラメータに関する設定";
      xmlWr.WriteComment(rStrInfo);
      xmlWr.WriteStartElement("NXP_SetPasswordInfo");
			rStrInfo = "Random Number";
			xmlWr.WriteComment(rStrInfo);
			// RandomNumber is a string field and is written as it is, without conversion.
			rStr = m_NXP_SetPassword.RandomNumber;
			xmlWr.WriteElementString("RandomNumber", rStr);
			rStrInfo = "Password Identifier";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "01:Read";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "02:Write";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "04:Privacy";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "08:Destroy";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "10:EAS";
			xmlWr.WriteComment(rStrInfo);
			// PassID is written as a two-character text code, "01", "02", "04", "08" or "10", with
			// the leading zero kept. Code that reads it back has to compare these exact strings,
			// not numbers. A value that matches no case keeps the preset "01", the Read code.
			rStr = "01";
			switch (m_NXP_SetPassword.PassID)
			{
				case NXP_PassID.NXP_PassID_PWD_READ: rStr = "01"; break;
				case NXP_PassID.NXP_PassID_PWD_WRITE: rStr = "02"; break;
				case NXP_PassID.NXP_PassID_PWD_PRIVACY: rStr = "04"; break;
				case NXP_PassID.NXP_PassID_PWD_DESTROY: rStr = "08"; break;
				case NXP_PassID.NXP_PassID_PWD_EAS: rStr = "10"; break;
			}
			xmlWr.WriteElementString("PassID", rStr);
      rStrInfo = "PSW01";
      xmlWr.WriteComment(rStrInfo);
      // The four PSW fields go through Convert.ToString in order PSW01 to PSW04, so each element
      // holds the default text form of its field's value.
      rStr = Convert.ToString(m_NXP_SetPassword.PSW01);
      xmlWr.WriteElementString("PSW01", rStr);
      rStrInfo = "PSW02";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_NXP_SetPassword.PSW02);
      xmlWr.WriteElementString("PSW02", rStr);
      rStrInfo = "PSW03";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_NXP_SetPassword.PSW03);
      xmlWr.WriteElementString("PSW03", rStr);
      rStrInfo = "PSW04";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_NXP_SetPassword.PSW04);
      xmlWr.WriteElementString("PSW04", rStr);
      // Closes NXP_SetPasswordInfo, which holds RandomNumber, PassID and the four PSW elements.
      xmlWr.WriteEndElement();
    }
    //====================================================================
    //メソッド：CreateXml_NXP_WritePasswordInfo
    //機能　　：NXP Write passwordパラメータのXmlファイルを作成する
    //引数　　：xmlWr　XMLライター
    //戻り値　：なし
    //====================================================================
    private void CreateXml_NXP_WritePasswordInfo(XmlWriter xmlWr)
    {
      string rStr = "";
      string rStrInfo = "";

      rStrInfo = "NXP Write passwordパラメータに関する設定";
      xmlWr.WriteComment(rStrInfo);
      // NXP_WritePasswordInfo has the same layout as the set-password group but no RandomNumber
      // element, and it reads m_NXP_WritePassword.
      xmlWr.WriteStartElement("NXP_WritePasswordInfo");
			rStrInfo = "Password Identifier";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "01:Read";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "02:Write";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "04:Privacy";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "08:Destroy";
			xmlWr.WriteComment(rStrInfo);
			rStrInfo = "10:EAS";
			xmlWr.WriteComment(rStrInfo);
			// Same PassID mapping as the set-password group: two-character codes, with "01"
			// written for any value that matches no case.
			rStr = "01";
			switch (m_NXP_WritePassword.PassID)
			{
				case NXP_PassID.NXP_PassID_PWD_READ: rStr = "01"; break;
				case NXP_PassID.NXP_PassID_PWD_WRITE: rStr = "02"; break;
				case NXP_PassID.NXP_PassID_PWD_PRIVACY: rStr = "04"; break;
				case NXP_PassID.NXP_PassID_PWD_DESTROY: rStr = "08"; break;
				case NXP_PassID.NXP_PassID_PWD_EAS: rStr = "10"; break;
			}
			xmlWr.WriteElementString("PassID", rStr);
      rStrInfo = "PSW01";
      xmlWr.WriteComment(rStrInfo);
      // The PSW values come from m_NXP_WritePassword and are written in order PSW01 to PSW04, like
      // the set-password group.
      rStr = Convert.ToString(m_NXP_WritePassword.PSW01);
      xmlWr.WriteElementString("PSW01", rStr);
      rStrInfo = "PSW02";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_NXP_WritePassword.PSW02);
      xmlWr.WriteElementString("PSW02", rStr);
      rStrInfo = "PSW03";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_NXP_WritePassword.PSW03);
      xmlWr.WriteElementString("PSW03", rStr);
      rStrInfo = "PSW04";
      xmlWr.WriteComment(rStrInfo);
      rStr = Convert.ToString(m_NXP_WritePassword.PSW04);
      xmlWr.WriteElementString("PSW04", rStr);
      // Closes NXP_WritePasswordInfo and leaves the writer at the depth it had when the method was
      // called.
      xmlWr.WriteEndElement();
    }
    
  }
}
