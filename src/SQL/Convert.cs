/*
 * Replaces every comma with a dot, so "12,5" becomes "12.5".
 */
using System;
namespace ConverterDBPostgresqlZenlatorOffices.SQL
{
    public class Convert
    {
        public static String ToDouble(String s)
        {
            return s.Replace(",", ".");
        }
    }
}
