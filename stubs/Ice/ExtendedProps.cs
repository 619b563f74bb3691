// Stand-in for the client framework's column properties (Ice.Lib.ExtendedProps).
using System.Data;

namespace Ice.Lib.ExtendedProps
{
    public static class ExtendedProperties
    {
        /// <summary>Pairs a part number column with the column of its description.</summary>
        public static void SetPartDescProps(DataColumn partNum, DataColumn partDescription)
        {
            partNum.ExtendedProperties["PartDescColumn"] = partDescription.ColumnName;
        }
    }
}
