using System.Linq;

namespace MelvinixDataLib
{
    public static partial class GRV
    {
        /// <summary>
        /// Marks the GRV's import costs as done.
        /// </summary>
        public static void UpdateGRVImportCostsDone(string grvNumber)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE GRVHeader SET ImportCostsDone = 1 WHERE GRVNumber = {0}", grvNumber);
            }
        }

        /// <summary>
        /// The part's current standard cost, 0 when the part or its cost is missing.
        /// </summary>
        public static double GetStandardCost(string partNumber)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                double? cost = db.ExecuteQuery<double?>("SELECT StandardCost FROM Inventory WHERE PartNumber = {0}",
                    partNumber).FirstOrDefault();
                return cost ?? 0;
            }
        }

        /// <summary>
        /// Writes the landed (domestic) cost, the international price and the import-cost % to the part.
        /// </summary>
        public static void UpdateInventoryCosts(double domCost, double intPrice, double importCostPer, string partNumber)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE Inventory SET StandardCost = {0}, IntPrice = {1}, ImportCostPer = {2} WHERE PartNumber = {3}",
                    domCost, intPrice, importCostPer, partNumber);
            }
        }

        /// <summary>
        /// Records one import-cost repricing of a part.
        /// </summary>
        public static void InsertInventoryImpCostHistory(string grvNumber, string partNumber, double oldStdCost, double newStdCost,
            double intPrice, double exchRate, double importCostPer, string user)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("INSERT INTO InventoryImpCostHistory (GRVNumber, PartNumber, OldStdCost, NewStdCost, IntPrice, ExchRate, ImportCostPer, UserName, TransDate) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8})",
                    grvNumber, partNumber, oldStdCost, newStdCost, intPrice, exchRate, importCostPer, user, System.DateTime.Now);
            }
        }
    }
}
