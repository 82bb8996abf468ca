/*
 * Turns a selected command into per-device GPRS/TCP packets, records its progress in the tracker
 * grid, and sends it to trackers that have a live socket; it also shows device replies and
 * prepares the command-selection inputs. addTCPCommand adjusts the shared parameter bytes for each
 * device type, builds a packet with either the MT88 or the GTVT builder, updates the matching
 * grvTracker rows, and passes the packet to the socket found in Program.g_SocketControlHT on a
 * background delegate call. The reply handlers take a socket and forward formatted text to
 * showNewInfoInProcess using the socket's TrackerID. changeCommandList turns the radio buttons
 * into the static Program.g_intSendCommandWay and Program.g_intCommandModel settings and refills
 * cmbCommandList from them. showOutputControl and disableAllParamPanel set up or reset the six
 * parameter input slots.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DataStructure;
using DotSpatial.Controls;
using DotSpatial.Symbology;
using ESRI = DotSpatial.Data;
using DotSpatial.Serialization;
using IMap;
using VALREVIO.Sockets;
using VALREVIO.Resources;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;

namespace VALREVIO.Forms
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Matches the byte[] overload of sendTCPCommand, so BeginInvoke can run the send on a
        /// thread-pool thread and the UI thread does not wait on the socket.
        /// </summary>
        private delegate void DeleSendCommand(ClsSocketGTVT sk, byte[] command);

        /// <summary>
        /// Add GPRS/TCP Command.
        /// </summary>
        /// <param name="gprscommand">GPRS/TCP Command.</param>
        /// <param name="parameter">Data.</param>
        public void addTCPCommand(EnumGTVTGPRSCommand gprscommand, List<ClsDeviceInfo> deviceinfoList, 
                                                byte[] parameter, string mt88command, byte[] mt88data)
        {
            // Each device gets its own packet, because both the parameter layout and the protocol
            // depend on the device type.
            foreach (ClsDeviceInfo deviceinfo in deviceinfoList)
            {
                // Only the array reference is copied here; the type-specific cases below assign a
                // new array to tmp rather than changing parameter, so later devices in the list
                // still see the original bytes.
                byte[] tmp = parameter;
                // Device-type adjustments to the payload; any command or device type not matched
                // here sends parameter as given.
                switch (gprscommand)
                {
                    case EnumGTVTGPRSCommand.Output_Control_Unlimited_VTOnly:
                    case EnumGTVTGPRSCommand.Output_Control_Limited_Below10kmh_VTOnly:
                    case EnumGTVTGPRSCommand.Output_Control_Limited_Below20kmh_VTOnly:
                        if (deviceinfo.DeviceType == EnumDeviceType.VT300)
                        {
                            // VT300 trackers get only the first parameter byte for the
                            // output-control commands, e.g. {0x01, 0x02, 0x00} becomes {0x01};
                            // parameter must hold at least one byte.
                            tmp = new byte[1] { parameter[0] };
                        }
                        break;
                    case EnumGTVTGPRSCommand.GeoFence_In_Alarm:
                    case EnumGTVTGPRSCommand.GeoFence_Out_Alarm:
                        if (deviceinfo.DeviceType == EnumDeviceType.MT80)
                        {
                            // For MT80 the geo-fence parameter is read as ASCII comma-separated
                            // fields, and fields 0 and 4 are cut to 8 characters and fields 2 and
                            // 6 to 7. The string needs at least seven fields, and those four
                            // fields must be at least that long, or the indexing or Substring
                            // throws.
                            string origstring = System.Text.Encoding.ASCII.GetString(parameter);
                            string[] params0 = origstring.Split(new char[1] { ',' });
                            params0[0] = params0[0].Substring(0, 8);
                            params0[2] = params0[2].Substring(0, 7);
                            params0[4] = params0[4].Substring(0, 8);
                            params0[6] = params0[6].Substring(0, 7);
                            string result = "";
                            // Joins the fields back with commas, with no leading comma, e.g.
                            // {"12345678","x","1234567"} gives "12345678,x,1234567"; fields other
                            // than 0, 2, 4 and 6 pass through unchanged.
                            for (int i = 0; i < params0.Length; i++)
                            {
                                if (i == 0)
                                {
                                    result += params0[i];
                                }
                                else
                                {
                                    result += "," + params0[i];
                                }
                            }
                            tmp = System.Text.Encoding.ASCII.GetBytes(result);
                        }
                        break;
                    case EnumGTVTGPRSCommand.Authorization:
                        if (deviceinfo.DeviceType == EnumDeviceType.MT80)
                        {
                            // For MT80 only the second comma-separated field is sent, e.g. "a,b,c"
                            // becomes "b"; with fewer than two fields the bytes stay as they were.
                            string origstring = System.Text.Encoding.ASCII.GetString(tmp);
                            string[] params0 = origstring.Split(new char[1] { ',' });
                            if (params0.Length >= 2)
                            {
                                tmp = System.Text.Encoding.ASCII.GetBytes(params0[1]);
                            }
                        }
                        break;
                    default:
                        break;
                }

                // Stays an empty array when no command can be built, so the grid shows the hex of
                // zero bytes in that case.
                byte[] command = new byte[0];
                bool cmd_ok = true;
                // MT88-protocol devices ignore gprscommand and tmp and are built from mt88command
                // and mt88data instead; an empty mt88command marks the command as unsupported for
                // them.
                if (Program.isMT88ProtocolDevice(deviceinfo.DeviceType))
                {
                    // MT88系列需要用到MT88命令
                    if (mt88command.Length > 0)
                    {
                        command = VALREVIO.Sockets.ClsMT88GPRSTransCommand.getServerToTerminalCommand(deviceinfo.DeviceID, mt88command, mt88data);
                        // 设置命令已准备好
                        cmd_ok = true;
                    }
                    else
                    {
                        cmd_ok = false;
                    }
                }
                else
                {
                    // GT21系列协议设备使用GTVT命令
                    if (gprscommand != EnumGTVTGPRSCommand.NotSupportThisCommand)
                    {
                        // All other devices use the GTVT builder with the type-adjusted tmp;
                        // NotSupportThisCommand is the marker for a command this protocol lacks.
                        command = ClsGTVTGPRSTransCommand.getServerToTerminalCommand(deviceinfo.DeviceID, gprscommand, tmp);
                        cmd_ok = true;
                    }
                    else
                    {
                        cmd_ok = false;
                    }
                }

                // Every row whose device-ID cell matches is updated, so duplicate rows for one
                // device all change. In both branches the send button in COL_SEND_SMS is disabled
                // while the command is pending or refused.
                foreach (DataGridViewRow dr in grvTracker.Rows)
                {
                    if (dr.Cells[COL_DEV_DEVICEID].Value.ToString() == deviceinfo.DeviceID)
                    {
                        if (cmd_ok)
                        {
                            dr.Cells[COL_COMMAND_RESPONSE].Value = WinFormResource.GPRSCmdSending;
                            dr.Cells[COL_COMMAND_RESPONSE].ToolTipText = WinFormResource.GPRSCmdSending;
                            dr.Cells[COL_WORK_INFO].Value = Program.BytesToHexString(command);
                            DataGridViewDisableButtonCell dgvcell = dr.Cells[COL_SEND_SMS] as DataGridViewDisableButtonCell;
                            dgvcell.Enabled = false;
                        }
                        else
                        {
                            dr.Cells[COL_COMMAND_RESPONSE].Value = WinFormResource.NotSupportCommand;
                            dr.Cells[COL_COMMAND_RESPONSE].ToolTipText = WinFormResource.NotSupportCommand;
                            dr.Cells[COL_WORK_INFO].Value = Program.BytesToHexString(command);
                            DataGridViewDisableButtonCell dgvcell = dr.Cells[COL_SEND_SMS] as DataGridViewDisableButtonCell;
                            dgvcell.Enabled = false;
                        }
                    }
                }

                // Only devices that have an entry in the socket table get the packet. Each send
                // runs asynchronously, and its result is not collected here, so completion and
                // errors come back through the reply handlers below.
                if (Program.g_SocketControlHT.ContainsKey(deviceinfo.DeviceID))
                {
                    if (cmd_ok)
                    {
                        ClsSocketGTVT gs = (ClsSocketGTVT)Program.g_SocketControlHT[deviceinfo.DeviceID];
                        // The socket's TrackerName is refreshed from the device list before each
                        // send.
                        gs.TrackerName = deviceinfo.DeviceName;
                        DeleSendCommand Handler = new DeleSendCommand(sendTCPCommand);
                        IAsyncResult R = Handler.BeginInvoke(gs, command, null, null);
                    }
                }
                else
                {
                    // For an offline device, this overwrites the status that the row loop above
                    // has just written, sets COL_WORK_TYPE to 0, keeps the packet hex in
                    // COL_WORK_INFO, and enables the COL_SEND_SMS button again.
                    foreach (DataGridViewRow dr in grvTracker.Rows)
                    {
                        if (dr.Cells[COL_DEV_DEVICEID].Value.ToString() == deviceinfo.DeviceID)
                        {
                            dr.Cells[COL_COMMAND_RESPONSE].Value = WinFormResource.TrackerNotOnline;
                            dr.Cells[COL_COMMAND_RESPONSE].ToolTipText = WinFormResource.TrackerNotOnline;
                            dr.Cells[COL_WORK_TYPE].Value = 0;
                            dr.Cells[COL_WORK_INFO].Value = Program.BytesToHexString(command);
                            DataGridViewDisableButtonCell dgvcell = dr.Cells[COL_SEND_SMS] as DataGridViewDisableButtonCell;
                            dgvcell.Enabled = true;
                        }
                    }
                }
            }

            // Forces a repaint so that changes to the custom button cells' Enabled state show at
            // once.
            grvTracker.Invalidate();
        }

        /// <summary>
        /// Stop Picture Sending Command
        /// </summary>
        private void stopPictureSendingCommand(List<ClsDeviceInfo> deviceinfoList)
        {
            // Devices with no entry in the socket table are skipped without any change to the
            // grid.
            foreach (ClsDeviceInfo deviceinfo in deviceinfoList)
            {
                if (Program.g_SocketControlHT.ContainsKey(deviceinfo.DeviceID))
                {
                    ClsSocketGTVT gs = (ClsSocketGTVT)Program.g_SocketControlHT[deviceinfo.DeviceID];
                    gs.TrackerName = deviceinfo.DeviceName;
                    gs.stopPictureCommand();
                }
            }
        }

        private void sendTCPCommand(ClsSocketGTVT sk, byte[] command)
        {   
            // Runs on the thread the delegate's BeginInvoke chose, not on the UI thread.
            sk.SendCommand(command);
        }

        private void sendTCPCommand(ClsSocketGTVT sk, string command)
        {
            sk.SendCommand(command);
        }

        public void gprsCommandResponse(ClsSocketGTVT sk, bool accepted, string cmdid, byte[] cmd)
        {
            // An accepted reply gets the OK suffix and false flags with no packet text; a rejected
            // one gets the failed suffix, true flags, and the hex of the returned packet. Both
            // look up the display name from cmdid.
            if (accepted)
            {
                showNewInfoInProcess(sk.TrackerID, Program.getCommandStringByCommandId(cmdid) + WinFormResource.GRPSCmdOK,
                false, false, "", 0);
            }
            else
            {
                showNewInfoInProcess(sk.TrackerID, Program.getCommandStringByCommandId(cmdid) + WinFormResource.GPRSCmdFailed, 
                    true, true, Program.BytesToHexString(cmd), 0);
            }
        }

        public void gprsCommandTimeout(ClsSocketGTVT sk, byte[] cmd)
        {
            // A timeout is shown like a rejection, with both flags true and the hex of the packet
            // that went unanswered.
            showNewInfoInProcess(sk.TrackerID, WinFormResource.GPRSCmdTimeout, true, true, 
                Program.BytesToHexString(cmd), 0);
        }

        public void responseInverval(ClsSocketGTVT sk, string interval)
        {
            // Shows the reported interval as the localized label, a colon, and the device's text
            // unchanged.
            showNewInfoInProcess(sk.TrackerID, WinFormResource.Interval + ":" + interval, false, false, "", 0);
        }

        public void responseSMSCall(ClsSocketGTVT sk, string smsnumber, string callnumber)
        {
            // Joins both numbers into one line, e.g. SMS number "123" and call number "456" give
            // "<SMSToNumber>:123/<CallToNumber>:456".
            showNewInfoInProcess(sk.TrackerID, WinFormResource.SMSToNumber + ":" + smsnumber + "/" +
                WinFormResource.CallToNumber + ":" + callnumber, false, false, "", 0);
        }

        public void responseSNIMEI(ClsSocketGTVT sk, string sn, string imei, string firmware)
        {
            // Uses fixed English labels in a single line, e.g. "SN:1/IMEI:2/Firmware:3".
            showNewInfoInProcess(sk.TrackerID, "SN:" + sn + "/IMEI:" + imei + "/Firmware:" + firmware,
                false, false, "", 0);
        }

        public void uploadProcess(ClsSocketGTVT sk, int count, int index)
        {
            // Shows the two counters as given, with three spaces between the labelled parts; count
            // comes under ReadingLOGData and index under Rest.
            showNewInfoInProcess(sk.TrackerID, WinFormResource.ReadingLOGData + ":" + count.ToString() + "   "
                + WinFormResource.Rest + ":" + index.ToString(), false, false, "", 0);
        }

        private void radSendBySMS_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers share one rebuild, so switching the send way always reloads the
            // command list.
            changeCommandList();
        }

        private void radSendByGPRS_CheckedChanged(object sender, EventArgs e)
        {
            changeCommandList();
        }

        private void changeCommandList()
        {
            // Send way 0 means GPRS; any other state of radSendByGPRS gives 1.
            if (radSendByGPRS.Checked)
            {
                Program.g_intSendCommandWay = 0;
            }
            else
            {
                Program.g_intSendCommandWay = 1;
            }

            // If neither model radio button is checked, g_intCommandModel keeps its earlier value;
            // because radGTVT is tested last, it would win if both were checked.
            if (radMVT.Checked)
            {
                Program.g_intCommandModel = 1;
            }
            if (radGTVT.Checked)
            {
                Program.g_intCommandModel = 0;
            }

            List<string> commandlist = new List<string>();
            // Picks one of four command lists: MT88 or GTVT model crossed with GPRS or SMS, e.g.
            // model 0 with way 1 loads the GTVT SMS list.
            if (Program.g_intCommandModel == 1)
            {
                if (Program.g_intSendCommandWay == 0)
                {
                     commandlist = Program.getAllMT88GPRSCommandExpression();
                }
                else
                {
                    commandlist = Program.getAllMT88SMSCommandExpression();
                }
            }
            else
            {
                if (Program.g_intSendCommandWay == 0)
                {
                    commandlist = Program.getAllGTVTGPRSCommandExpression();
                }
                else
                {
                    commandlist = Program.getAllGTVTSMSCommandExpression();
                }
            }
            // The combo box is cleared before refilling, so items from the previous model or send
            // way never remain.
            cmbCommandList.Items.Clear();
            foreach (string command in commandlist)
            {
                 cmbCommandList.Items.Add(command);
            }
            // Setting SelectedIndex raises the combo box's SelectedIndexChanged event, so the
            // first command is selected as if the user had chosen it; an empty list leaves nothing
            // selected.
            if (cmbCommandList.Items.Count > 0)
            {
                cmbCommandList.SelectedIndex = 0;
            }
        }

        private void showOutputControl()
        {
            // Slots 2 to 6 become five drop-down-only output selectors, each listing Normal,
            // CutOff and Remain in that order; slot 1 is left untouched.
            lblParam2.Text = WinFormResource.Output + WinFormResource.param1;
            lblunit2.Text = "";
            panParam2.Visible = true;
            cmbParam2.Visible = true;
            cmbParam2.Items.Clear();
            cmbParam2.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbParam2.Items.Add(WinFormResource.Normal);
            cmbParam2.Items.Add(WinFormResource.CutOff);
            cmbParam2.Items.Add(WinFormResource.Remain);
            // Index 2 is Remain, the third item added, so every output starts at Remain.
            cmbParam2.SelectedIndex = 2;

            lblParam3.Text = WinFormResource.Output + WinFormResource.param2;
            lblunit3.Text = "";
            panParam3.Visible = true;
            cmbParam3.Visible = true;
            cmbParam3.Items.Clear();
            // Slots 3 to 6 reset their width to 134 here, while slot 2 keeps whatever width it
            // had.
            cmbParam3.Width = 134;
            cmbParam3.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbParam3.Items.Add(WinFormResource.Normal);
            cmbParam3.Items.Add(WinFormResource.CutOff);
            cmbParam3.Items.Add(WinFormResource.Remain);
            cmbParam3.SelectedIndex = 2;

            lblParam4.Text = WinFormResource.Output + WinFormResource.param3;
            lblunit4.Text = "";
            panParam4.Visible = true;
            cmbParam4.Visible = true;
            cmbParam4.Items.Clear();
            cmbParam4.Width = 134;
            cmbParam4.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbParam4.Items.Add(WinFormResource.Normal);
            cmbParam4.Items.Add(WinFormResource.CutOff);
            cmbParam4.Items.Add(WinFormResource.Remain);
            cmbParam4.SelectedIndex = 2;

            lblParam5.Text = WinFormResource.Output + WinFormResource.param4;
            lblunit5.Text = "";
            panParam5.Visible = true;
            cmbParam5.Visible = true;
            cmbParam5.Items.Clear();
            cmbParam5.Width = 134;
            cmbParam5.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbParam5.Items.Add(WinFormResource.Normal);
            cmbParam5.Items.Add(WinFormResource.CutOff);
            cmbParam5.Items.Add(WinFormResource.Remain);
            cmbParam5.SelectedIndex = 2;

            lblParam6.Text = WinFormResource.Output + WinFormResource.param5;
            lblunit6.Text = "";
            panParam6.Visible = true;
            cmbParam6.Visible = true;
            cmbParam6.Items.Clear();
            cmbParam6.Width = 134;
            cmbParam6.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbParam6.Items.Add(WinFormResource.Normal);
            cmbParam6.Items.Add(WinFormResource.CutOff);
            cmbParam6.Items.Add(WinFormResource.Remain);
            cmbParam6.SelectedIndex = 2;
        }

        private void disableAllParamPanel()
        {
            // Hides and empties all six slots and resets every combo box to width 134, so a
            // command setup that resized one starts from the same layout. Only slot 1 has a
            // numeric control to hide.
            panParam1.Visible = false;
            txtParam1.Text = "";
            cmbParam1.Visible = false;
            cmbParam1.Items.Clear();
            cmbParam1.Width = 134;
            txtParam1.Visible = false;
            numParam1.Visible = false;
            panParam2.Visible = false;
            txtParam2.Text = "";
            cmbParam2.Visible = false;
            cmbParam2.Items.Clear();
            cmbParam2.Width = 134;
            txtParam2.Visible = false;

            panParam3.Visible = false;
            txtParam3.Text = "";
            cmbParam3.Visible = false;
            cmbParam3.Items.Clear();
            cmbParam3.Width = 134;
            txtParam3.Visible = false;

            panParam4.Visible = false;
            txtParam4.Text = "";
            cmbParam4.Visible = false;
            cmbParam4.Items.Clear();
            cmbParam4.Width = 134;
            txtParam4.Visible = false;

            panParam5.Visible = false;
            txtParam5.Text = "";
            cmbParam5.Visible = false;
            cmbParam5.Items.Clear();
            cmbParam5.Width = 134;
            txtParam5.Visible = false;

            panParam6.Visible = false;
            txtParam6.Text = "";
            cmbParam6.Visible = false;
            cmbParam6.Items.Clear();
            cmbParam6.Width = 134;
            txtParam6.Visible = false;

            // The two geo-fence panels are hidden as well, so no command's inputs stay visible
            // after a reset.
            panGeoFence.Visible = false;
            panMT88GeoFence.Visible = false;
        }
    }
}
