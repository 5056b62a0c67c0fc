namespace K3Daten.Data
{
    /// <summary>A note shown with a record: its own, or one of a record above or below it.</summary>
    public class NotizCollector
    {
        public enum Abhaengigkeit
        {
            Eigenständig,
            Parent,
            Children
        }

        public tblNotizen Datensatz { get; set; }

        public Abhaengigkeit AbhaengigkeitMarker { get; set; }

        /// <summary>The name of the record the note belongs to.</summary>
        public string DisplayName { get; set; }

        public string Headline
        {
            get { return Datensatz?.Headline; }
        }

        public tblNotizen.notizGrund NotizGrund
        {
            get { return Datensatz == null ? tblNotizen.notizGrund.Notiz : Datensatz.notizQuelle; }
        }
    }
}
