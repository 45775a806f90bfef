/*
 * Loads every module licence row from dbo.Modules as a list.
 */
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib
{
    public static partial class Security
    {
        /// <summary>The module licence rows.</summary>
        public static List<ModuleStatus> GetModules()
        {
            // ToList runs the query before the context is disposed, so the list outlives it.
            using (MelvinixDataContext db = new MelvinixDataContext())
                return db.Modules.ToList();
        }
    }
}
