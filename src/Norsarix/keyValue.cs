/*
 * Stores a name, a value and an integer type as one record, set together by setKeyValue and read
 * back through separate getters.
 */
namespace Norsarix
{
    public class keyValue
    {
        private int _nType;
        private string _strName = "";
        private string _strValue = "";

        public keyValue()
        {
        }

        /// <summary>
        /// Overwrites all three fields at once; before the first call, the name and value are empty
        /// strings and the type is 0.
        /// </summary>
        public void setKeyValue(string strName, string strValue, int nType)
        {
            _strName = strName;
            _strValue = strValue;
            _nType = nType;
        }

        public string getName()
        {
            return _strName;
        }

        public string getValue()
        {
            return _strValue;
        }

        public int getType()
        {
            return _nType;
        }
    };
}
