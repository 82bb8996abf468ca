/*
 * Holds one user-defined state: an ID, an unchecked int bit index and three expression strings.
 */
namespace DataStructure
{
    class ClsStateUserDefine
    {
        public int ID { get; set; }

        public int BitIndex { get; set; }

        public string Expression { get; set; }

        public string Ture_Exp { get; set; }

        public string False_Exp { get; set; }
    }
}
