using System;
using System.Windows;
using System.Windows.Forms;


namespace PharMS.oi
{
    class C_tool
    {
        //escape a value for use inside a quoted sql string literal
        public static string sqlquote(string value)
        {
            if (value == null) { return ""; }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
