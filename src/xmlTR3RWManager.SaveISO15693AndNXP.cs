/*
 * Copies reader settings held in the class's m_ fields back into an XmlDocument that has already
 * been loaded, with one private method per section under the configuration root. Every method
 * repeats the same steps: it selects a fixed absolute path, and if at least one node matches, it
 * overwrites the text of the first match. Enum settings become fixed numeric strings, through a
 * switch or through a two-way comparison, while other values go through Convert.ToString or are
 * copied as strings. Elements that are absent are skipped and never created, so the document must
 * already hold the element tree, and nothing here writes the document out.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using TR3NET2008Lib;

namespace TR3RWManager
{
	internal partial class xmlTR3RWManager
	{
		#region "儲存 SoundLampInfo"
		/// <summary>
		/// Writes the m_SoundLamp settings into the children of configuration/SoundLampInfo. Each
		/// of the eight elements is handled on its own, so an absent element skips only that one
		/// value.
		/// </summary>
		private void SaveXml_SoundLampInfo(XmlDocument xmlDoc)
	    {
			// Reused for every setting; it always holds the first node matched by the current
			// path.
			XmlNode element;

			//選擇發聲狀態.
            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/SoundLampInfo/SelectSoundType");
            // The count check guards against paths that are absent from the document. When nothing
            // matches, no node is added, so the value is simply not stored.
            if (nodes.Count > 0)
            {
                // Item(0) is the first match in document order; any later element with the same
                // path keeps its old text.
                element = nodes.Item(0);
                // Starts at 0, so nomal and any enum value not listed below both end up as 0. Lamp
                // gives 1 and Buzzer gives 2.
                element.InnerText = "0";
                switch (m_SoundLamp.SelectSoundType)
                {
                    case TR3_SelectSoundType.nomal:
                        break;
                    case TR3_SelectSoundType.Lamp:
                        element.InnerText = "1";
                        break;
                    case TR3_SelectSoundType.Buzzer:
                        element.InnerText = "2";
                        break;
                }
                
                // element is the same object as nodes.Item(0), so the text set above is already in
                // the document. This call passes that node as both the new child and the old child
                // of its parent.
                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//Volume是否可更改.
            nodes = xmlDoc.SelectNodes("configuration/SoundLampInfo/CtrlVolume");
            // Each new query replaces the previous list in nodes, because each earlier list is no
            // longer used once its first match has been written.
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Only Disable maps to 0; Enable and any other value give 1, so the stored text is
                // always 0 or 1.
                element.InnerText = m_SoundLamp.CtrlVolume == TR3_DisableEnable.Disable ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//是否可修改報警時間.
            nodes = xmlDoc.SelectNodes("configuration/SoundLampInfo/CtrlAlarmTime");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Uses the same two-way mapping as CtrlVolume: Disable writes 0 and everything
                // else writes 1.
                element.InnerText = m_SoundLamp.CtrlAlarmTime == TR3_DisableEnable.Disable ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//成功時蜂鳴音聲響方式.
            nodes = xmlDoc.SelectNodes("configuration/SoundLampInfo/BuzzerType");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // NoSound and any value not listed stay 0. Beep1, Beep2 and Beep3 write 1, 2 and
                // 3.
                element.InnerText = "0";
                switch (m_SoundLamp.BuzzerType)
                {
                    case TR3_GateBuzzerType.NoSound:
                        break;
                    case TR3_GateBuzzerType.Beep1:
                        element.InnerText = "1";
                        break;
                    case TR3_GateBuzzerType.Beep2:
                        element.InnerText = "2";
                        break;
                    case TR3_GateBuzzerType.Beep3:
                        element.InnerText = "3";
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//蜂鳴語音聲響方式.
            nodes = xmlDoc.SelectNodes("configuration/SoundLampInfo/VoiceType");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Codes run from 0 to 15. NoSound is 0 and Beep1 to Beep3 are 1 to 3. Each Com_
                // voice and its Stop partner then take consecutive numbers, for example Com_Alarm
                // 4 and Com_Alarm_Stop 5, up to Com_Over 14 and Com_OverStop 15. Values not in the
                // switch keep 0.
                element.InnerText = "0";

                // A member added to this enum needs its own case here; otherwise it is saved as 0
                // and cannot be told apart from NoSound in the document.
                switch (m_SoundLamp.VoiceType)
                {
                    case TR3_GateVoiceType.NoSound:
                        break;
                    case TR3_GateVoiceType.Beep1:
                        element.InnerText = "1";
                        break;
                    case TR3_GateVoiceType.Beep2:
                        element.InnerText = "2";
                        break;
                    case TR3_GateVoiceType.Beep3:
                        element.InnerText = "3";
                        break;

                    case TR3_GateVoiceType.Com_Alarm:
                        element.InnerText = "4";
                        break;
                    case TR3_GateVoiceType.Com_Alarm_Stop:
                        element.InnerText = "5";
                        break;

                    case TR3_GateVoiceType.Com_Best:
                        element.InnerText = "6";
                        break;
                    case TR3_GateVoiceType.Com_BestStop:
                        element.InnerText = "7";
                        break;


                    case TR3_GateVoiceType.Com_Deposit:
                        element.InnerText = "8";
                        break;
                    case TR3_GateVoiceType.Com_DepositStop:
                        element.InnerText = "9";
                        break;

                    case TR3_GateVoiceType.Com_Detecte:
                        element.InnerText = "10";
                        break;
                    case TR3_GateVoiceType.Com_DetecteStop:
                        element.InnerText = "11";
                        break;

                    case TR3_GateVoiceType.Com_Fail:
                        element.InnerText = "12";
                        break;
                    case TR3_GateVoiceType.Com_FailStop:
                        element.InnerText = "13";
                        break;

                    case TR3_GateVoiceType.Com_Over:
                        element.InnerText = "14";
                        break;
                    case TR3_GateVoiceType.Com_OverStop:
                        element.InnerText = "15";
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
            

			//音量
            nodes = xmlDoc.SelectNodes("configuration/SoundLampInfo/Volume");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Volume goes through Convert.ToString with no range check, so whatever the field
                // holds, for example 5, is stored in its plain string form.
                element.InnerText = Convert.ToString(m_SoundLamp.Volume);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//LED聲響方式
            nodes = xmlDoc.SelectNodes("configuration/SoundLampInfo/LampType");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // NoFlash and any value not listed write 0, Flash writes 1, HighFlash 2 and
                // ReadRed 3.
                element.InnerText = "0";

                switch (m_SoundLamp.LampType)
                {
                    case TR3_GateLampType.NoFlash:
                        break;
                    case TR3_GateLampType.Flash:
                        element.InnerText = "1";
                        break;
                    case TR3_GateLampType.HighFlash:
                        element.InnerText = "2";
                        break;
                    case TR3_GateLampType.ReadRed:
                        element.InnerText = "3";
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
            

			//有效發聲時間
            nodes = xmlDoc.SelectNodes("configuration/SoundLampInfo/SoundLampTime");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // SoundLampTime is stored through Convert.ToString without any unit conversion, so
                // the document holds the same number as the field.
                element.InnerText = Convert.ToString(m_SoundLamp.SoundLampTime);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 ISO15693ThroughCmd"
		/// <summary>
		/// Saves m_ISO15693ThroughCmd into configuration/ISO15693ThroughCmdInfo. That covers the
		/// direct type, the response length, seven DirectOption flags nested one level deeper, and
		/// the send data string.
		/// </summary>
		private void SaveXml_ISO15693ThroughCmdInfo(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectType");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Reserved and any value not listed give 0. DirectCommand writes 1, SendEOF 2,
                // DirectCommand_2 3 and SendEOF_2 4, so each _2 variant has its own code and does
                // not share the code of its base form.
                element.InnerText = "0";

                switch (m_ISO15693ThroughCmd.DirectType)
                {
                    case ISO15693DirectType.Reserved:
                        break;
                    case ISO15693DirectType.DirectCommand:
                        element.InnerText = "1";
                        break;
                    case ISO15693DirectType.SendEOF:
                        element.InnerText = "2";
                        break;
                    case ISO15693DirectType.DirectCommand_2:
                        element.InnerText = "3";
                        break;
                    case ISO15693DirectType.SendEOF_2:
                        element.InnerText = "4";
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
            

            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/Resplen");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Resplen is copied in its string form without any bounds check.
                element.InnerText = Convert.ToString(m_ISO15693ThroughCmd.Resplen);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
            

			//"DirectOption
			//要求RF频率响应设置
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectOption/Sub_carrier");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // This element sits under DirectOption, one level below the other settings.
                // one_sub_carrier writes 0 and any other value writes 1.
                element.InnerText = m_ISO15693ThroughCmd.DirectOption.Sub_carrier == Sub_carrier_flag.one_sub_carrier ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
            

			//查询 UID
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectOption/Inventory");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Each DirectOption flag is stored in a separate element rather than packed into
                // one value, and only the No member maps to 0.
                element.InnerText = m_ISO15693ThroughCmd.DirectOption.Inventory == Inventory_flag.No ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//扩展模式设置
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectOption/ProtocolExtension");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = m_ISO15693ThroughCmd.DirectOption.ProtocolExtension == ProtocolExtension_flag.No ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//选择模式设置
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectOption/Select");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = m_ISO15693ThroughCmd.DirectOption.Select == Select_flag.No ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//地址模式设置
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectOption/Address");
            // Address, AFI, Nb_slots and Option all follow the same rule: No writes 0 and anything
            // else writes 1, so each of these elements only ever holds 0 or 1.
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = m_ISO15693ThroughCmd.DirectOption.Address == Address_flag.No ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//AFI 模式设置
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectOption/AFI");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = m_ISO15693ThroughCmd.DirectOption.AFI == AFI_flag.No ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//Nb_Slots 模式设置
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectOption/Nb_slots");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = m_ISO15693ThroughCmd.DirectOption.Nb_slots == Nb_slots_flag.No ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//Option 模式设置
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/DirectOption/Option");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = m_ISO15693ThroughCmd.DirectOption.Option == Option_flag.No ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

			//要发送的数据
            nodes = xmlDoc.SelectNodes("configuration/ISO15693ThroughCmdInfo/SendData");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // SendData is a string copied unchanged. No format is checked or applied here, so
                // it reaches the document exactly as the field holds it.
                element.InnerText = m_ISO15693ThroughCmd.SendData;

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion
		
		#region "儲存 NXP_SetPassword"
		/// <summary>
		/// Saves m_NXP_SetPassword into configuration/NXP_SetPasswordInfo: the random number
		/// string, the password ID code and the four PSW parts.
		/// </summary>
		private void SaveXml_NXP_SetPasswordInfo(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_SetPasswordInfo/RandomNumber");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // RandomNumber is assigned directly as text, with no conversion.
                element.InnerText = m_NXP_SetPassword.RandomNumber;

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_SetPasswordInfo/PassID");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // PassID codes are ID01 01, ID02 02, ID03 04, ID04 08 and ID05 10. ID06 and any
                // value not listed keep the preset 01, so ID06 is stored with the same text as
                // ID01.
                element.InnerText = "01";
                switch (m_NXP_SetPassword.PassID)
                {
                    case NXP_PassID.ID01:
                        break;
                    case NXP_PassID.ID02:
                        element.InnerText = "02";
                        break;
                    case NXP_PassID.ID03:
                        element.InnerText = "04";
                        break;
                    case NXP_PassID.ID04:
                        element.InnerText = "08";
                        break;
                    case NXP_PassID.ID05:
                        element.InnerText = "10";
                        break;
                    case NXP_PassID.ID06:
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_SetPasswordInfo/PSW01");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // PSW01 to PSW04 are each written to their own element through Convert.ToString.
                // An absent element skips only that part.
                element.InnerText = Convert.ToString(m_NXP_SetPassword.PSW01);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_SetPasswordInfo/PSW02");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_SetPassword.PSW02);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_SetPasswordInfo/PSW03");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_SetPassword.PSW03);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_SetPasswordInfo/PSW04");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_SetPassword.PSW04);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 NXP_WritePassword"
		/// <summary>
		/// Saves m_NXP_WritePassword into configuration/NXP_WritePasswordInfo. It matches the
		/// set-password section except that it has no RandomNumber element.
		/// </summary>
		private void SaveXml_NXP_WritePasswordInfo(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_WritePasswordInfo/PassID");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // The PassID table is repeated in the set-password, write-password and
                // lock-password sections, so a change to one must be made in all three to keep
                // them consistent.
                element.InnerText = "01";
                switch (m_NXP_WritePassword.PassID)
                {
                    case NXP_PassID.ID01:
                        break;
                    case NXP_PassID.ID02:
                        element.InnerText = "02";
                        break;
                    case NXP_PassID.ID03:
                        element.InnerText = "04";
                        break;
                    case NXP_PassID.ID04:
                        element.InnerText = "08";
                        break;
                    case NXP_PassID.ID05:
                        element.InnerText = "10";
                        break;
                    case NXP_PassID.ID06:
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_WritePasswordInfo/PSW01");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Each of the four password parts goes to its own element; the parts are not
                // combined or validated.
                element.InnerText = Convert.ToString(m_NXP_WritePassword.PSW01);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_WritePasswordInfo/PSW02");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_WritePassword.PSW02);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_WritePasswordInfo/PSW03");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_WritePassword.PSW03);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_WritePasswordInfo/PSW04");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_WritePassword.PSW04);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 NXP_LockPassword"
		/// <summary>
		/// Saves only the password ID of m_NXP_LockPassword, under
		/// configuration/NXP_LockPasswordInfo.
		/// </summary>
		private void SaveXml_NXP_LockPasswordInfo(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_LockPasswordInfo/PassID");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Uses the same PassID mapping, so ID06 and any value not listed leave 01.
                element.InnerText = "01";
                switch (m_NXP_LockPassword.PassID)
                {
                    case NXP_PassID.ID01:
                        break;
                    case NXP_PassID.ID02:
                        element.InnerText = "02";
                        break;
                    case NXP_PassID.ID03:
                        element.InnerText = "04";
                        break;
                    case NXP_PassID.ID04:
                        element.InnerText = "08";
                        break;
                    case NXP_PassID.ID05:
                        element.InnerText = "10";
                        break;
                    case NXP_PassID.ID06:
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 NXP_ProtectPage"
		/// <summary>
		/// Saves m_NXP_ProtectPage under configuration/NXP_ProtectPageInfo: the page number as a
		/// plain string and the protection status as a two-character code.
		/// </summary>
		private void SaveXml_NXP_ProtectPageInfo(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo/PageNumber");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage.PageNumber);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo/ProtectionStatus");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Status codes are two-character strings: Nomal 00, WritePage_Protect 01,
                // ReadPage_Protect 10 and AllPage_Protect 11. Values not listed keep 00. They are
                // stored as text, so 10 here means the characters 1 and 0.
                element.InnerText = "00";

                switch (m_NXP_ProtectPage.ProtectionStatus)
                {
                    case NXP_ProtectionStatus.Nomal:
                        break;
                    case NXP_ProtectionStatus.WritePage_Protect:
                        element.InnerText = "01";
                        break;
                    case NXP_ProtectionStatus.ReadPage_Protect:
                        element.InnerText = "10";
                        break;
                    case NXP_ProtectionStatus.AllPage_Protect:
                        element.InnerText = "11";
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 NXP_ProtectPage2"
		/// <summary>
		/// Saves m_NXP_ProtectPage2 under configuration/NXP_ProtectPageInfo2. That covers the page
		/// address, the low and high page status, the random number, four read and four write
		/// password parts, and two boolean flags.
		/// </summary>
		private void SaveXml_NXP_ProtectPageInfo2(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/PPAd");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.PPAd);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/PageL_St");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // PageL_St uses the same status table as the single-page section: 00, 01, 10 or
                // 11, with values not listed left at 00.
                element.InnerText = "00";

                switch (m_NXP_ProtectPage2.PageL_St)
                {
                    case NXP_ProtectionStatus.Nomal:
                        break;
                    case NXP_ProtectionStatus.WritePage_Protect:
                        element.InnerText = "01";
                        break;
                    case NXP_ProtectionStatus.ReadPage_Protect:
                        element.InnerText = "10";
                        break;
                    case NXP_ProtectionStatus.AllPage_Protect:
                        element.InnerText = "11";
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/PageH_St");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // PageH_St is mapped by its own switch, separate from the PageL_St one, so both
                // must be edited together if the table changes.
                element.InnerText = "00";

                switch (m_NXP_ProtectPage2.PageH_St)
                {
                    case NXP_ProtectionStatus.Nomal:
                        break;
                    case NXP_ProtectionStatus.WritePage_Protect:
                        element.InnerText = "01";
                        break;
                    case NXP_ProtectionStatus.ReadPage_Protect:
                        element.InnerText = "10";
                        break;
                    case NXP_ProtectionStatus.AllPage_Protect:
                        element.InnerText = "11";
                        break;
                }

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }


            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/RandomNumber");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Copied as a string, like RandomNumber in the set-password section.
                element.InnerText = m_NXP_ProtectPage2.RandomNumber;

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/RDPSW01");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // RDPSW01 to RDPSW04 are written first, then WRPSW01 to WRPSW04. Each is an
                // independent element, so the order affects only the sequence of edits, not the
                // resulting document.
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.RDPSW01);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/RDPSW02");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.RDPSW02);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/RDPSW03");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.RDPSW03);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/RDPSW04");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.RDPSW04);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/WRPSW01");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.WRPSW01);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/WRPSW02");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.WRPSW02);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/WRPSW03");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.WRPSW03);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/WRPSW04");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_ProtectPage2.WRPSW04);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/RDSetExe");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Booleans are stored as 0 for false and 1 for true, not as the text False or
                // True.
                element.InnerText = m_NXP_ProtectPage2.RDSetExe == false ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_ProtectPageInfo2/WRSetExe");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // WRSetExe uses the same 0/1 encoding as RDSetExe, so both flags read back the
                // same way.
                element.InnerText = m_NXP_ProtectPage2.WRSetExe == false ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 NXP_LockPageProtectionCondition"
		/// <summary>
		/// Saves the single page number of m_NXP_LockPageProtectionCondition under its own section.
		/// </summary>
		private void SaveXml_NXP_LockPageProtectionConditionInfo(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_LockPageProtectionConditionInfo/PageNumber");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_LockPageProtectionCondition.PageNumber);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 NXP_WriteEASID"
		/// <summary>
		/// Saves the two EASID parts of m_NXP_WriteEASID, each to its own element, using
		/// Convert.ToString.
		/// </summary>
		private void SaveXml_NXP_WriteEASIDInfo(XmlDocument xmlDoc) 
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_WriteEASIDInfo/EASID01");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_WriteEASID.EASID01);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_WriteEASIDInfo/EASID02");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_WriteEASID.EASID02);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 NXP_InventoryRead"
		/// <summary>
		/// Saves m_NXP_InventoryRead under configuration/NXP_InventoryReadInfo. That covers whether
		/// to read data, the block range, the AFI value and option, the extension option and the
		/// mask length.
		/// </summary>
		private void SaveXml_NXP_InventoryReadInfo(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_InventoryReadInfo/ReadData");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // NotRead writes 0; any other ReadData value writes 1.
                element.InnerText = m_NXP_InventoryRead.ReadData == NXP_ReadData.NotRead ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_InventoryReadInfo/StartBlock");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // StartBlock and ReadBlockLength are stored separately as plain strings. Nothing
                // here relates the two, so values such as 3 and 4 are simply written as 3 and 4.
                element.InnerText = Convert.ToString(m_NXP_InventoryRead.StartBlock);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_InventoryReadInfo/ReadBlockLength");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_InventoryRead.ReadBlockLength);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_InventoryReadInfo/AFI");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // The AFI value itself is written through Convert.ToString, while AFIOption below
                // is reduced to 0 or 1.
                element.InnerText = Convert.ToString(m_NXP_InventoryRead.AFI);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }


            nodes = xmlDoc.SelectNodes("configuration/NXP_InventoryReadInfo/AFIOption");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // AFI_Not_Exi writes 0; every other option writes 1.
                element.InnerText = m_NXP_InventoryRead.AFIOption == RFID_AFIOption.AFI_Not_Exi ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_InventoryReadInfo/ExtOption");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // ExtOption and MaskLength are written through Convert.ToString without a mapping
                // table, unlike the option fields mapped above.
                element.InnerText = Convert.ToString(m_NXP_InventoryRead.ExtOption);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_InventoryReadInfo/MaskLength");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_InventoryRead.MaskLength);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion

		#region "儲存 NXP_EASAlarm"
		/// <summary>
		/// Saves m_NXP_EASAlarm under configuration/NXP_EASAlarmInfo: the option flag, the mask
		/// choice, the mask length and two EASID parts.
		/// </summary>
		private void SaveXml_NXP_EASAlarmInfo(XmlDocument xmlDoc)
	    {
			XmlNode element;

            XmlNodeList nodes = xmlDoc.SelectNodes("configuration/NXP_EASAlarmInfo/Option");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Reuses the Option_flag type from the ISO15693 DirectOption: No writes 0 and
                // anything else writes 1.
                element.InnerText = m_NXP_EASAlarm.Option == Option_flag.No ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_EASAlarmInfo/EASIDMask");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // Mask1 writes 0 and any other mask writes 1.
                element.InnerText = m_NXP_EASAlarm.EASIDMask == NXP_EASIDMask.Mask1 ? "0" : "1";

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_EASAlarmInfo/EASIDMaskLength");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // EASIDMaskLength is written as a plain string and is not checked against the
                // EASID parts below.
                element.InnerText = Convert.ToString(m_NXP_EASAlarm.EASIDMaskLength);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_EASAlarmInfo/EASID01");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                // EASID01 and EASID02 follow the same layout as in the write-EASID section: one
                // element each, filled through Convert.ToString.
                element.InnerText = Convert.ToString(m_NXP_EASAlarm.EASID01);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }

            nodes = xmlDoc.SelectNodes("configuration/NXP_EASAlarmInfo/EASID02");
            if (nodes.Count > 0)
            {
                element = nodes.Item(0);
                element.InnerText = Convert.ToString(m_NXP_EASAlarm.EASID02);

                nodes.Item(0).ParentNode.ReplaceChild(element, nodes.Item(0));
            }
	    }
		#endregion
	}
}
