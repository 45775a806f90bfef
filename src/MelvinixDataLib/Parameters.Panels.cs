using System.Linq;

namespace MelvinixDataLib
{
    public static partial class Parameters
    {
        /// <summary>
        /// The company's word for a quotation (for example "Quotation" or "Estimate").
        /// </summary>
        public static string GetQuotationString()
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                return db.ExecuteQuery<string>("SELECT TOP 1 QuotationString FROM dbo.Parameters").FirstOrDefault();
            }
        }
    }
}
