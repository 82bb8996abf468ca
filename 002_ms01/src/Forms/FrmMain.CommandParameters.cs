/*
 * Rebuilds the main form's command-parameter area whenever the operator picks a different command
 * in cmbCommandList. One long if/else-if chain compares the combo's text with CommandExpression
 * resource strings, and the first matching branch lays out the inputs that command needs. Most
 * branches call disableAllParamPanel first and then turn on only the numbered slots they use: a
 * panParamN with its label lblParamN, an input (txtParamN, cmbParamN or numParam1) and a unit
 * label lblunitN. A few branches use the geo-fence panels or helper methods instead.
 * Program.g_intCommandModel and radSendBySMS choose between alternative layouts, and the
 * picture-list branch opens per-device FrmImageList windows held in Program.g_FrmImageListDic.
 * Text that matches no branch leaves the area unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Runtime.CompilerServices;
using System.IO.Ports;
using System.Data.SqlClient;
using DotSpatial.Controls.Header;
using DotSpatial.Symbology;
using DotSpatial.Data;
using DotSpatial.Topology;
using VALREVIO.Forms;
using DataStructure;
using DotSpatial.Controls;
using Newtonsoft.Json;
using DotSpatial.Serialization;
using System.Web;
using System.Web.Services;

namespace VALREVIO.Forms
{
    public partial class FrmMain : Form
    {
        #region 指令集
        /// <summary>
        /// Handles a change of the selected command. Each comparison is an ordinal string ==
        /// against a resource value, so a branch runs only when the combo text equals that resource
        /// text exactly, and evaluation stops at the first equal one. NoInlining stops the JIT from
        /// inlining this method into a caller. A typical branch sets a slot's label, makes its
        /// panel and one input visible, clears or fills the input, caps its typed length and sets
        /// the unit text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbCommandList_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 行動通易有效指令集
            // Commands that take no parameters only call the reset, and this method makes nothing
            // visible for them. The same holds for the many one-line branches further down.
            if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.TrackBySMS)
            {  //傳送對話要求事件回報
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.TrackOnDemand)
            {  //馬上接收基地台時間及管制的Command
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.TrackByPresetInterval)
            {  //設定定時回報
                disableAllParamPanel();
                // Slot 1 is shown as a text box with a three-character cap and a default value.
                panParam1.Visible = true;
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Interval;
                txtParam1.Visible = true;
                // TextBox.MaxLength limits only what the user types and does not cut text assigned
                // from code, so this default is not checked against the cap set on the next line;
                // it happens to fit within three characters.
                txtParam1.Text = "078";
                txtParam1.MaxLength = 3;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Minute;
            }
            else if(cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetSMSCommnadHeader)
            {  //設定告警簡訊事件檢查碼。
                // This command skips slot 1: slot 3 holds the event choice in a combo and slot 2 a
                // free-text field.
                disableAllParamPanel();
                lblParam3.Text = VALREVIO.Resources.WinFormResource.EventID;
                panParam3.Visible = true;
                lblunit3.Text = "";
                cmbParam3.Visible = true;
                // Clearing first matters because several commands refill cmbParam3; without it,
                // the items of an earlier selection would stay ahead of the new ones.
                cmbParam3.Items.Clear();
                // Width is assigned per branch. Every branch in this method that shows cmbParam3
                // sets its own width: 215 here and in the other list branches, 134 for LED mode
                // and 300 for triggered alarms.
                cmbParam3.Width = 215;
                cmbParam3.DropDownStyle = ComboBoxStyle.DropDownList;
                // The expression list comes from Program with the SMS auth type and true as the
                // second argument. The authorize-phone and SMS event-flag branches further down
                // call the same method with false.
                List<string> _ExpressionList = Program.getAllMT88AlarmTextExpression(EnumAuthType.SMS, true);
                for (int i = 0; i < _ExpressionList.Count;i++ )
                {
                    cmbParam3.Items.Add(_ExpressionList[i]);
                }
                // Selecting index 0 needs at least one item. If the returned list is empty, this
                // assignment throws ArgumentOutOfRangeException and the branch stops before slot 2
                // is set up.
                cmbParam3.SelectedIndex = 0;
                
                lblParam2.Text = VALREVIO.Resources.WinFormResource.Text;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                // Typed text is capped at 16 characters and starts empty.
                txtParam2.MaxLength = 16;
                lblunit2.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetGPRSInterval)
            {  //設定GPRS回報間隔時間
                disableAllParamPanel();
                panParam1.Visible = true;
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Interval;
                txtParam1.Visible = true;
                // Defaults to 10, with up to five typed characters. The unit label joins two
                // resource strings with no separator between them.
                txtParam1.Text = "10";
                txtParam1.MaxLength = 5;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Time + VALREVIO.Resources.WinFormResource.Second;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ClearKilometers)
            { //清除累計里程
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetIPPortAPN)
            { //設定第1組GPRS參數
                // Uses all six slots: a status combo in slot 1, then text boxes in slots 2 to 6
                // for address, port, APN, GPRS user name and password, all starting empty.
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Status;
                panParam1.Visible = true;
                // txtParam1 is hidden explicitly because this branch uses cmbParam1 for the first
                // value.
                txtParam1.Visible = false;
                lblunit1.Text = "";
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Close);
                // Items are Close at index 0 and two entries prefixed with the digits 1 and 2, so
                // each prefix equals its item's index; index 1 is preselected. The status list in
                // the SetGPRS branch lacks these prefixes and preselects index 0.
                cmbParam1.Items.Add("1" + VALREVIO.Resources.WinFormResource.TimeAndDistance);
                cmbParam1.Items.Add("2" + VALREVIO.Resources.WinFormResource.GPSOnlyStatus);
                cmbParam1.SelectedIndex = 1;

                lblParam2.Text = VALREVIO.Resources.WinFormResource.IP;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 32;
                lblunit2.Text = "";

                lblParam3.Text = VALREVIO.Resources.WinFormResource.Port;
                panParam3.Visible = true;
                txtParam3.Visible = true;
                txtParam3.Text = "";
                // A five-character port cap covers the highest TCP/UDP port, 65535.
                txtParam3.MaxLength = 5;
                lblunit3.Text = "";

                lblParam4.Text = VALREVIO.Resources.WinFormResource.APN;
                panParam4.Visible = true;
                txtParam4.Visible = true;
                txtParam4.Text = "";
                txtParam4.MaxLength = 32;
                lblunit4.Text = "";

                lblParam5.Text = VALREVIO.Resources.WinFormResource.GPRSUserName;
                panParam5.Visible = true;
                txtParam5.Visible = true;
                txtParam5.Text = "";
                txtParam5.MaxLength = 32;
                lblunit5.Text = "";

                lblParam6.Text = VALREVIO.Resources.WinFormResource.GPRSPassword;
                panParam6.Visible = true;
                txtParam6.Visible = true;
                txtParam6.Text = "";
                txtParam6.MaxLength = 32;
                lblunit6.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ShockSensor)
            {  //感震設定
                disableAllParamPanel();
                // Slot 1 shows with an empty label and an empty unit, so only the three-character
                // box is visible for this setting.
                lblParam1.Text = "";
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 3;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetIPPort)
            {  //設定主機IP及Port
                // Address and port each allow 20 typed characters here, which is wider than the
                // five-character port cap in the combined GPRS branch above.
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.IP;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 20;
                lblunit1.Text = "";
                
                lblParam2.Text = VALREVIO.Resources.WinFormResource.Port;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 20;
                lblunit2.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetAPN)
            { //設定GPRS的APN及通道型式
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.APN;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                // The APN may be up to 100 characters, while the user name and password in slots 2
                // and 3 stop at 20.
                txtParam1.MaxLength = 100;
                lblunit1.Text = "";
                lblParam2.Text = VALREVIO.Resources.WinFormResource.GPRSUserName;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 20;
                lblunit2.Text = "";

                lblParam3.Text = VALREVIO.Resources.WinFormResource.GPRSPassword;
                panParam3.Visible = true;
                txtParam3.Visible = true;
                txtParam3.Text = "";
                txtParam3.MaxLength = 20;
                lblunit3.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetDNSServerIP)
            {  //設定DNS Server IP
                disableAllParamPanel();
                // Only one slot is used: the DNS address, up to 20 characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.DNSIP;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 20;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetLowPower)
            {  //設定電瓶低壓警告             
                disableAllParamPanel();
                // The threshold list is Off at index 0 followed by 12v to 14v in 0.5 V steps, so
                // index k above 0 stands for 11.5 + 0.5k volts. Index 3, for example, is 13v. Off
                // is preselected.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Voltage;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                cmbParam1.Items.Add("12v");
                cmbParam1.Items.Add("12.5v");
                cmbParam1.Items.Add("13v");
                cmbParam1.Items.Add("13.5v");
                cmbParam1.Items.Add("14v");
                cmbParam1.SelectedIndex = 0;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetOverSpeed)  
            {  //設定速度門檻值
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.MaxSpeed;
                panParam1.Visible = true;
                // txtParam1 is hidden so that only the speed combo shows in slot 1.
                txtParam1.Visible = false;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                // Adds 29 speeds after Off, from 10 to 290 km/h, so index k maps to k × 10 km/h;
                // index 12, for example, shows 120km/h. With Off, the combo holds 30 items.
                for (int i = 1; i < 30; i++)
                {
                    cmbParam1.Items.Add(((i * 10).ToString()) + "km/h");
                }
                cmbParam1.SelectedIndex = 0;
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetMovementAlarm)
            { //設定不穩狀態偵測
                disableAllParamPanel();
                // Items are Off, five metre distances, two kilometre distances and a final
                // vibration entry, nine in all, with Off preselected. The empty string
                // concatenated before the vibration text adds nothing to it.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Distance;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                cmbParam1.Items.Add("30" + VALREVIO.Resources.WinFormResource.Meter);
                cmbParam1.Items.Add("50" + VALREVIO.Resources.WinFormResource.Meter);
                cmbParam1.Items.Add("100" + VALREVIO.Resources.WinFormResource.Meter);
                cmbParam1.Items.Add("200" + VALREVIO.Resources.WinFormResource.Meter);
                cmbParam1.Items.Add("500" + VALREVIO.Resources.WinFormResource.Meter);
                cmbParam1.Items.Add("1" + VALREVIO.Resources.WinFormResource.Km);
                cmbParam1.Items.Add("2" + VALREVIO.Resources.WinFormResource.Km);
                cmbParam1.Items.Add("" + VALREVIO.Resources.WinFormResource.Vibrate);
                cmbParam1.SelectedIndex = 0;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ParkingAlarms)
            { //設定停車偵測
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Distance;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                // DropDown style lets the operator type a distance that is not listed, unlike the
                // DropDownList combos elsewhere in this method. The list offers 0 up to 2500 and
                // starts at 0.
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDown;
                cmbParam1.Items.Add("0");
                cmbParam1.Items.Add("10");
                cmbParam1.Items.Add("20");
                cmbParam1.Items.Add("50");
                cmbParam1.Items.Add("100");
                cmbParam1.Items.Add("250");
                cmbParam1.Items.Add("500");
                cmbParam1.Items.Add("1000");
                cmbParam1.Items.Add("2500");

                cmbParam1.SelectedIndex = 0;
                // The unit label begins with a full-width space before the metre text, which
                // leaves a gap after the editable combo.
                lblunit1.Text = "　" + VALREVIO.Resources.WinFormResource.Meter;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetGeoFence)
            { //設定電子圍籬
                // The fence layout depends on Program.g_intCommandModel: 0 selects the rectangle
                // panel with corner coordinates, and any other value selects the MT88 panel with a
                // fence index.
                if (Program.g_intCommandModel == 0)
                {
                    disableAllParamPanel();
                    panGeoFence.Visible = true;
                    // The four hemisphere selectors go back to their first entries and the four
                    // coordinate boxes are emptied, so values from an earlier fence do not carry
                    // over. Each combo must already hold an item, because this method adds none.
                    cmbLowerLeftNS.SelectedIndex = 0;
                    cmbLowerLeftEW.SelectedIndex = 0;
                    cmbUpperRightEW.SelectedIndex = 0;
                    cmbUpperRightNS.SelectedIndex = 0;
                    txtLowerLeftX.Text = "";
                    txtLowerLeftY.Text = "";
                    txtUpperRightX.Text = "";
                    txtUpperRightY.Text = "";
                }
                else
                {  // 新款 mt88 設定電子圍籬
                    disableAllParamPanel();
                    // The index label and combo are shown along with the MT88 panel so that a
                    // numbered fence can be picked.
                    lblGeoFenceIndex.Visible = true;
                    cmbGeoFenceIndex.Visible = true;
                    panMT88GeoFence.Visible = true;
                    // This method does not fill cmbGeoFenceIndex, so it needs at least one item
                    // for index 0 to be selectable.
                    cmbGeoFenceIndex.SelectedIndex = 0;
                }
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetGeoFenceCircle)
            {  // MT88 設定圓形電子圍籬
                disableAllParamPanel();
                // Reuses the MT88 fence panel but hides the index selector. Its index is still
                // reset to 0, so it holds the first entry instead of a leftover choice.
                panMT88GeoFence.Visible = true;
                lblGeoFenceIndex.Visible = false;
                cmbGeoFenceIndex.Visible = false;
                cmbGeoFenceIndex.SelectedIndex = 0;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetExtendedFunctions)
            { //設定擴充內部功能
                disableAllParamPanel();
                // The layout here also depends on Program.g_intCommandModel. A value of 0 gives a
                // free-text function string of up to 10 characters in slot 1; any other value
                // gives an LED on/off combo in slot 3 with LEDOn preselected.
                if (Program.g_intCommandModel == 0)
                {
                    lblParam1.Text = VALREVIO.Resources.WinFormResource.FunctionString;
                    panParam1.Visible = true;
                    txtParam1.Visible = true;
                    txtParam1.Text = "";
                    txtParam1.MaxLength = 10;
                    lblunit1.Text = "";
                }
                else
                {
                    lblParam3.Text = VALREVIO.Resources.WinFormResource.LEDMode;
                    panParam3.Visible = true;
                    cmbParam3.Visible = true;
                    cmbParam3.Items.Clear();
                    cmbParam3.DropDownStyle = ComboBoxStyle.DropDownList;
                    // A width of 134 suits this two-item list; the other branches that show
                    // cmbParam3 set 215 or 300 themselves.
                    cmbParam3.Width = 134;
                    cmbParam3.Items.Add(VALREVIO.Resources.WinFormResource.LEDOn);
                    cmbParam3.Items.Add(VALREVIO.Resources.WinFormResource.LEDOff);
                    cmbParam3.SelectedIndex = 0;
                    lblunit3.Text = "";
                }
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.Initialization)
            { //初始化
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetSleepMode)  // 設定第二種休眠模式
            {
                disableAllParamPanel();
                // Levels are Off plus Level 1 to 3, four items in all, with Off preselected.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Level;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Level + "1");
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Level + "2");
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Level + "3");
                cmbParam1.SelectedIndex = 0;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetPowerDown) //設定PowerDown
            {
                disableAllParamPanel();
                // This label is a literal string rather than a resource, and the unit label shows
                // the minute resource as well. The default of 15 fits the two-character typed cap.
                lblParam1.Text = "分鐘";
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "15";
                txtParam1.MaxLength = 2;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Minute;
            }
            #endregion
            
            #region MT88有效指令集
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetWiretapping) // 設定連線監控
            {
                disableAllParamPanel();
                // Takes one SIM number of up to 16 characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.SIMNumber;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 16;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetTimeZone) // 設定時區
            {
                disableAllParamPanel();
                // The time zone is typed in minutes, up to five characters. The SMS and GPRS
                // time-zone branches further down use the same layout.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.TimeZone;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 5;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Minute;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.Authorization) // 設定授權監控
            {
                disableAllParamPanel();
                // The function combo in slot 1 appears only when sending by SMS. In other modes
                // slot 1 is not set up and the visible inputs start at slot 2.
                if (radSendBySMS.Checked)
                {
                    lblParam1.Text = VALREVIO.Resources.WinFormResource.Function;
                    panParam1.Visible = true;
                    cmbParam1.Visible = true;
                    cmbParam1.Items.Clear();
                    cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                    cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.OnlySMS);
                    cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.OnlyCall);
                    cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.BothSMSCall);
                    cmbParam1.SelectedIndex = 0;
                    lblunit1.Text = "";
                }
                // Slots 2 to 4 are set up in both modes: a button choice, then two 16-character
                // text boxes labelled with the T1 and T2 resources.
                lblParam2.Text = VALREVIO.Resources.WinFormResource.Button;
                panParam2.Visible = true;
                cmbParam2.Visible = true;
                cmbParam2.Items.Clear();
                cmbParam2.DropDownStyle = ComboBoxStyle.DropDownList;
                // The three button entries recur in the SMS-initials and read-authorization
                // branches; index 0 is preselected.
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.SOSButtonInput1);
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.BButtonInput2);
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.CButtonInput3);
                cmbParam2.SelectedIndex = 0;
                lblunit2.Text = "";

                lblParam3.Text = VALREVIO.Resources.WinFormResource.T1;
                panParam3.Visible = true;
                txtParam3.Visible = true;
                txtParam3.Text = "";
                txtParam3.MaxLength = 16;
                lblunit3.Text = "";

                lblParam4.Text = VALREVIO.Resources.WinFormResource.T2;
                panParam4.Visible = true;
                txtParam4.Visible = true;
                txtParam4.Text = "";
                txtParam4.MaxLength = 16;
                lblunit4.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.EnableGPRSTracking)
            {  // 開啟 GPRS 監控
                disableAllParamPanel();
                // A two-item Off/On combo with Off preselected.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.GPRSTrackingStatus;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.On);
                cmbParam1.SelectedIndex = 0;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.RebootGPS) // GPS 模組重置
            {
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetGPSAntennaAlarm) // 設定GPS接收中斷監控
            {
                disableAllParamPanel();
                // The same Off/On choice as GPRS tracking, but the label in slot 1 is left empty.
                lblParam1.Text = "";
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.On);
                cmbParam1.SelectedIndex = 0;
                lblunit1.Text = "";
            }
            #endregion

            #region UDR3/TK110有效指令集
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GetVersionNoAndSerialNO)  // 取得版本號與執行時間
            {
                // Read requests with no parameters only reset the area.
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GetIMEI)  // 取得IMEI
            {
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ChangePassword)
            {  // 修改密碼
                disableAllParamPanel();
                // The new and confirmation passwords each take up to six characters. This method
                // only lays them out and does not compare them.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.NewPassword;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 6;
                lblunit1.Text = "";
                lblParam2.Text = VALREVIO.Resources.WinFormResource.ConfirmPassword;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 6;
                lblunit2.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.PasswordInitialization)
            {  // 密碼初始化
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetSMSInitials) // 設定簡訊事件回報的三碼代號
            {
                disableAllParamPanel();

                // Slot 1 picks the button from the same three input entries as the authorization
                // branch, and slot 2 takes a message of up to 32 characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Button;
                panParam1.Visible = true;
                txtParam1.Visible = false;
                lblunit1.Text = "";
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.SOSButtonInput1);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.BButtonInput2);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.CButtonInput3);
                cmbParam1.SelectedIndex = 0;

                lblParam2.Text = VALREVIO.Resources.WinFormResource.Message;
                panParam2.Visible = true;
                lblunit2.Text = "";
                txtParam2.Text = "";
                txtParam2.Visible = true;
                txtParam2.MaxLength = 32;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GPRS_SetVeerReport) // 設定偏移報告
            {
                disableAllParamPanel();
                // The "1 ~ 180" unit text is only a hint; the three-character text box does not
                // check the range.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Degree;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 3;
                lblunit1.Text = "1 ~ 180";
            }
            else if(cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GPRS_SetHeartBeat)  // 設定心跳包
            {
                disableAllParamPanel();
                // The interval is in minutes, up to three typed characters, starting empty.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Interval;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 3;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Minute;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GPRS_SetTriggeredAlarms)  // 設定回報智慧型告警
            {
                // Returns without calling disableAllParamPanel, so whatever the previously
                // selected command showed stays on screen unchanged.
                return;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GPRS_SetLogInterval)
            {  // 設定Log回報速率
                disableAllParamPanel();
                // The interval is in seconds, up to five characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Interval;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 5;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Second;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GPRS_FormatLoggedData)
            { // 清除Logger記錄體
                // Formatting and reading the logger take no parameters and only reset the area.
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GPRS_ReadLoggedData)
            {  // 讀取Logger記錄體
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GPRS_ReadInterval)
            {  // 讀取Tracking回報之相關參數設定
                disableAllParamPanel();
            }
            #endregion

            #region 以前的指令集
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ReasSNIMEIFirmware)
            { // 讀取韌體與序號及傳輸器IMEI#,phone no.
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ReadAuthorization)
            { // 讀取授權監控狀態
                disableAllParamPanel();
                // Only the button choice is needed; txtParam1 is hidden so the combo alone fills
                // slot 1.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Button;
                panParam1.Visible = true;
                txtParam1.Visible = false;
                lblunit1.Text = "";
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.SOSButtonInput1);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.BButtonInput2);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.CButtonInput3);
                cmbParam1.SelectedIndex = 0;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.Enginelimited)
            { //設定引擎速度限制
                disableAllParamPanel();
                // Slot 1 offers the two speed conditions with the first preselected.
                // showOutputControl is called only after this slot is set up.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Condition;
                panParam1.Visible = true;
                txtParam1.Visible = false;
                lblunit1.Text = "";
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Below10kmh);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Below20kmh);
                cmbParam1.SelectedIndex = 0;
                showOutputControl();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.EngineUnlimited)
            {  // 設引擎解除速度限制
                disableAllParamPanel();
                // With SMS sending, slots 1 and 2 take an output number and an output mode. In
                // other modes only showOutputControl is called after the reset.
                if (radSendBySMS.Checked)
                {
                    lblParam1.Text = VALREVIO.Resources.WinFormResource.Output;
                    panParam1.Visible = true;
                    txtParam1.Visible = false;
                    lblunit1.Text = "";
                    cmbParam1.Visible = true;
                    cmbParam1.Items.Clear();
                    cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                    // Output numbers 0 through 4 are plain text items, so each item's text equals
                    // its index.
                    cmbParam1.Items.Add("0");
                    cmbParam1.Items.Add("1");
                    cmbParam1.Items.Add("2");
                    cmbParam1.Items.Add("3");
                    cmbParam1.Items.Add("4");
                    cmbParam1.SelectedIndex = 0;

                    // Slot 2 has an empty label. Its mode list is Normal, CutOff, Remain, with
                    // index 2 (Remain) preselected.
                    lblParam2.Text = "";
                    lblunit2.Text = "";
                    panParam2.Visible = true;
                    cmbParam2.Visible = true;
                    cmbParam2.Items.Clear();
                    cmbParam2.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.Normal);
                    cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.CutOff);
                    cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.Remain);
                    cmbParam2.SelectedIndex = 2;
                }
                else
                {
                    showOutputControl();
                }
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.TriggeredAlarms)
            {  // 設定觸發定時回報
                disableAllParamPanel();
                // Each label concatenates resources with a slot number, e.g. Button + Output +
                // "#1" + Input + "1" for slot 1. Slots 2 to 5 repeat this with the numbers 2 to 5.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Button + VALREVIO.Resources.WinFormResource.Output + "#1" + VALREVIO.Resources.WinFormResource.Input + "1";
                panParam1.Visible = true;
                txtParam1.Visible = false;
                lblunit1.Text = "";
                // All five combos are widened to 300 in this branch. Nothing in this method
                // narrows cmbParam1, cmbParam2, cmbParam4 or cmbParam5 again.
                cmbParam1.Width = 300;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                // Each of the five slots gets the same four options: no alarm, on press, on
                // release, and on either. Index 1 (alarm on press) is preselected in all of them.
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.NoAlarm);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressed);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenReleased);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressedOrReleased);
                cmbParam1.SelectedIndex = 1;

                lblParam2.Text = VALREVIO.Resources.WinFormResource.Button + VALREVIO.Resources.WinFormResource.Output + "#2" + VALREVIO.Resources.WinFormResource.Input + "2";
                lblunit2.Text = "";
                cmbParam2.Width = 300;
                panParam2.Visible = true;
                cmbParam2.Visible = true;
                cmbParam2.Items.Clear();
                cmbParam2.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.NoAlarm);
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressed);
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenReleased);
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressedOrReleased);
                cmbParam2.SelectedIndex = 1;

                lblParam3.Text = VALREVIO.Resources.WinFormResource.Button + VALREVIO.Resources.WinFormResource.Output + "#3" + VALREVIO.Resources.WinFormResource.Input + "3";
                lblunit3.Text = "";
                cmbParam3.Width = 300;
                panParam3.Visible = true;
                cmbParam3.Visible = true;
                cmbParam3.Items.Clear();
                cmbParam3.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam3.Items.Add(VALREVIO.Resources.WinFormResource.NoAlarm);
                cmbParam3.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressed);
                cmbParam3.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenReleased);
                cmbParam3.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressedOrReleased);
                cmbParam3.SelectedIndex = 1;

                lblParam4.Text = VALREVIO.Resources.WinFormResource.Button + VALREVIO.Resources.WinFormResource.Output + "#4" + VALREVIO.Resources.WinFormResource.Input + "4";
                lblunit4.Text = "";
                cmbParam4.Width = 300;
                panParam4.Visible = true;
                cmbParam4.Visible = true;
                cmbParam4.Items.Clear();
                cmbParam4.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam4.Items.Add(VALREVIO.Resources.WinFormResource.NoAlarm);
                cmbParam4.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressed);
                cmbParam4.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenReleased);
                cmbParam4.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressedOrReleased);
                cmbParam4.SelectedIndex = 1;

                lblParam5.Text = VALREVIO.Resources.WinFormResource.Button + VALREVIO.Resources.WinFormResource.Output + "#5" + VALREVIO.Resources.WinFormResource.Input + "5";
                lblunit5.Text = "";
                cmbParam5.Width = 300;
                panParam5.Visible = true;
                cmbParam5.Visible = true;
                cmbParam5.Items.Clear();
                cmbParam5.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam5.Items.Add(VALREVIO.Resources.WinFormResource.NoAlarm);
                cmbParam5.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressed);
                cmbParam5.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenReleased);
                cmbParam5.Items.Add(VALREVIO.Resources.WinFormResource.AlarmWhenPressedOrReleased);
                cmbParam5.SelectedIndex = 1;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetIntervalCounter || cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetSMSIntervalCounter)
            {  // 設定定時間回報
                // One branch serves both interval commands; only the unit text in slot 1 differs
                // between them.
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Interval;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 6;
                if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetIntervalCounter)
                {
                    // For SetIntervalCounter the unit carries the range, e.g. Second + "
                    // (10-999)" + Second + "，" + Off + "=0". It tells the operator that 10 to 999
                    // seconds are accepted and 0 turns the setting off, while the box itself
                    // limits only the length, to six characters.
                    lblunit1.Text = VALREVIO.Resources.WinFormResource.Second + "  (10-999)" + VALREVIO.Resources.WinFormResource.Second + "，" + VALREVIO.Resources.WinFormResource.Off + "=0";
                }
                else
                {
                    // SetSMSIntervalCounter shows minutes with no range hint.
                    lblunit1.Text = VALREVIO.Resources.WinFormResource.Minute;
                }
                lblParam2.Text = VALREVIO.Resources.WinFormResource.Counter;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 6;
                // The counter hint reads "(1-50) " followed by the Time resource; six typed
                // characters are allowed.
                lblunit2.Text = "(1-50) " + VALREVIO.Resources.WinFormResource.Time;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetDistanceInverval)
            {  // 設定距離回報
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Distance;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 10;
                // The hint shows a 000-999 range in kilometres; the box allows up to ten typed
                // characters.
                lblunit1.Text = "(000-999)" + VALREVIO.Resources.WinFormResource.Km;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetGPRS)
            { // 設定 GPRS 狀態
                // Uses the same six-slot layout as SetIPPortAPN, with these differences: the
                // status items carry no digit prefixes, index 0 (Close) is preselected, the IP cap
                // is 20 and the port cap is 6.
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Status;
                panParam1.Visible = true;
                txtParam1.Visible = false;
                lblunit1.Text = "";
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Close);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.TimeAndDistance);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.GPSOnlyStatus);
                cmbParam1.SelectedIndex = 0;
                
                lblParam2.Text = VALREVIO.Resources.WinFormResource.IP;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 20;
                lblunit2.Text = "";

                lblParam3.Text = VALREVIO.Resources.WinFormResource.Port;
                panParam3.Visible = true;
                txtParam3.Visible = true;
                txtParam3.Text = "";
                txtParam3.MaxLength = 6;
                lblunit3.Text = "";

                lblParam4.Text = VALREVIO.Resources.WinFormResource.APN;
                panParam4.Visible = true;
                txtParam4.Visible = true;
                txtParam4.Text = "";
                txtParam4.MaxLength = 32;
                lblunit4.Text = "";

                lblParam5.Text = VALREVIO.Resources.WinFormResource.GPRSUserName;
                panParam5.Visible = true;
                txtParam5.Visible = true;
                txtParam5.Text = "";
                txtParam5.MaxLength = 32;
                lblunit5.Text = "";

                lblParam6.Text = VALREVIO.Resources.WinFormResource.GPRSPassword;
                panParam6.Visible = true;
                txtParam6.Visible = true;
                txtParam6.Text = "";
                txtParam6.MaxLength = 32;
                lblunit6.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetSecondGPRS)
            { // 設定第二組GPRS事件回報
                disableAllParamPanel();
                // A second address and port, capped at 32 and 6 characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.IP;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 32;
                lblunit1.Text = "";
                lblParam2.Text = VALREVIO.Resources.WinFormResource.Port;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 6;
                lblunit2.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.DeleteEventGetNewEvent)
            {  //刪除最前面事件，要求新事件
                disableAllParamPanel();
                // One event ID of up to two characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.EventID;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 2;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GetAuthorizePhoneAndFlag)
            { // 指定授權列表編號讀取授權號碼與開關勾選狀態
                disableAllParamPanel();
                // Slot 1 lists the indexes 1 to 3.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Index;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                // index runs from 0 to 2 and index + 1 is added, giving "1", "2" and "3", so item
                // k shows k + 1.
                for (int index = 0; index < 3; index++)
                {
                    cmbParam1.Items.Add((index + 1).ToString());
                }
                cmbParam1.SelectedIndex = 0;
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetAuthorizePhoneAndFlag)
            { // 設定授權號碼與開關
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Index;
                panParam1.Visible = true;
                txtParam1.Visible = false;
                lblunit1.Text = "";
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                for (int index = 0; index < 3; index++)
                {
                    cmbParam1.Items.Add((index + 1).ToString());
                }
                cmbParam1.SelectedIndex = 0;

                // Slot 2 takes the authorized SIM number, up to 32 characters.
                lblParam2.Text = VALREVIO.Resources.WinFormResource.SIMNumber;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 32;
                lblunit2.Text = "";

                lblParam3.Text = VALREVIO.Resources.WinFormResource.EventID;
                panParam3.Visible = true;
                lblunit3.Text = "";
                cmbParam3.Visible = true;
                cmbParam3.Items.Clear();
                cmbParam3.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam3.Width = 215;
                // The list comes from the same source as in the SMS command-header branch, but
                // with false as the second argument.
                List<string> _ExpressionList = Program.getAllMT88AlarmTextExpression(EnumAuthType.SMS, false);
                for (int i = 0; i < _ExpressionList.Count; i++)
                {
                    cmbParam3.Items.Add(_ExpressionList[i]);
                }
                // If the list is empty, this SelectedIndex assignment throws
                // ArgumentOutOfRangeException.
                cmbParam3.SelectedIndex = 0;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetSMSEventFlag || cmbCommandList.Text == VALREVIO.Resources.CommandExpression.DeleteSMSEventFlag)
            {  // 設定特定簡訊事件告警內容, 刪除特定簡訊事件告警內容
                // Set and delete share one layout: an index from 1 to 3 in slot 1 and the event
                // choice in slot 3, with slot 2 unused.
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Index;
                panParam1.Visible = true;
                txtParam1.Visible = false;
                lblunit1.Text = "";
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                for (int index = 0; index < 3; index++)
                {
                    cmbParam1.Items.Add((index + 1).ToString());
                }
                cmbParam1.SelectedIndex = 0;

                lblParam3.Text = VALREVIO.Resources.WinFormResource.EventID;
                panParam3.Visible = true;
                lblunit3.Text = "";
                cmbParam3.Visible = true;
                cmbParam3.Items.Clear();
                cmbParam3.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam3.Width = 215;
                List<string> _ExpressionList = Program.getAllMT88AlarmTextExpression(EnumAuthType.SMS, false);
                for (int i = 0; i < _ExpressionList.Count; i++)
                {
                    cmbParam3.Items.Add(_ExpressionList[i]);
                }
                cmbParam3.SelectedIndex = 0;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.DeleteGeoFence)
            {  // 設定刪除某一個電子圍籬
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Index;
                panParam1.Visible = true;
                txtParam1.Visible = false;
                lblunit1.Text = "";
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                // Eight fence indexes, "1" to "8", with the first preselected.
                for (int index = 0; index < 8; index++)
                {
                    cmbParam1.Items.Add((index + 1).ToString());
                }
                cmbParam1.SelectedIndex = 0;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetGPSSleepMode)
            {  // 設定GPS的Sleep模式
                disableAllParamPanel();
                // Off plus Level 1 and Level 2, three items in all.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Level;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Level + "1");
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Level + "2");
                cmbParam1.SelectedIndex = 0;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetSleepTime)  //設定過久沒有位置改變，進入Sleep Mode。
            {
                disableAllParamPanel();
                // The idle time before sleep is in minutes, up to three characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Interval;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 3;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Minute;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetSMSTimeZone) // 設定簡訊時區(前貼)
            {
                // Uses the same layout as the time-zone branch in the MT88 group.
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.TimeZone;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 5;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Minute;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetGPRSTimeZone)  // 設定GPRS時區
            {
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.TimeZone;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 5;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Minute;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetEventFlagforGPRS) // 設定指定事件不回傳
            {
                disableAllParamPanel();
                // All of the layout beyond the reset comes from showGPRSAuth.
                showGPRSAuth();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GetEventFlagforGPRS) // 查詢指定事件是否可回傳資訊
            {
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.Outputcontrol)  // 輸出控制
            {
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Speed;
                panParam1.Visible = true;
                // Slot 1 uses the numeric box instead of the combo or the text box, and both of
                // those are hidden here.
                cmbParam1.Visible = false;
                txtParam1.Visible = false;
                lblunit1.Text = "(0 ~ 255)";
                numParam1.Visible = true;
                // Maximum 255 matches the "(0 ~ 255)" hint. The minimum is not set here, so the
                // control's existing minimum applies.
                numParam1.Maximum = 255;
                showOutputControl();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SendSMSFromGPRS)
            { //藉GPRS發送簡訊
                disableAllParamPanel();
                // A number of up to 16 characters and message text of up to 140 characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.SIMNumber;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 16;
                lblunit1.Text = "";
                lblParam2.Text = VALREVIO.Resources.WinFormResource.Text;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 140;
                lblunit2.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ProtocolControl)  // GPRS封包格式設定
            {
                disableAllParamPanel();
                // The protocol choice sits in slot 3, widened to 215: automatic event reports or
                // events that need a confirmation back, with the first preselected.
                lblParam3.Text = VALREVIO.Resources.WinFormResource.Protocol;
                panParam3.Visible = true;
                cmbParam3.Visible = true;
                cmbParam3.Items.Clear();
                cmbParam3.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam3.Width = 215;
                cmbParam3.Items.Add(VALREVIO.Resources.WinFormResource.AutoEventReport);
                cmbParam3.Items.Add(VALREVIO.Resources.WinFormResource.EventNeedConfirmBack);
                cmbParam3.SelectedIndex = 0;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ReadEEPData)  //讀取EEP資料
            {
                disableAllParamPanel();
                // Offset and length, four characters each.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Offset;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 4;
                lblunit1.Text = "";

                lblParam2.Text = VALREVIO.Resources.WinFormResource.Length;
                panParam2.Visible = true;
                txtParam2.Visible = true;
                txtParam2.Text = "";
                txtParam2.MaxLength = 4;
                lblunit2.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ReadFirmwareandSN)  //讀取韌體及序號
            {
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.RebootGSM)
            { // GSM 模組重置
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.DeleteGPRSEvent)  //刪除GPRS Event
            {
                disableAllParamPanel();
                // The same Off / Level 1 / Level 2 list as GPS sleep mode, with Off preselected.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Level;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Off);
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Level + "1");
                cmbParam1.Items.Add(VALREVIO.Resources.WinFormResource.Level + "2");
                cmbParam1.SelectedIndex = 0;
                lblunit1.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetTowAlert)  //設定時間基礎拖吊警示
            {
                disableAllParamPanel();
                // The period is in seconds, up to three characters.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Period;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                txtParam1.Text = "";
                txtParam1.MaxLength = 3;
                lblunit1.Text = VALREVIO.Resources.WinFormResource.Second;
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GetLastPicture)
            {  // 要求最新一張照片
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GetAllPictureName)
            {  // 取得所有照片名稱
                disableAllParamPanel();
                // Besides resetting the area, this branch opens an image-list window for every
                // tracker row whose select checkbox is ticked and loads that device's stored
                // picture names into it.
                foreach (DataGridViewRow _Row in grvTracker.Rows)
                {  // 把已有開啟清單調出來
                    // EditedFormattedValue reflects a box the user has just ticked, even before
                    // the edit is committed. Convert.ToBoolean treats a null value as false.
                    DataGridViewCheckBoxCell _DataGridViewCheckBoxCell = _Row.Cells[COL_SELECT] as DataGridViewCheckBoxCell;
                    if (Convert.ToBoolean(_DataGridViewCheckBoxCell.EditedFormattedValue))
                    {
                        // The device ID keys both the database lookups and the window dictionary.
                        string ID = _Row.Cells[COL_DEV_DEVICEID].Value.ToString();
                        // The SIM number is fetched for each device and passed to the window along
                        // with the device ID.
                        string Tel = Program.g_DataBase.getDeviceInfo(ID).DeviceSIMNO;
                        FrmImageList _FrmImageList;
                        // Keeps one window per device ID: the dictionary entry is created on first
                        // use and reused afterwards. Running this again for the same device
                        // refreshes its existing window instead of opening a second one.
                        if (!Program.g_FrmImageListDic.ContainsKey(ID))
                        {
                            _FrmImageList = new FrmImageList();
                            Program.g_FrmImageListDic.Add(ID, _FrmImageList);
                        }
                        else
                        {
                            _FrmImageList = Program.g_FrmImageListDic[ID];
                        }
                        // Show(this) makes the main form the owner. It is called only when the
                        // window is hidden, so a window that is already visible is just refreshed.
                        if (!_FrmImageList.Visible)
                        {
                            _FrmImageList.Show(this);
                        }
                        //--作開啟清單的資料重新更新-----
                        List<ClsImageListInfo> _ImageList = Program.g_DataBase.getImageList(ID,new DateTime(1999,1,1,0,0,0),new DateTime(2099,1,1,0,0,0));
                        // The list is queried over a fixed, wide date window, and a comma follows
                        // every name, the last one included. Names a.jpg and b.jpg become
                        // "a.jpg,b.jpg,", and an empty list gives "".
                        string _ImageString = "";
                        for (int i = 0; i < _ImageList.Count; i++)
                        {
                            _ImageString = _ImageString + _ImageList[i].ImageName + ",";
                        }
                        // The joined names, the device ID and the SIM number go to the window in
                        // one call for each selected row.
                        _FrmImageList.iniData(_ImageString, ID, Tel);
                    }
                }
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.DelAllPicture)  // 刪除所有照片
            {
                // Deleting all pictures and reading the photo event flags take no parameters.
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GetPhotoEventFlag)  // 讀取事件啟停狀態
            {
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.SetPhotoEventFlag) // 設定事件啟停狀態
            {
                disableAllParamPanel();
                // All of the layout beyond the reset comes from showPhotoAuth.
                showPhotoAuth();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.TakePhoto)  // 遠端要求拍照
            {
                disableAllParamPanel();
                // The three camera entries are literal strings, with the first preselected.
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Camera;
                panParam1.Visible = true;
                cmbParam1.Visible = true;
                cmbParam1.Items.Clear();
                cmbParam1.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam1.Items.Add("前鏡頭");
                cmbParam1.Items.Add("內鏡頭");
                cmbParam1.Items.Add("後鏡頭");
                cmbParam1.SelectedIndex = 0;
                lblunit1.Text = "";
            }
            else if(cmbCommandList.Text == VALREVIO.Resources.CommandExpression.GPRS_Message)  // GPRS Mail(讀取GPRS Mail)
            {
                // Slot 1 takes the sender; slot 2 the message type, normal or urgent, with normal
                // preselected; slot 3 the text.
                disableAllParamPanel();
                lblParam1.Text = VALREVIO.Resources.WinFormResource.Sender;
                panParam1.Visible = true;
                txtParam1.Visible = true;
                lblunit1.Text = "";
                lblParam2.Text = VALREVIO.Resources.WinFormResource.MessageType;
                panParam2.Visible = true;
                cmbParam2.Visible = true;
                cmbParam2.Items.Clear();
                cmbParam2.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.NormalMessage);
                cmbParam2.Items.Add(VALREVIO.Resources.WinFormResource.UrgentMessage);
                cmbParam2.SelectedIndex = 0;
                lblunit2.Text = "";
                lblParam3.Text = VALREVIO.Resources.WinFormResource.Text;
                panParam3.Visible = true;
                txtParam3.Visible = true;
                lblunit3.Text = "";
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.StopPictureData)  // 中斷圖片傳輸
            {
                // Stopping picture transfer and reading the event buffer need no parameters and
                // only reset the area.
                disableAllParamPanel();
            }
            else if (cmbCommandList.Text == VALREVIO.Resources.CommandExpression.ReadBuffer)  // 讀取事件記錄體
            {
                disableAllParamPanel();
            }
            #endregion
        }
        #endregion 指令集
    }
}
