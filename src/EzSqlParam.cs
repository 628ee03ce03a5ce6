using System;
using System.Data;

namespace LanvoVio
{
    /// <summary>
    /// Holds a SQL type, a value and the target field name for one parameter; all three are fixed
    /// once built.
    /// </summary>
    public class EzSqlParam
    {
        //--- The SqlDbType of the parameter
        readonly System.Data.SqlDbType _Type;
        public SqlDbType Type => _Type;
        //--- The value of the parameter
        readonly Object _Value;
        public Object Value => _Value;
        //--- The field in the table the parameter represents
        readonly string _Field;
        public string Field => _Field;

        public EzSqlParam(SqlDbType Type, Object Value, string Field)
        {
            this._Type = Type;
            this._Value = Value;
            this._Field = Field;
        }
    }
}
