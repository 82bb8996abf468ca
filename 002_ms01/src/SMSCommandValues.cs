namespace VALREVIO
{
    /// <summary>
    /// The MT88 SMS command: password + FLAG_MT + command [+ FLAG_MT_COMMANDPARAM + parameters]. No file gives the
    /// separators; chosen: commas, as between the fields of the MT88 GPRS frames.
    /// </summary>
    class MT880Comm
    {
        public const string FLAG_MT = ",";
        public const string FLAG_MT_COMMANDPARAM = ",";
    }

    /// <summary>
    /// Parameter values of the GT/VT commands. COM_AU_BWL: the authorisation turned off
    /// (ClsGTVTSMSTransCommand.EnumAuthorization.TurnOff), sent to an MT80 without a phone number.
    /// </summary>
    class GTVTCommandValue
    {
        public const string COM_AU_BWL = "0";
    }
}
