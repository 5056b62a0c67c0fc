/*
 * Seven variants for issuing or numbering credit notes; no logic is attached to them here.
 */
namespace K3Daten
{
    public enum gutschriftsChooser
    {
        Cash,
        KasseGutschrift,
        Personalabrechung,
        gutschriftNummer,
        normal,
        nurEineGutschriftBeliebigerKursePaarProKundePerJahr,
        teilnehmerGutschriften
    }
}
