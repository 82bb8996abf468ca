namespace Galvovo
{
    /// <summary>
    /// Hemisphere marks: "N"/"E" (and the signed "+S"/"+W") keep a degree value positive; "S"/"W" as
    /// ClsGPSTrans.LongiLatiToGPS writes them (and the signed "-N"/"-E") make it negative.
    /// </summary>
    class ClsConst
    {
        public const string NORTH = "N";
        public const string EAST = "E";
        /// <summary>
        /// The plus sign keeps SOUTH and WEST apart from SOUTH_BUT and WEST_BUT, which are the bare
        /// letters.
        /// </summary>
        public const string SOUTH = "+S";
        public const string WEST = "+W";
        public const string NORTH_BUT = "-N";
        public const string EAST_BUT = "-E";
        public const string SOUTH_BUT = "S";
        public const string WEST_BUT = "W";
    }
}
