namespace MITETOR.helperForms
{
    /// <summary>
    /// A web registration resembles an existing person: asks whether it is that person, a new one,
    /// or whether processing stops. Closing the dialog counts as Abbruch.
    /// </summary>
    public class AnmeldungDoublettenProvider : PlainDialog
    {
        public enum Adressauswahl
        {
            Abbruch,
            Neu,
            Doublette
        }

        public AnmeldungDoublettenProvider(string name)
            : base("Mögliche Doublette", 360)
        {
            AddLabel("Die Anmeldung ähnelt einer vorhandenen Person:");
            AddLabel(name);
            AddChoice("Es ist diese Person (Daten übernehmen)", () => Selection = Adressauswahl.Doublette);
            AddChoice("Als neue Person anlegen", () => Selection = Adressauswahl.Neu);
            AddCancelButton();
        }

        public Adressauswahl Selection { get; private set; } = Adressauswahl.Abbruch;
    }
}
