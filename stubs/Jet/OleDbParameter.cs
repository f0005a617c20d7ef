// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection (Windows OLE DB):
// positional values for the '?' markers of a command, bound in the order they were added.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    internal sealed class OleDbParameter
    {
        internal OleDbParameter(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    internal sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        /// <summary>OLE DB binds by position, so the name is not used.</summary>
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(value);
            Items.Add(parameter);
            return parameter;
        }
    }
}
