/*
 * Turns the command picked in cmbCommandList, together with whatever parameter controls were
 * filled for it, into a queued device command when the send button is clicked. radSendByGPRS
 * chooses between two paths. The GPRS path builds a byte payload plus two strings and hands them
 * to addTCPCommand. The SMS path builds string parameters and hands them to addSMSCommand. Each
 * path is a chain of comparisons against localized command strings, so the first match wins and a
 * text that matches nothing does nothing. Bad input stops the send with a message box before
 * anything is queued, and Program.g_intCommandModel switches the geo-fence and extended-function
 * commands between two parameter layouts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DataStructure;
using DotSpatial.Data;
using VALREVIO.SerialPort;
using VALREVIO.Sockets;
using Galvovo;

namespace VALREVIO.Forms
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Click handler for the send button. It reads cmbCommandList.Text and the current contents
        /// of the param text boxes, combos, checkboxes and numeric controls at the moment of the
        /// click. Nothing is cached between clicks, so each click builds one fresh command, or two
        /// for TriggeredAlarms. The method returns nothing and reports every rejection through
        /// Program.MessageBoxShow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void butSendCommand_Click(object sender, EventArgs e)
        {
            // A checked GPRS radio runs the TCP chain below. Otherwise the second else-if chain
            // after this block runs, and the same command names map to SMS command codes. A
            // command name listed in only one chain produces nothing when the other transport is
            // selected, because no branch matches.
            if (radSendByGPRS.Checked)
            {
                if (cmbCommandList.Text == Resources.CommandExpression.TrackOnDemand)
                {
                    // Parameterless GPRS commands pass a zero-length array rather than null as the
                    // payload. The third and fourth arguments are a name string and a value string
                    // given to addTCPCommand alongside the command code, and both may be empty.
                    addTCPCommand(EnumGTVTGPRSCommand.Track_on_Demand, new byte[0], "TrackOnDemand", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetGPRSInterval)
                {
                    // The text must pass ValidateNumber and lie in 0..65535 so that it fits the
                    // two bytes built below. For example, 70000 fails the range test and shows
                    // ParamError. && short-circuits, so Convert.ToInt32 is only reached once
                    // ValidateNumber has accepted the text.
                    if (ClsValidate.ValidateNumber(txtParam1.Text) && Convert.ToInt32(txtParam1.Text) >= 0 && Convert.ToInt32(txtParam1.Text) < 65536)
                    {
                        // Splits the interval into a high byte followed by a low byte. For 300,
                        // 300 / 256 = 1 and 300 % 256 = 44, giving {1, 44}; for 65535 the result
                        // is {255, 255}.
                        byte[] key = new byte[]
                        {
                            (byte)(Convert.ToInt32(txtParam1.Text) / 256),
                            (byte)(Convert.ToInt32(txtParam1.Text) % 256)
                        };
                        addTCPCommand(EnumGTVTGPRSCommand.Track_by_Interval, key, "", "");
                    }
                    else
                    {
                        // Every rejection in this method shows a message box and returns without
                        // queuing anything, so the user can correct the field and click again.
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetIPPortAPN)
                {
                    // The payload starts with two fixed-position bytes: the index chosen in
                    // cmbParam1 and the constant 44. The text fields follow.
                    byte[] key = new byte[2];
                    key[0] = (byte)cmbParam1.SelectedIndex;
                    key[1] = 44;
                    byte[] payload = key;
                    // IP and port each get a trailing comma before encoding, so the fields stay
                    // separated once concatenated. The APN part joins txtParam4, txtParam5 and
                    // txtParam6 with commas and has no trailing comma.
                    byte[] ipBytes = Encoding.ASCII.GetBytes(txtParam2.Text + ",");
                    byte[] portBytes = Encoding.ASCII.GetBytes(txtParam3.Text + ",");
                    byte[] apnBytes = Encoding.ASCII.GetBytes(txtParam4.Text + "," + txtParam5.Text + "," + txtParam6.Text);
                    payload = bytesAdd(bytesAdd(bytesAdd(payload, ipBytes), portBytes), apnBytes);
                    addTCPCommand(EnumGTVTGPRSCommand.ChangeIPPortAPN, payload, "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.Authorization)
                {
                    // Both phone fields are optional. An empty box is skipped, and only a
                    // non-empty one has to pass ValidatePhone. Because valid starts true, two
                    // empty boxes still send.
                    bool valid = true;
                    if (txtParam3.Text.Length > 0)
                    {
                        valid &= ClsValidate.ValidatePhone(txtParam3.Text);
                    }
                    if (txtParam4.Text.Length > 0)
                    {
                        valid &= ClsValidate.ValidatePhone(txtParam4.Text);
                    }
                    if (valid)
                    {
                        // The slot number is one-based: combo index 0 becomes byte 1 and index 2
                        // becomes byte 3.
                        byte[] indexBytes = new byte[]
                        {
                            (byte)(cmbParam2.SelectedIndex + 1)
                        };
                        string phone1 = txtParam3.Text;
                        string phone2 = txtParam4.Text;
                        // Each phone is ASCII-encoded and passed to PadBytes with length 16 and
                        // fill byte 0. The payload is then the slot byte, followed by the phone1
                        // block, followed by the phone2 block.
                        byte[] phone1Bytes = PadBytes(Encoding.ASCII.GetBytes(phone1), 16, 0);
                        byte[] phone2Bytes = PadBytes(Encoding.ASCII.GetBytes(phone2), 16, 0);
                        byte[] command = bytesAdd(bytesAdd(indexBytes, phone1Bytes), phone2Bytes);
                        addTCPCommand(EnumGTVTGPRSCommand.Authorization, command, "", "");
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetOverSpeed)
                {
                    // The combo index itself is the payload byte, and the value string is index ×
                    // 10. Index 6 sends byte 6 with the text "60" under the "OverSpeed" name.
                    byte param = (byte)cmbParam1.SelectedIndex;
                    EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.Over_Speed;
                    byte[] key = new byte[]
                    {
                        param
                    };
                    addTCPCommand(commandCode, key, "OverSpeed", (cmbParam1.SelectedIndex * 10).ToString());
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetMovementAlarm)
                {
                    // The movement alarm setting is the selected index, sent as a single byte.
                    byte param = (byte)cmbParam1.SelectedIndex;
                    EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.Movement_Alarm;
                    byte[] key = new byte[]
                    {
                        param
                    };
                    addTCPCommand(commandCode, key, "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ParkingAlarms)
                {
                    // cmbParam1.Text is read rather than its index, so a value typed into the
                    // combo is accepted if ValidateNumber passes.
                    if (ClsValidate.ValidateNumber(cmbParam1.Text))
                    {
                        // The value is parsed as an unsigned 32-bit number and turned into bytes
                        // by Program.UInt32ToBytes. It is then sent under the Movement_Alarm code.
                        var movementMinutes = uint.Parse(cmbParam1.Text);
                        var param = Program.UInt32ToBytes(movementMinutes);
                        addTCPCommand(EnumGTVTGPRSCommand.Movement_Alarm, param, "", "");
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetGeoFence)
                {
                    // Model 0 uses a rectangular fence defined by a lower-left corner and an
                    // upper-right corner. Any other model value takes the circle-with-slot form in
                    // the else block.
                    if (Program.g_intCommandModel == 0)
                    {
                        // The turn-off checkbox takes priority over the coordinate boxes. When it
                        // is checked, a one-byte payload of 0 is sent under Movement_Alarm and the
                        // corner fields are never read or validated.
                        if (chkTurnOffGeoFence.Checked)
                        {
                            EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.Movement_Alarm;
                            byte[] key = new byte[]
                            {
                                0
                            };
                            addTCPCommand(commandCode, key, "", "");
                        }
                        else if (ClsValidate.ValidateNumber(txtLowerLeftX.Text) && ClsValidate.ValidateNumber(txtLowerLeftY.Text) && ClsValidate.ValidateNumber(txtUpperRightX.Text) && ClsValidate.ValidateNumber(txtUpperRightY.Text))
                        {
                            EnumGTVTGPRSCommand commandCode;
                            // radOutAlarm selects the out-of-fence code. Any other state,
                            // including neither radio being checked, gives GeoFence_In_Alarm.
                            if (radOutAlarm.Checked)
                            {
                                commandCode = EnumGTVTGPRSCommand.GeoFence_Out_Alarm;
                            }
                            else
                            {
                                commandCode = EnumGTVTGPRSCommand.GeoFence_In_Alarm;
                            }
                            try
                            {
                                var lowerLeftX = Convert.ToDouble(txtLowerLeftX.Text);
                                var lowerLeftY = Convert.ToDouble(txtLowerLeftY.Text);
                                var upperRightX = Convert.ToDouble(txtUpperRightX.Text);
                                var upperRightY = Convert.ToDouble(txtUpperRightY.Text);
                                // X values use three integer digits and Y values use two, each
                                // with six decimals, and each is followed by the letter from its
                                // EW or NS combo. X 121.5 becomes "121.500000" and Y 5.25 becomes
                                // "05.250000". The eight fields are comma-separated: lower-left X,
                                // EW, Y, NS, then the same four for the upper-right corner.
                                string param =
                                    lowerLeftX.ToString("000.000000") + "," + cmbLowerLeftEW.Text + "," +
                                    lowerLeftY.ToString("00.000000") + "," + cmbLowerLeftNS.Text + "," +
                                    upperRightX.ToString("000.000000") + "," + cmbUpperRightEW.Text + "," +
                                    upperRightY.ToString("00.000000") + "," + cmbUpperRightNS.Text;
                                // The whole rectangle goes out as ASCII text rather than as packed
                                // numbers, with empty name and value strings.
                                byte[] key = Encoding.ASCII.GetBytes(param);
                                addTCPCommand(commandCode, key, "", "");
                            }
                            catch (Exception ex)
                            {
                                // The exception message goes only to the debug output. The user
                                // sees the generic ParamError.
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        // For non-zero models the fence slot is one-based, so index 0 becomes "1".
                        // Center Y uses the format 00.000000 and center X uses 000.000000.
                        string fenceIndex = (cmbGeoFenceIndex.SelectedIndex + 1).ToString();
                        string centerY = numCenterY.Value.ToString("00.000000");
                        string centerX = numCenterX.Value.ToString("000.000000");
                        // Convert.ToInt32 on the decimal radius rounds halves to even, so 100.5
                        // becomes "100" and 101.5 becomes "102".
                        string radius = Convert.ToInt32(numRadius.Value).ToString();
                        // Each alarm checkbox becomes the character "1" when checked and "0"
                        // otherwise.
                        string inAlarm = chkMT88InAlarm.Checked ? "1" : "0";
                        string outAlarm = chkMT88OutAlarm.Checked ? "1" : "0";
                        // This form sends no payload bytes. The parameters travel only in the
                        // value string after the "SetGeoFence:" name. Slot 1, Y 22.5, X 114,
                        // radius 200 with only the in-alarm checked gives
                        // "1,22.500000,114.000000,200,1,0".
                        addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "SetGeoFence:", fenceIndex + "," +
                                                                                               centerY + "," +
                                                                                               centerX + "," +
                                                                                               radius + "," +
                                                                                               inAlarm + "," +
                                                                                               outAlarm);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetGeoFenceCircle)
                {
                    // Uses the same circle fields as the non-zero-model SetGeoFence form, but
                    // without the slot number. Here they are ASCII-encoded into the payload under
                    // GeoFence_Circle, with empty name and value strings.
                    string centerY = numCenterY.Value.ToString("00.000000");
                    string centerX = numCenterX.Value.ToString("000.000000");
                    string radius = Convert.ToInt32(numRadius.Value).ToString();
                    string inAlarm = chkMT88InAlarm.Checked ? "1" : "0";
                    string outAlarm = chkMT88OutAlarm.Checked ? "1" : "0";
                    byte[] circleBytes = Encoding.ASCII.GetBytes(centerY + "," +
                                                            centerX + "," +
                                                            radius + "," +
                                                            inAlarm + "," +
                                                            outAlarm);
                    addTCPCommand(EnumGTVTGPRSCommand.GeoFence_Circle, circleBytes, "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetExtendedFunctions)
                {
                    if (Program.g_intCommandModel == 0)
                    {
                        // Model 0 needs exactly ten characters, all digits. Length is checked
                        // first and ValidateNumber second, and both failures show the same
                        // ParamError.
                        if (txtParam1.Text.Length == 10)
                        {
                            if (ClsValidate.ValidateNumber(txtParam1.Text))
                            {
                                string digits = txtParam1.Text;
                                byte[] key = new byte[10];
                                // Each character becomes one byte holding its digit value 0..9, so
                                // "1010010000" yields {1,0,1,0,0,1,0,0,0,0}. The loop bound is the
                                // text length, which the check above fixes at 10, matching the
                                // array size.
                                for (int k = 0; k < digits.Length; k++)
                                {
                                    key[k] = Convert.ToByte(Convert.ToInt32(digits.Substring(k, 1)));
                                }
                                addTCPCommand(EnumGTVTGPRSCommand.Extended_Settings, key, "", "");
                            }
                            else
                            {
                                Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        // Other models send only the cmbParam3 index followed by " => " as the
                        // value string.
                        addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "ExtendedFunctions", cmbParam3.SelectedIndex.ToString() + " => ");
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.Initialization)
                {
                    // Initialization asks for Yes/No confirmation first. Answering No, or closing
                    // the box, sends nothing.
                    if (Program.MessageBoxShow(Resources.WinFormResource.AreYouSureDoInitialization, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        addTCPCommand(EnumGTVTGPRSCommand.Initialization, new byte[0], "Initialization", "");
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetSleepMode)
                {
                    // The sleep mode is the cmbParam1 index, sent as a one-byte payload.
                    byte sleepMode = (byte)cmbParam1.SelectedIndex;
                    EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.Sleep_Mode;
                    byte[] key = new byte[]
                    {
                        sleepMode
                    };
                    addTCPCommand(commandCode, key, "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ShockSensor)
                {
                    if (ClsValidate.ValidateNumber(txtParam1.Text))
                    {
                        // The numeric text is converted once and range-checked before the byte
                        // cast.
                        var sensitivity = Convert.ToInt32(txtParam1.Text);
                        // Values up to 255 fit a byte unchanged. For example, 200 sends {200},
                        // while 300 shows ParamError instead of being cut down to one byte.
                        if (sensitivity <= 255)
                        {
                            byte[] key = new byte[]
                            {
                                (byte)sensitivity
                            };
                            addTCPCommand(EnumGTVTGPRSCommand.Shock_Sensor, key, "", "");
                        }
                        else
                        {
                            Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetWiretapping)
                {
                    // An empty number is accepted alongside a valid phone. It produces a
                    // zero-length payload under Listen.
                    if (ClsValidate.ValidatePhone(txtParam1.Text) || txtParam1.Text.Length == 0)
                    {
                        byte[] key = Encoding.ASCII.GetBytes(txtParam1.Text);
                        addTCPCommand(EnumGTVTGPRSCommand.Listen, key, "", "");
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ClearKilometers)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.Clear_Distance, new byte[0], "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetTimeZone)
                {
                    // The integer value must be at most 65535, yet the payload is the ASCII text
                    // from the box.
                    if (ClsValidate.ValidateNumber(txtParam1.Text))
                    {
                        var timeZone = Convert.ToInt32(txtParam1.Text);
                        if (timeZone <= 65535)
                        {
                            // A time zone of "480" goes out as the three characters '4', '8', '0',
                            // not as a binary number.
                            byte[] key = Encoding.ASCII.GetBytes(txtParam1.Text);
                            addTCPCommand(EnumGTVTGPRSCommand.Time_Zone, key, "", "");
                        }
                        else
                        {
                            Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_SetVeerReport)
                {
                    // The veer report value is numeric-checked, then sent twice: as the ASCII
                    // payload and as the value string after "SetGPRS_VeerReport:".
                    if (ClsValidate.ValidateNumber(txtParam1.Text))
                    {
                        byte[] key = Encoding.ASCII.GetBytes(txtParam1.Text);
                        addTCPCommand(EnumGTVTGPRSCommand.Veer_Report, key, "SetGPRS_VeerReport:", txtParam1.Text);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.RebootGPS)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.Reboot_GPS, new byte[0], "Reboot_GPS:", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetGPSAntennaAlarm)
                {
                    // The antenna alarm setting is the cmbParam1 index, placed in a one-byte
                    // array.
                    byte[] key = new byte[1];
                    key[0] = (byte)cmbParam1.SelectedIndex;
                    byte[] antennaBytes = key;
                    addTCPCommand(EnumGTVTGPRSCommand.GPS_Antenna_Cut, antennaBytes, "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_SetHeartBeat)
                {
                    // The heartbeat must be numeric and at most 255, but like the time zone it is
                    // sent as ASCII digits. "60" becomes the bytes 0x36 0x30 and is also repeated
                    // as the value string.
                    if (ClsValidate.ValidateNumber(txtParam1.Text))
                    {
                        var heartbeat = Convert.ToInt32(txtParam1.Text);
                        if (heartbeat <= 255)
                        {
                            byte[] key = Encoding.ASCII.GetBytes(txtParam1.Text);
                            addTCPCommand(EnumGTVTGPRSCommand.Heartbeat, key, "SetGPRS_Heartbeat:", txtParam1.Text);
                        }
                        else
                        {
                            Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_SetTriggeredAlarms)
                {
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_SetLogInterval)
                {
                    // The log interval is only checked with ValidateNumber, with no range test. It
                    // is sent as ASCII text, and the same text is passed as the value string.
                    if (ClsValidate.ValidateNumber(txtParam1.Text))
                    {
                        byte[] key = Encoding.ASCII.GetBytes(txtParam1.Text);
                        addTCPCommand(EnumGTVTGPRSCommand.Log_by_Interval, key, "SetGPRS_LogInterval:", txtParam1.Text);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_FormatLoggedData)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.Format, new byte[0], "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_ReadLoggedData)
                {
                    // The read request begins with two bytes from a new Random. Next(0, 256)
                    // returns 0..255, so Convert.ToByte never overflows.
                    Random random = new Random();
                    byte[] randomByte1 = new byte[]
                    {
                        Convert.ToByte(random.Next(0, 256))
                    };
                    byte[] randomByte2 = new byte[]
                    {
                        Convert.ToByte(random.Next(0, 256))
                    };
                    byte[] key = new byte[]
                    {
                        0,
                        1
                    };
                    // The final layout is four bytes: random, random, 0, 1.
                    byte[] logRequest = bytesAdd(bytesAdd(randomByte1, randomByte2), key);
                    // The same array is passed as the fourth argument. A byte array cannot convert
                    // to string, so this call resolves to an addTCPCommand overload that takes
                    // bytes in that position.
                    addTCPCommand(EnumGTVTGPRSCommand.Read_Logged_Data, logRequest, "ReadGPRS_LoggedData:", logRequest);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_ReadInterval)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.Read_Interval, new byte[0], "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ReasSNIMEIFirmware)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.Get_SN_IMEI, new byte[0], "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ReadAuthorization)
                {
                    // The read slot is one-based, as in Authorization: index 0 asks for slot 1.
                    byte phoneIndex = (byte)(cmbParam1.SelectedIndex + 1);
                    EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.Read_Authorization;
                    byte[] key = new byte[]
                    {
                        phoneIndex
                    };
                    addTCPCommand(commandCode, key, "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.Enginelimited)
                {
                    // Five output settings, one byte per combo index from cmbParam2 through
                    // cmbParam6, in that order. Indexes 1,0,1,1,0 give {1,0,1,1,0}.
                    byte[] key = new byte[]
                    {
                        (byte)cmbParam2.SelectedIndex,
                        (byte)cmbParam3.SelectedIndex,
                        (byte)cmbParam4.SelectedIndex,
                        (byte)cmbParam5.SelectedIndex,
                        (byte)cmbParam6.SelectedIndex
                    };
                    // cmbParam1 index 0 selects the below-10 km/h code. Any other index, including
                    // -1 when nothing is selected, selects the below-20 km/h code.
                    if (cmbParam1.SelectedIndex == 0)
                    {
                        addTCPCommand(EnumGTVTGPRSCommand.Output_Control_Limited_Below10kmh_VTOnly, key, "", "");
                    }
                    else
                    {
                        addTCPCommand(EnumGTVTGPRSCommand.Output_Control_Limited_Below20kmh_VTOnly, key, "", "");
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.EngineUnlimited)
                {
                    // The same five-byte layout as the limited form, with no speed choice.
                    byte[] key = new byte[]
                    {
                        (byte)cmbParam2.SelectedIndex,
                        (byte)cmbParam3.SelectedIndex,
                        (byte)cmbParam4.SelectedIndex,
                        (byte)cmbParam5.SelectedIndex,
                        (byte)cmbParam6.SelectedIndex
                    };
                    addTCPCommand(EnumGTVTGPRSCommand.Output_Control_Unlimited_VTOnly, key, "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.TriggeredAlarms)
                {
                    // Two commands are queued for one click. The first carries three digits from
                    // the cmbParam1..3 indexes and the second carries five digits from
                    // cmbParam1..5. Indexes 1,0,1,0,1 give "101" and then "10101", both
                    // ASCII-encoded.
                    byte[] shortAlarmFlags = Encoding.ASCII.GetBytes(cmbParam1.SelectedIndex.ToString() + cmbParam2.SelectedIndex.ToString() + cmbParam3.SelectedIndex.ToString());
                    addTCPCommand(EnumGTVTGPRSCommand.Triggered_Alarms, shortAlarmFlags, "", "");
                    // Joining the current thread with a timeout just waits and returns false. It
                    // blocks the calling thread, here the UI thread, for about 500 ms between the
                    // two queued commands.
                    System.Threading.Thread.CurrentThread.Join(500);
                    byte[] fullAlarmFlags = Encoding.ASCII.GetBytes(cmbParam1.SelectedIndex.ToString() + cmbParam2.SelectedIndex.ToString() + cmbParam3.SelectedIndex.ToString() + cmbParam4.SelectedIndex.ToString() + cmbParam5.SelectedIndex.ToString());
                    addTCPCommand(EnumGTVTGPRSCommand.Triggered_Alarms, fullAlarmFlags, "", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetIntervalCounter)
                {
                    // From here on, the commands that use NotSupportThisCommand carry a
                    // zero-length payload. Everything they hold is in the name and value strings
                    // built from the form fields. Here the value is txtParam1, then " => ", then
                    // txtParam2.
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "IntervalCounter", txtParam1.Text + " => " + txtParam2.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetDistanceInverval)
                {
                    // The distance interval goes out as the ASCII payload, and the same text is
                    // passed as the value string.
                    addTCPCommand(EnumGTVTGPRSCommand.Distance_Interval, Encoding.ASCII.GetBytes(txtParam1.Text), "DistanceInverval", txtParam1.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetGPRS)
                {
                    // The mode is the cmbParam1 index, followed by txtParam2..6, all joined by
                    // commas. The name string is empty.
                    string gprsMode = cmbParam1.SelectedIndex.ToString();
                    EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.NotSupportThisCommand;
                    byte[] key = new byte[0];
                    addTCPCommand(commandCode, key, "", gprsMode + "," +
                                                        txtParam2.Text + "," +
                                                        txtParam3.Text + "," +
                                                        txtParam4.Text + "," +
                                                        txtParam5.Text + "," +
                                                        txtParam6.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetDNSServerIP)
                {
                    // The DNS server address is passed as typed in the value string.
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "DNSServerIP", txtParam1.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetSecondGPRS)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "SetSecondGPRS", txtParam1.Text + " => " + txtParam2.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.DeleteEventGetNewEvent)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "DeleteEventGetNewEvent", txtParam1.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GetAuthorizePhoneAndFlag)
                {
                    // For the phone-and-flag commands the slot number is the combo index plus one.
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "GetAuthedPhoneAndFlag", (cmbParam1.SelectedIndex + 1).ToString());
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetAuthorizePhoneAndFlag)
                {
                    EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.NotSupportThisCommand;
                    byte[] key = new byte[0];
                    // The value is the one-based slot, a fixed ",+" before the phone, then the
                    // integer event code that Program.getMT88EventCodeFromEventString returns for
                    // the cmbParam3 text. Slot index 0 and phone "123456" give "1,+123456,"
                    // followed by that code.
                    addTCPCommand(commandCode, key, "AuthorizedPhoneAndFlag", (cmbParam1.SelectedIndex + 1).ToString() + ",+" +
                                                                               txtParam2.Text + "," +
                                                                               ((int)Program.getMT88EventCodeFromEventString(cmbParam3.Text)).ToString());
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetSMSEventFlag)
                {
                    // The slot and the event code are separated by "= " (an equals sign and a
                    // space), not by the commas used in the neighbouring commands.
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "SetSMSEventFlag", (cmbParam1.SelectedIndex + 1).ToString() + "= " + ((int)Program.getMT88EventCodeFromEventString(cmbParam3.Text)).ToString());
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.DeleteSMSEventFlag)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "DeleteSMSEventFlag", (cmbParam1.SelectedIndex + 1).ToString() + "= " + ((int)Program.getMT88EventCodeFromEventString(cmbParam3.Text)).ToString());
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.DeleteGeoFence)
                {
                    // Deleting a fence sends only the one-based slot number.
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "DeleteGeoFence", (cmbParam1.SelectedIndex + 1).ToString());
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetGPSSleepMode)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "GPS_Sleep_Mode", cmbParam1.SelectedIndex.ToString());
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetSleepTime)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "Sleep_Time", txtParam1.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetSMSTimeZone)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "SMS_TimeZone", txtParam1.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetGPRSTimeZone)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "GPRS_TimeZone", txtParam1.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetEventFlagforGPRS)
                {
                    // The flags come from the existing g_frmGPRSAuth form through
                    // getAuthHexString. If that form is null, showGPRSAuth is called instead and
                    // nothing is sent on this click.
                    if (Program.g_frmGPRSAuth != null)
                    {
                        string authHexString = Program.g_frmGPRSAuth.getAuthHexString();
                        addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "EventFlagforGPRS", authHexString);
                    }
                    else
                    {
                        showGPRSAuth();
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GetEventFlagforGPRS)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "GetEventFlagforGPRS", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.Outputcontrol)
                {
                    // numParam1 is rounded to an integer (halves to even), followed by a comma and
                    // five digits from the cmbParam2..6 indexes. A value of 3 with indexes
                    // 1,1,0,0,0 gives "3,11000".
                    string outputValue = Convert.ToInt32(numParam1.Value).ToString();
                    string outputFlags = cmbParam2.SelectedIndex.ToString() + cmbParam3.SelectedIndex.ToString() + cmbParam4.SelectedIndex.ToString() + cmbParam5.SelectedIndex.ToString() + cmbParam6.SelectedIndex.ToString();
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "Outputcontrol", outputValue + "," + outputFlags);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SendSMSFromGPRS)
                {
                    // Text that Program.isUnicode flags is marked with "unicode:". Plain text gets
                    // an empty flag, so its value string begins with a bare comma.
                    string encodingFlag = Program.isUnicode(txtParam2.Text) ? "unicode:" : "";
                    string message = txtParam2.Text;
                    if (encodingFlag == "unicode:")
                    {
                        // Unicode text is sent as hex of its UTF-16 little-endian bytes with the
                        // dashes removed. "A" becomes the bytes 41 00 and then "4100".
                        message = BitConverter.ToString(Encoding.Unicode.GetBytes(message)).Replace("-", "");
                    }
                    EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.NotSupportThisCommand;
                    byte[] key = new byte[0];
                    // The value string is flag, comma, number from txtParam1, comma, message. For
                    // example, "unicode:,12345,4100", or ",12345,hello" for plain text.
                    addTCPCommand(commandCode, key, "SendSMSFromGPRS", encodingFlag + "," +
                                                                        txtParam1.Text + "," +
                                                                        message);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ProtocolControl)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "Protocolcontrol", cmbParam3.SelectedIndex.ToString());
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ReadEEPData)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "ReadEEPData", txtParam1.Text + "," + txtParam2.Text);
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ReadFirmwareandSN)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "ReadFirmwareandSN", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.RebootGSM)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "RebootGSM", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.PasswordInitialization)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "PasswordInitialization", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ChangePassword)
                {
                    // The GPRS password change needs both boxes to be exactly four characters long
                    // and equal. Length is tested before equality, so mismatched boxes of the
                    // wrong length get the length message. Only txtParam1 is sent.
                    if (txtParam1.Text.Length == 4 && txtParam2.Text.Length == 4)
                    {
                        if (txtParam2.Text == txtParam1.Text)
                        {
                            addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "ChangePassword", txtParam1.Text);
                        }
                        else
                        {
                            Program.MessageBoxShow(Resources.WinFormResource.PasswordNotMatch, Resources.WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.UnitPasswordMustBe4Digit, Resources.WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetTowAlert)
                {
                    if (ClsValidate.ValidateNumber(txtParam1.Text))
                    {
                        addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "TowAlert", txtParam1.Text);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetSMSCommnadHeader)
                {
                    // The header text must not be flagged by isUnicode. Otherwise NotEnglish is
                    // shown and nothing is sent.
                    if (Program.isUnicode(txtParam2.Text))
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.NotEnglish, Resources.WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // The value is the event code for the cmbParam3 text, a comma, then the
                        // header text.
                        addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "SetSMSCommnadHeader", ((int)Program.getMT88EventCodeFromEventString(cmbParam3.Text)).ToString() + "," + txtParam2.Text);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GetLastPicture)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "GetLastPicture", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GetAllPictureName)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "GetAllPictureName", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.DelAllPicture)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "DelAllPicture", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.TakePhoto)
                {
                    // The camera number is one-based and gets a trailing comma: index 0 gives
                    // "1,".
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "TakePhoto", (cmbParam1.SelectedIndex + 1).ToString() + ",");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.SetPhotoEventFlag)
                {
                    // Follows the same pattern as the GPRS event flags. It reads from
                    // g_frmPhotoAuth when that form exists, and otherwise calls showPhotoAuth and
                    // sends nothing.
                    if (Program.g_frmPhotoAuth != null)
                    {
                        string authHexString2 = Program.g_frmPhotoAuth.getAuthHexString();
                        addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "PhotoEventFlag", authHexString2);
                    }
                    else
                    {
                        showPhotoAuth();
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GetPhotoEventFlag)
                {
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "GetPhotoEventFlag", "");
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_Message)
                {
                    // The sender must not be flagged by isUnicode, but the body may be. A flagged
                    // body is converted by Program.StringToUnicode.
                    if (Program.isUnicode(txtParam1.Text))
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.SenderCanNotBeUnicode, Resources.WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        string senderNumber = txtParam1.Text;
                        string messageType = cmbParam2.SelectedIndex.ToString();
                        string encodingFlag = ",";
                        string content;
                        if (Program.isUnicode(txtParam3.Text))
                        {
                            encodingFlag = ",unicode:";
                            content = Program.StringToUnicode(txtParam3.Text);
                        }
                        else
                        {
                            content = txtParam3.Text;
                            encodingFlag = ",";
                        }
                        EnumGTVTGPRSCommand commandCode = EnumGTVTGPRSCommand.NotSupportThisCommand;
                        byte[] key = new byte[0];
                        // encodingFlag already starts with a comma and is surrounded by more
                        // commas. Plain text therefore gives "type,sender,,,content" and Unicode
                        // gives "type,sender,,unicode:,content".
                        addTCPCommand(commandCode, key, "SetGPRS_Message,", messageType + "," +
                                                                            senderNumber + "," +
                                                                            encodingFlag + "," +
                                                                            content);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.StopPictureData)
                {
                    // This command does not go through addTCPCommand. It collects the device ID of
                    // every grid row whose select checkbox is ticked.
                    List<string> list = new List<string>();
                    foreach (DataGridViewRow row in grvTracker.Rows)
                    {
                        DataGridViewCheckBoxCell checkCell = row.Cells[COL_SELECT] as DataGridViewCheckBoxCell;
                        // EditedFormattedValue is read instead of Value, so a checkbox the user
                        // has just ticked counts even if the cell edit has not yet been committed.
                        if (Convert.ToBoolean(checkCell.EditedFormattedValue))
                        {
                            list.Add(row.Cells[COL_DEV_DEVICEID].Value.ToString());
                        }
                    }
                    if (list.Count > 0)
                    {
                        // The IDs are copied into an array in row order for getDeviceInfo. The
                        // device info it returns is handed to stopPictureSendingCommand.
                        string[] imeis = new string[list.Count];
                        for (int i = 0; i < list.Count; i++)
                        {
                            imeis[i] = list[i];
                        }
                        List<ClsDeviceInfo> deviceInfo = Program.g_DataBase.getDeviceInfo(imeis);
                        stopPictureSendingCommand(deviceInfo);
                    }
                    else
                    {
                        // With no ticked rows, the user is asked to select trackers first and
                        // nothing is sent.
                        Program.MessageBoxShow(Resources.WinFormResource.PlsSelectTrackerBeforeSendCommand, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (cmbCommandList.Text == Resources.CommandExpression.ReadBuffer)
                {
                    // The buffer read has no parameters, only the "ReadBuffer" name.
                    addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "ReadBuffer", "");
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.TrackBySMS)
            {
                // The SMS chain begins here. addSMSCommand takes a leading string, a second
                // string, the SMS command code and a string array of parameters. Fixed leading
                // values such as "99" are passed unchanged.
                addSMSCommand("99", "", EnumGTVTSMSCommand.Track_By_SMS, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.TrackOnDemand)
            {
                addSMSCommand("90", "", EnumGTVTSMSCommand.Track_on_Demand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.TrackByPresetInterval)
            {
                // The interval is padded to at least three digits, so "5" becomes "005". PadLeft
                // never truncates, so "1234" stays four digits long.
                if (ClsValidate.ValidateNumber(txtParam1.Text))
                {
                    string[] parameter = new string[]
                    {
                        txtParam1.Text.PadLeft(3, '0')
                    };
                    addSMSCommand("", "", EnumGTVTSMSCommand.Track_by_Preset_Interval, parameter);
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetGPRSInterval)
            {
                // The 0..65535 range is the same as in the GPRS version, but here the value is
                // sent as text padded to five digits: 300 becomes "00300" and 65535 is unchanged.
                if (ClsValidate.ValidateNumber(txtParam1.Text))
                {
                    int interval = Convert.ToInt32(txtParam1.Text);
                    if (interval >= 0 && interval < 65536)
                    {
                        string[] parameter = new string[]
                        {
                            txtParam1.Text.PadLeft(5, '0')
                        };
                        addSMSCommand("", "", EnumGTVTSMSCommand.Set_GPRS_Interval, parameter);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetIPPort)
            {
                // Only the port in txtParam2 is numeric-checked. The IP in txtParam1 is passed as
                // typed, and the two go as separate parameters.
                if (ClsValidate.ValidateNumber(txtParam2.Text))
                {
                    string[] parameter = new string[]
                    {
                        txtParam1.Text,
                        txtParam2.Text
                    };
                    addSMSCommand("", "", EnumGTVTSMSCommand.Set_IP_Port, parameter);
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetAPN)
            {
                // The three APN fields from txtParam1..3 are passed as separate parameters, in
                // order.
                string[] parameter = new string[]
                {
                    txtParam1.Text,
                    txtParam2.Text,
                    txtParam3.Text
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.Set_APN, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetDNSServerIP)
            {
                string[] parameter = new string[]
                {
                    txtParam1.Text
                };
                // The DNS address is the only parameter, with the fixed leading string "48".
                addSMSCommand("48", "", EnumGTVTSMSCommand.Set_DNS_IP, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.ParkingAlarms)
            {
                // Uses the same typed-text check as the GPRS parking alarm. The text is then
                // passed as a string parameter under MovementAlarm.
                if (ClsValidate.ValidateNumber(cmbParam1.Text))
                {
                    string[] parameter = new string[]
                    {
                        cmbParam1.Text
                    };
                    addSMSCommand("", "", EnumGTVTSMSCommand.MovementAlarm, parameter);
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetLowPower)
            {
                string[] parameter = new string[]
                {
                    cmbParam1.SelectedIndex.ToString()
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.LowPower, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetOverSpeed)
            {
                // The parameter is the index padded to two digits, and the second argument is
                // index × 10. Index 6 gives the parameter "06" and the string "60"; index 12 gives
                // "12" and "120".
                string[] parameter = new string[]
                {
                    cmbParam1.SelectedIndex.ToString().PadLeft(2, '0')
                };
                string speed = (cmbParam1.SelectedIndex * 10).ToString();
                addSMSCommand("13", speed, EnumGTVTSMSCommand.OverSpeed, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetMovementAlarm)
            {
                // The movement alarm sends the index padded to two digits, so 3 becomes "03".
                string[] parameter = new string[]
                {
                    cmbParam1.SelectedIndex.ToString().PadLeft(2, '0')
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.MovementAlarm, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.ShockSensor)
            {
                // The shock sensitivity is passed as typed, as a single string parameter.
                string[] parameter = new string[]
                {
                    txtParam1.Text
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.Shock_Sensor, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetGeoFenceCircle)
            {
                // The circle fields are formatted as in the GPRS branch, then joined into one
                // comma-separated string that fills a single parameter element.
                string centerY = numCenterY.Value.ToString("00.000000");
                string centerX = numCenterX.Value.ToString("000.000000");
                string radius = Convert.ToInt32(numRadius.Value).ToString();
                string inAlarm = chkMT88InAlarm.Checked ? "1" : "0";
                string outAlarm = chkMT88OutAlarm.Checked ? "1" : "0";
                string[] parameter = new string[]
                {
                    centerY + "," +
                    centerX + "," +
                    radius + "," +
                    inAlarm + "," +
                    outAlarm
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.GeoFence_Circle, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetDistanceInverval)
            {
                string[] parameter = new string[]
                {
                    txtParam1.Text
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.Distance_Interval, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetGeoFence)
            {
                // The model 0 rectangle handling follows the GPRS branch. Other models put the
                // circle text in the second argument, after the "Param:" leading string.
                if (Program.g_intCommandModel == 0)
                {
                    if (chkTurnOffGeoFence.Checked)
                    {
                        // Turning the fence off sends the parameter "9" under MovementAlarm
                        // instead of any coordinates.
                        string[] parameter = new string[]
                        {
                            "9"
                        };
                        addSMSCommand("", "", EnumGTVTSMSCommand.MovementAlarm, parameter);
                    }
                    else if (ClsValidate.ValidateNumber(txtLowerLeftX.Text) && ClsValidate.ValidateNumber(txtLowerLeftY.Text) && ClsValidate.ValidateNumber(txtUpperRightX.Text) && ClsValidate.ValidateNumber(txtUpperRightY.Text))
                    {
                        EnumGTVTSMSCommand commandCode;
                        // The out radio chooses GeoFence_Out_Alarm. Anything else chooses the
                        // in-alarm member, which is spelled GenFence_In_Alarm in the enum.
                        if (radOutAlarm.Checked)
                        {
                            commandCode = EnumGTVTSMSCommand.GeoFence_Out_Alarm;
                        }
                        else
                        {
                            commandCode = EnumGTVTSMSCommand.GenFence_In_Alarm;
                        }
                        try
                        {
                            var lowerLeftX = Convert.ToDouble(txtLowerLeftX.Text);
                            var lowerLeftY = Convert.ToDouble(txtLowerLeftY.Text);
                            var upperRightX = Convert.ToDouble(txtUpperRightX.Text);
                            var upperRightY = Convert.ToDouble(txtUpperRightY.Text);
                            // Unlike the GPRS form, the eight fields are separate array elements
                            // rather than one joined string. They are formatted as before, e.g. X
                            // "121.500000" and Y "05.250000".
                            string[] parameter = new string[]
                            {
                                lowerLeftX.ToString("000.000000"),
                                cmbLowerLeftEW.Text,
                                lowerLeftY.ToString("00.000000"),
                                cmbLowerLeftNS.Text,
                                upperRightX.ToString("000.000000"),
                                cmbUpperRightEW.Text,
                                upperRightY.ToString("00.000000"),
                                cmbUpperRightNS.Text
                            };
                            addSMSCommand("", "", commandCode, parameter);
                        }
                        catch (Exception ex2)
                        {
                            Debug.WriteLine(ex2.Message);
                            Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // The slot is one-based and the circle fields use the same formats and the
                    // same half-to-even radius rounding as the GPRS form.
                    string fenceIndex = (cmbGeoFenceIndex.SelectedIndex + 1).ToString();
                    string centerY = numCenterY.Value.ToString("00.000000");
                    string centerX = numCenterX.Value.ToString("000.000000");
                    string radius = Convert.ToInt32(numRadius.Value).ToString();
                    string inAlarm = chkMT88InAlarm.Checked ? "1" : "0";
                    string outAlarm = chkMT88OutAlarm.Checked ? "1" : "0";
                    string header = "Param:";
                    addSMSCommand(header, fenceIndex + "," +
                                          centerY + "," +
                                          centerX + "," +
                                          radius + "," +
                                          inAlarm + "," +
                                          outAlarm, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetExtendedFunctions)
            {
                if (Program.g_intCommandModel == 0)
                {
                    // SMS extended functions checks only the length here, then appends "00", so
                    // ten characters become a twelve-character parameter such as "101001000000".
                    if (txtParam1.Text.Length == 10)
                    {
                        string[] parameter = new string[]
                        {
                            txtParam1.Text + "00"
                        };
                        addSMSCommand("", "", EnumGTVTSMSCommand.Extended_Functions, parameter);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // Other models send the cmbParam3 index plus " => " as the second argument.
                    addSMSCommand("Param:", cmbParam3.SelectedIndex.ToString() + " => ", EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.Initialization)
            {
                // After a Yes, the SMS form passes "Initialization" as the leading string and "01"
                // as the only parameter.
                if (Program.MessageBoxShow(Resources.WinFormResource.AreYouSureDoInitialization, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    string[] parameter = new string[]
                    {
                        "01"
                    };
                    addSMSCommand("Initialization", "", EnumGTVTSMSCommand.Initialization, parameter);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetSleepMode)
            {
                // The sleep mode text is the index padded to two digits followed by "00": index 2
                // gives "0200".
                string[] parameter = new string[]
                {
                    cmbParam1.SelectedIndex.ToString().PadLeft(2, '0') + "00"
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.Sleep_Mode, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetPowerDown)
            {
                // The power-down value is numeric-checked and padded to two digits: "5" becomes
                // "05".
                if (ClsValidate.ValidateNumber(txtParam1.Text))
                {
                    string[] parameter = new string[]
                    {
                        txtParam1.Text.PadLeft(2, '0')
                    };
                    addSMSCommand("", "", EnumGTVTSMSCommand.Power_Down, parameter);
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetWiretapping)
            {
                string[] parameter = new string[]
                {
                    txtParam1.Text
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.Listen, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetTimeZone)
            {
                // Uses the same at-most-65535 check as the GPRS time zone. The text is passed as
                // typed.
                if (ClsValidate.ValidateNumber(txtParam1.Text))
                {
                    var timeZone = Convert.ToInt32(txtParam1.Text);
                    if (timeZone <= 65535)
                    {
                        string[] parameter = new string[]
                        {
                            txtParam1.Text
                        };
                        addSMSCommand("", "", EnumGTVTSMSCommand.Change_TimeZone, parameter);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.Authorization)
            {
                bool valid = true;
                if (txtParam3.Text.Length > 0)
                {
                    valid &= ClsValidate.ValidatePhone(txtParam3.Text);
                }
                if (txtParam4.Text.Length > 0)
                {
                    valid &= ClsValidate.ValidatePhone(txtParam4.Text);
                }
                if (valid)
                {
                    string[] parameter;
                    // The second phone is included only when it is non-empty, so the array holds
                    // three or four elements. The first element is the raw cmbParam1 index
                    // (zero-based) and the second is the one-based slot from cmbParam2.
                    if (txtParam4.Text.Length > 0)
                    {
                        parameter = new string[]
                        {
                            cmbParam1.SelectedIndex.ToString(),
                            (cmbParam2.SelectedIndex + 1).ToString(),
                            txtParam3.Text,
                            txtParam4.Text
                        };
                    }
                    else
                    {
                        parameter = new string[]
                        {
                            cmbParam1.SelectedIndex.ToString(),
                            (cmbParam2.SelectedIndex + 1).ToString(),
                            txtParam3.Text
                        };
                    }
                    addSMSCommand("", "", EnumGTVTSMSCommand.Authorization, parameter);
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.EnableGPRSTracking)
            {
                string[] parameter = new string[]
                {
                    cmbParam1.SelectedIndex.ToString()
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.Set_GPRS_Tracking, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.RebootGPS)
            {
                // The GPS reboot has no parameters, only the fixed leading string "26".
                addSMSCommand("26", "", EnumGTVTSMSCommand.Reboot_GPS, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.GetVersionNoAndSerialNO)
            {
                addSMSCommand("", "", EnumGTVTSMSCommand.Get_Version_Serial, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.GetIMEI)
            {
                addSMSCommand("", "", EnumGTVTSMSCommand.Get_IMEI, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.ChangePassword)
            {
                // The SMS password change needs at least four characters in each box and equal
                // text. Only txtParam1 is sent.
                if (txtParam1.Text.Length >= 4 && txtParam2.Text.Length >= 4)
                {
                    if (txtParam2.Text == txtParam1.Text)
                    {
                        string[] parameter = new string[]
                        {
                            txtParam1.Text
                        };
                        addSMSCommand("", "", EnumGTVTSMSCommand.Change_Password, parameter);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.WinFormResource.PasswordNotMatch, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.UnitPasswordMustBe6Digit, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.PasswordInitialization)
            {
                // This case uses the addSMSCommand overload that takes a ready-built command from
                // ClsGTVTSMSTransCommand.PasswordInitialization, rather than separate parts.
                addSMSCommand(ClsGTVTSMSTransCommand.PasswordInitialization());
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetSMSInitials)
            {
                // SMS initials: the one-based slot from cmbParam1, then the text from txtParam2.
                string[] parameter = new string[]
                {
                    (cmbParam1.SelectedIndex + 1).ToString(),
                    txtParam2.Text
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.Set_SMS_Initials, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.GPRS_SetLogInterval)
            {
                // The log interval is numeric-checked and passed as typed, with no padding.
                if (ClsValidate.ValidateNumber(txtParam1.Text))
                {
                    string[] parameter = new string[]
                    {
                        txtParam1.Text
                    };
                    addSMSCommand("", "", EnumGTVTSMSCommand.Log_By_Interval, parameter);
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.Enginelimited)
            {
                // The five output indexes are concatenated into one string, so 1,0,1,1,0 gives
                // "10110". cmbParam1 then picks the 10 or 20 km/h code, as in the GPRS branch.
                string[] parameter = new string[]
                {
                    cmbParam2.SelectedIndex.ToString() + cmbParam3.SelectedIndex.ToString() + cmbParam4.SelectedIndex.ToString() + cmbParam5.SelectedIndex.ToString() + cmbParam6.SelectedIndex.ToString()
                };
                if (cmbParam1.SelectedIndex == 0)
                {
                    addSMSCommand("", "", EnumGTVTSMSCommand.Output_limit_Below10kmh, parameter);
                }
                else
                {
                    addSMSCommand("", "", EnumGTVTSMSCommand.Output_limit_Below20kmh, parameter);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.EngineUnlimited)
            {
                // The SMS unlimited form sends the one-based cmbParam1 index and the cmbParam2
                // index as two parameters. It does not use the five-digit string of the limited
                // form.
                string[] parameter = new string[]
                {
                    (cmbParam1.SelectedIndex + 1).ToString(),
                    cmbParam2.SelectedIndex.ToString()
                };
                addSMSCommand("", "", EnumGTVTSMSCommand.Output_Unlimit, parameter);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetSMSIntervalCounter)
            {
                // The separator here is the single character ⇒, surrounded by spaces, while the
                // other value strings in this method use " => ".
                addSMSCommand("Param::", txtParam1.Text + " ⇒ " + txtParam2.Text, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetGPRS)
            {
                string gprsMode = cmbParam1.SelectedIndex.ToString();
                // Uses the same comma-joined mode and fields as the GPRS SetGPRS value, passed as
                // the second argument after "Param:".
                addSMSCommand("Param:", gprsMode + "," +
                                        txtParam2.Text + "," +
                                        txtParam3.Text + "," +
                                        txtParam4.Text + "," +
                                        txtParam5.Text + "," +
                                        txtParam6.Text, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetSecondGPRS)
            {
                addSMSCommand("Param:", txtParam1.Text + " => " + txtParam2.Text, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.GetAuthorizePhoneAndFlag)
            {
                // The remaining "Param:" cases mirror their GPRS counterparts. Here that is the
                // one-based slot.
                addSMSCommand("Param:", (cmbParam1.SelectedIndex + 1).ToString(), EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetAuthorizePhoneAndFlag)
            {
                // Built as in the GPRS branch: the one-based slot, ",+" before the phone, then the
                // event code for the cmbParam3 text.
                string authParams = (cmbParam1.SelectedIndex + 1).ToString() + ",+" +
                                 txtParam2.Text + "," +
                                 ((int)Program.getMT88EventCodeFromEventString(cmbParam3.Text)).ToString();
                addSMSCommand("Param:", authParams, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetTowAlert)
            {
                // The tow alert value must pass ValidateNumber before it is sent as the second
                // argument.
                if (ClsValidate.ValidateNumber(txtParam1.Text))
                {
                    addSMSCommand("Param:", txtParam1.Text, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
                }
                else
                {
                    Program.MessageBoxShow(Resources.WinFormResource.ParamError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.DeleteGeoFence)
            {
                addSMSCommand("Param:", (cmbParam1.SelectedIndex + 1).ToString(), EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetSMSEventFlag)
            {
                // Uses the same "slot= code" layout as the GPRS event flag commands.
                addSMSCommand("Param:", (cmbParam1.SelectedIndex + 1).ToString() + "= " + ((int)Program.getMT88EventCodeFromEventString(cmbParam3.Text)).ToString(), EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.DeleteSMSEventFlag)
            {
                addSMSCommand("Param:", (cmbParam1.SelectedIndex + 1).ToString() + "= " + ((int)Program.getMT88EventCodeFromEventString(cmbParam3.Text)).ToString(), EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetGPSSleepMode)
            {
                addSMSCommand("Param:", cmbParam1.SelectedIndex.ToString(), EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetSleepTime)
            {
                addSMSCommand("Param:", txtParam1.Text, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetSMSTimeZone)
            {
                addSMSCommand("Param:", txtParam1.Text, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetGPRSTimeZone)
            {
                addSMSCommand("Param:", txtParam1.Text, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.SetSMSCommnadHeader)
            {
                // Like the GPRS form, text flagged by isUnicode is refused with NotEnglish.
                if (Program.isUnicode(txtParam2.Text))
                {
                    Program.MessageBoxShow(Resources.WinFormResource.NotEnglish, Resources.WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    string commandHeader = ((int)Program.getMT88EventCodeFromEventString(cmbParam3.Text)).ToString() + "," + txtParam2.Text;
                    addSMSCommand("Param:", commandHeader, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
                }
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.Outputcontrol)
            {
                // SMS output control joins txtParam1 and txtParam2 with a comma. The GPRS form
                // instead uses numParam1 and the combo digits.
                string output = txtParam1.Text + "," + txtParam2.Text;
                addSMSCommand("Param:", output, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.ProtocolControl)
            {
                // The protocol choice is the cmbParam3 index as text.
                string protocol = cmbParam3.SelectedIndex.ToString();
                addSMSCommand("Param:", protocol, EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.ReadFirmwareandSN)
            {
                addSMSCommand("Param:", "", EnumGTVTSMSCommand.NotSupportThisCommand, new string[0]);
            }
            else if (cmbCommandList.Text == Resources.CommandExpression.RebootGSM)
            {
                // The GSM reboot passes its own Reboot_GSM code and a one-element parameter array.
                // The other "Param:" cases pass NotSupportThisCommand with an empty array.
                string smsHeader = "Param:";
                string queryString = "";
                addSMSCommand(smsHeader, queryString, EnumGTVTSMSCommand.Reboot_GSM, new string[]
                {
                    "Reboot_GSM"
                });
            }
        }
    }
}
