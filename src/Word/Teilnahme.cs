namespace MITETOR.Word
{
    /// <summary>The attendance figures a certificate of attendance shows.</summary>
    public class Teilnahme
    {
        public int Anwesend { get; set; }

        public int Abwesend { get; set; }

        public int Gesamtstunden { get; set; }

        /// <summary>Share of attended units in percent.</summary>
        public double Quote { get; set; }
    }
}
