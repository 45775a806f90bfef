using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// Stock and serial records for the firearm check screens (FrmInventoryFaCheck, FrmChangeItemCode,
    /// frmFAChangeLocation). A serial record is found by its serial number and, when it has one, its
    /// firearm register ID.
    /// </summary>
    public static partial class InventoryDL
    {
        /// <summary>The object types a serial record can be set to.</summary>
        public enum ObjectType { DISPATCHED }

        const string SerialMatch = "SerialNumber = {0} AND (FARegID = {1} OR COALESCE(FARegID, 0) = 0)";

        /// <summary>The number of the item's serials the firearm register holds on hand.</summary>
        public static int GetExpectedQtyFAInteg(string itemCode)
        {
            return GetSerialNumbersInStock(itemCode).Count;
        }

        /// <summary>The serial numbers of the item that the firearm register holds on hand.</summary>
        public static List<string> GetSerialNumbersInStock(string itemCode)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<string>("SELECT SerialNumber FROM FASernumberIntegrity WHERE PartNumber = {0} AND OnHand = 1 ORDER BY SerialNumber", itemCode).ToList();
            }
        }

        /// <summary>The item's on-hand quantity (0 for an unknown item).</summary>
        public static double GetInventoryOHQty(string itemCode)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<double?>("SELECT OnHandQty FROM Inventory WHERE PartNumber = {0}", itemCode).FirstOrDefault() ?? 0;
            }
        }

        /// <summary>The warehouse that holds the item (the first of its warehouses).</summary>
        public static string GetItemWarehouse(string itemCode)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<string>("SELECT Warehouse FROM InventoryWarehouse WHERE PartNumber = {0} ORDER BY ID", itemCode).FirstOrDefault();
            }
        }

        /// <summary>The item's on-hand quantity in one warehouse.</summary>
        public static double GetInventoryWHOHQty(string itemCode, string warehouse)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<double>("SELECT OnHandQty FROM InventoryWarehouse WHERE PartNumber = {0} AND Warehouse = {1}", itemCode, warehouse).FirstOrDefault();
            }
        }

        /// <summary>Sets the item's on-hand quantity in the warehouse.</summary>
        public static void UpdateInventoryWarehouseQtyOHNewQty(string itemCode, double newQty, string warehouse)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                if (db.ExecuteCommand("UPDATE InventoryWarehouse SET OnHandQty = {0} WHERE PartNumber = {1} AND Warehouse = {2}", newQty, itemCode, warehouse) == 0)
                {
                    db.ExecuteCommand("INSERT INTO InventoryWarehouse (PartNumber, Warehouse, OnHandQty) VALUES ({0}, {1}, {2})", itemCode, warehouse, newQty);
                }
            }
        }

        /// <summary>
        /// Adds ("+") or takes ("-") qty to or from the item's on-hand quantity in the warehouse. The
        /// reason names the job that moves the stock.
        /// </summary>
        public static void UpdateInventoryWarehouseQtyOH(string itemCode, int qty, string warehouse, string operation, string reason)
        {
            UpdateInventoryWarehouseQtyOHNewQty(itemCode, GetInventoryWHOHQty(itemCode, warehouse) + (operation == "-" ? -qty : qty), warehouse);
        }

        /// <summary>Sets the item's on-hand quantity to the sum of its warehouse quantities.</summary>
        public static void UpdateInventoryQtyFromWarehouse(string itemCode, string reason)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE Inventory SET OnHandQty = (SELECT COALESCE(SUM(OnHandQty), 0) FROM InventoryWarehouse WHERE PartNumber = {0}) WHERE PartNumber = {0}", itemCode);
            }
        }

        /// <summary>Books a stock adjustment of the item in the warehouse from oldQty to newQty.</summary>
        public static void InsertStockAdjustment(string warehouse, string itemCode, double oldQty, double newQty, string adjType, string reference, string note)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("INSERT INTO StockAdjustment (Warehouse, PartNumber, OldQty, NewQty, AdjType, Reference, Note, AdjDate) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})",
                    warehouse, itemCode, oldQty, newQty, adjType, reference, note, DateTime.Now);
            }
        }

        /// <summary>Sets the object type of the serial record.</summary>
        public static void UpdateInventorySerialNumberObjetType(ObjectType type, string serialNumber, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE InventorySerialNumber SET ObjectType = {2} WHERE " + SerialMatch, serialNumber, faRegId, type.ToString());
            }
        }

        /// <summary>Marks the serial record of the register entry dispatched, on the given date and document.</summary>
        public static void UpdateInventorySerialNumberDispatched(DateTime? dispatchDate, string objectType, string objectNumber, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE InventorySerialNumber SET Dispatched = 1, DispatchDate = {0}, ObjectType = {1}, ObjectNumber = {2} WHERE FARegID = {3}",
                    dispatchDate, objectType, objectNumber, faRegId);
            }
        }

        /// <summary>Moves the serial record from one item code to another.</summary>
        public static void UpdateInventorySerialNumberItemCode(string newItemCode, string oldItemCode, string serialNumber, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("UPDATE InventorySerialNumber SET PartNumber = {2} WHERE " + SerialMatch + " AND PartNumber = {3}", serialNumber, faRegId, newItemCode, oldItemCode);
            }
        }

        /// <summary>The warehouse of the item's serial record, or null when there is none.</summary>
        public static string GetInventorySerialNumberWarehouse(string itemCode, string serialNumber, int faRegId)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<string>("SELECT Warehouse FROM InventorySerialNumber WHERE " + SerialMatch + " AND PartNumber = {2}", serialNumber, faRegId, itemCode).FirstOrDefault();
            }
        }

        /// <summary>Logs one movement of a serial number, now, in SerialTransactions.</summary>
        public static void SerialTransactionInsert(string warehouse, string serialNumber, string transactionType, string partNumber, string transactionNumber, string user)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.SerialTransactions.InsertOnSubmit(new SerialTransaction
                {
                    Warehouse = warehouse,
                    SerialNumber = serialNumber,
                    TransactionType = transactionType,
                    PartNumber = partNumber,
                    TransactionNumber = transactionNumber,
                    User = user,
                    TransDate = DateTime.Now
                });
                db.SubmitChanges();
            }
        }

        /// <summary>Deletes the serial record.</summary>
        public static void DeleteFromInventorySerialNumber(int isid)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("DELETE FROM InventorySerialNumber WHERE ISID = {0}", isid);
            }
        }

        class MinusItem
        {
            public string PartNumber { get; set; }
            public string Description { get; set; }
            public double OnHandQty { get; set; }
        }

        /// <summary>
        /// The items whose stock is below 0, one line each, or null when there are none.
        /// </summary>
        public static string MinusStockSummary()
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                var items = db.ExecuteQuery<MinusItem>("SELECT PartNumber, Description, OnHandQty FROM Inventory WHERE OnHandQty < {0} ORDER BY PartNumber", 0.0).ToList();
                if (items.Count == 0)
                {
                    return null;
                }
                return items.Count + " item" + (items.Count == 1 ? " has" : "s have") + " stock below 0:\r\n"
                    + string.Join("\r\n", items.Select(i => i.PartNumber + " " + i.Description + ": " + i.OnHandQty)) + "\r\n";
            }
        }
    }
}
