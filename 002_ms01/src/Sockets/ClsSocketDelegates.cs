namespace VALREVIO.Sockets
{
    /// <summary>
    /// Events raised by ClsSocketGTVT. A cmd argument is the last remembered command, which may be
    /// null or empty.
    /// </summary>
    public delegate void DeleOffline(ClsSocketGTVT objSocket);
    public delegate void DeleCommandResponse(ClsSocketGTVT objSocket, bool successed, string command, byte[] cmd);
    public delegate void DeleCommandTimeout(ClsSocketGTVT objSocket, byte[] cmd);
    public delegate void DeleMT88Report(ClsSocketGTVT objSocket, string packageflag, string imei, string eventcode, string data, byte[] bufdata);
    public delegate void DeleGotImagesNames(string names, string trackerid, string trackername);
    public delegate void DeleImageUploadFinished(ClsPictureCommandInfo picture, string trackerid, string trackername);
    public delegate void DeleImageDeleted(string imei, string[] filenames);
}
