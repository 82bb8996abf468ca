using System.Collections.Generic;

namespace VALREVIO.SerialPort
{
    /// <summary>
    /// Callbacks for the serial SMS traffic; each receives the SMSStruct it concerns, and a batch
    /// receives its whole list.
    /// </summary>
    public delegate void DeleSMSComming(SMSStruct sms);
    public delegate void DeleSendSMSResponse(SMSStruct sms, bool sentout);
    public delegate void DeleSendSMSTimeout(SMSStruct sms);
    public delegate void DeleBeginSendSMS(SMSStruct sms);
    public delegate void DeleBanchSMSBegin(List<SMSStruct> smsList);
}
