/*
 * Adds the label, firearm location and serial-transaction tables. Unlike the message tables, these
 * return GetTable directly and have no binding-list hooks.
 */
using System.Data.Linq;

namespace MelvinixDataLib
{
    public partial class MelvinixDataContext
    {
        public Table<LabelSettings> LabelSettings
        {
            get { return GetTable<LabelSettings>(); }
        }

        public Table<FALocation> FALocations
        {
            get { return GetTable<FALocation>(); }
        }

        public Table<SerialTransaction> SerialTransactions
        {
            get { return GetTable<SerialTransaction>(); }
        }
    }
}
