using System.Data;
using EZCommon;

namespace EZBrain
{
    /// <summary>
    /// A client with only its name. Set iClientId, then read sFullName: the name is read once
    /// from the data interface (dsClientLight) under the item given at construction.
    /// </summary>
    public class CClientLight
    {
        private BCDBInterface _DBInterface;
        private short _iItemId;
        private int _iClientId;
        private string _sFullName;

        public CClientLight(short iItemId, BCDBInterface a_DBInterface)
        {
            _iItemId = iItemId;
            _DBInterface = a_DBInterface;
        }

        public int iClientId
        {
            get { return _iClientId; }
            set
            {
                _iClientId = value;
                _sFullName = null;
            }
        }

        /// <summary>The client's full name, or "" when the item has no such client.</summary>
        public string sFullName
        {
            get
            {
                if (_sFullName == null)
                {
                    _sFullName = "";
                    DataSet ds = _DBInterface.dsClientLight(_iItemId, _iClientId);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        _sFullName = ds.Tables[0].Rows[0]["sFullName"].ToString();
                }
                return _sFullName;
            }
        }
    }
}
