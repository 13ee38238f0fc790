// The program's own string table, which no file held. The code keeps its literal strings out of
// sight and asks for them by number, in two spellings: StringTable.Get / StringTable.StringLookup.*
// (AldaVio namespace) and StringLookup.StringTable.* (with "using StringLookup;" or the alias
// "using StringTable = StringLookup.StringTable;"). The table itself is not part of this source, so
// no text is decoded here: every lookup answers with a placeholder made from its id ("S" + id), and
// the program runs on with it.
using System.Globalization;
using System.Runtime.CompilerServices;

namespace AldaVio
{
    /// <summary>
    /// Looks strings up by id; each answer is the placeholder for that id.
    /// </summary>
    public static class StringTable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get(int id)
        {
            return Placeholder(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string XZMojP307J9(int id)
        {
            return Placeholder(id);
        }

        /// <summary>
        /// The one place that builds the placeholder: "S" followed by the id, e.g. 876796 gives
        /// "S876796".
        /// </summary>
        internal static string Placeholder(int id)
        {
            return "S" + id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The same lookup under the names the forms and the start-up code call.
        /// </summary>
        public static class StringLookup
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string XZMojP307J9(int id)
            {
                return Placeholder(id);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string GetString(int id)
            {
                return Placeholder(id);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string Get(int id)
            {
                return Placeholder(id);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string XOR(int id)
            {
                return Placeholder(id);
            }
        }
    }
}

namespace StringLookup
{
    /// <summary>
    /// The lookup as the files outside the AldaVio namespace name it; it answers as
    /// AldaVio.StringTable does.
    /// </summary>
    public static class StringTable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get(int id)
        {
            return AldaVio.StringTable.Placeholder(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string XZMojP307J9(int id)
        {
            return AldaVio.StringTable.Placeholder(id);
        }
    }
}

/// <summary>
/// The same hidden-string lookup under the obfuscated name CommandBridge calls; it answers with the
/// placeholder too.
/// </summary>
internal static class Ykha2vWjMhbeN3WjWIU
{
    internal static class cHSRFmWdh37dqpjp9Iq
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string JcA28wUk4TU(int id)
        {
            return AldaVio.StringTable.Placeholder(id);
        }
    }
}
