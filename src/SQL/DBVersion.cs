/*
 * Identifies a schema version by Major and Minor and pairs it with the script file for that step.
 * FileName plays no part in equality, hashing or ordering. == and != compare by value and accept
 * nulls, Equals defers to ==, and < and > order by Major first, then Minor.
 */
namespace ConverterDBPostgresqlZenlatorOffices.SQL
{
    public class DBVersion
    {
        public long Major { get; set; }
        public long Minor { get; set; }
        public string FileName { get; set; }

        public DBVersion(long major, long minor, string fileName)
        {
            Major = major;
            Minor = minor;
            FileName = fileName;
        }

        public static bool operator ==(DBVersion v1, DBVersion v2)
        {
            // Two nulls are equal; a single null is equal to nothing.
            if (((object)v1 == null) || ((object)v2 == null)) return (object)v1 == (object)v2;
            if ((v1.Major == v2.Major) && (v1.Minor == v2.Minor)) return true;
            return false;
        }
        public static bool operator !=(DBVersion v1, DBVersion v2)
        {
            if (((object)v1 == null) || ((object)v2 == null)) return (object)v1 != (object)v2;
            if ((v1.Major == v2.Major) && (v1.Minor == v2.Minor)) return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            // obj is DBVersion is false for null, so Equals(null) returns false.
            return (obj is DBVersion) && ((obj as DBVersion) == this);
        }

        /// <summary>
        /// The hash comes from Major and Minor, so equal versions have equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return Major.GetHashCode() ^ Minor.GetHashCode();
        }


        /// <summary>
        /// Unlike ==, these read both operands directly, so a null operand throws
        /// NullReferenceException. For example, 4.72 &lt; 5.0 because Major 4 &lt; 5, and 5.2 &lt;
        /// 5.10 because Minor is compared as a number.
        /// </summary>
        public static bool operator <(DBVersion a, DBVersion b)
        {
            if (a.Major < b.Major) return true;
            if ((a.Major == b.Major) && (a.Minor < b.Minor)) return true;
            return false;
        }

        public static bool operator >(DBVersion a, DBVersion b)
        {
            if (a.Major > b.Major) return true;
            if ((a.Major == b.Major) && (a.Minor > b.Minor)) return true;
            return false;
        }
    }
}
