namespace MelvinixDataLib
{
    /// <summary>A tax type offered on documents (PubClass.MyTaxTypes).</summary>
    public class TaxType
    {
        public string TType { get; set; }
        public float Percentage { get; set; }
        public string AccountNumber { get; set; }
    }
}
