using System;

namespace EncodedStrings
{
    /// <summary>
    /// The string table behind the encoded string ids of WinClass and the upgrade resources: an id is the offset of
    /// its entry in the table, and an entry takes 2*length+4 bytes, so the table lists the strings in order from the first id.
    /// </summary>
    internal static class MsEncode
    {
        private const int FirstId = 210448;

        private static readonly string[] Table =
        {
            "MainForm", "MS01Client", "$this", "$this",
            "CanNotConnectServer", "CanNotgetUpgradeFile", "CanNotUpgradeDatabaseNow", "Downloading", "NewVersionComming",
            "Now", "OverwriteFailed", "ProcessClose", "ProgramName", "RegistFileNow", "RunAppFailed", "UpgradeComponent",
            "UpgradeDatabaseNow", "UpgradeFailed", "UpgradeSuccess", "YouHaveNewestVersion"
        };

        public static string GetString(int id)
        {
            int offset = FirstId;
            foreach (string s in Table)
            {
                if (offset == id)
                    return s;
                offset += 2 * s.Length + 4;
            }
            throw new ArgumentOutOfRangeException("id");
        }
    }
}
