/*
 * Holds one user-defined calculation record as four settable values (an integer ID, an expression
 * string, a calculate string and an integer show type), with no logic linking them.
 */
namespace DataStructure
{
    class ClsCalculateUserDefine
    {
        /// <summary>
        /// Until set, both integers read as 0 and both strings as null, and the setters below store
        /// any value without checking it.
        /// </summary>
        private int id;
        private string expression;
        private string calculate;
        private int showType;

        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string Expression
        {
            get
            {
                return this.expression;
            }
            set
            {
                this.expression = value;
            }
        }

        public string Calculate
        {
            get
            {
                return this.calculate;
            }
            set
            {
                this.calculate = value;
            }
        }

        public int ShowType
        {
            get
            {
                return this.showType;
            }
            set
            {
                this.showType = value;
            }
        }

    }
}
