using System.Collections.Generic;

namespace MITETOR.helperForms
{
    /// <summary>
    /// The cancellation menu: one button for each way of cancelling that the caller offers.
    /// </summary>
    public class StornoProviderMenu : PlainDialog
    {
        public enum stornoMethode
        {
            keinRechnungsstorno,
            RechnungKomplettStornieren,
            StornoRechnungAnlegen,
            RabattEintragen,
            NeueRechnungErstellem,
            GutschriftenNutzen
        }

        static readonly Dictionary<stornoMethode, string> Beschriftung = new Dictionary<stornoMethode, string>
        {
            { stornoMethode.keinRechnungsstorno, "Ohne Rechnungsstorno abmelden" },
            { stornoMethode.RechnungKomplettStornieren, "Rechnung komplett stornieren" },
            { stornoMethode.StornoRechnungAnlegen, "Stornorechnung über einen Stornotarif anlegen" },
            { stornoMethode.RabattEintragen, "Rabatt eintragen" },
            { stornoMethode.NeueRechnungErstellem, "Stornieren und neue Rechnung erstellen" },
            { stornoMethode.GutschriftenNutzen, "Rechnung teilen und Gutschrift erstellen" },
        };

        public StornoProviderMenu()
            : base("Stornierung", 340)
        {
        }

        /// <summary>
        /// Offer 5 becomes a credit note when <see cref="nutzeGutschrift"/> is set, otherwise a new invoice.
        /// </summary>
        public bool nutzeGutschrift { get; set; }

        public stornoMethode Selection { get; set; }

        /// <summary>Shows one button per offered method, in the order of <paramref name="dialogs"/>.</summary>
        public void loadForm(List<int> dialogs)
        {
            foreach (int dialog in dialogs)
            {
                stornoMethode methode = (stornoMethode)dialog;
                if (methode == stornoMethode.GutschriftenNutzen && !nutzeGutschrift)
                    methode = stornoMethode.NeueRechnungErstellem;
                if (!Beschriftung.ContainsKey(methode))
                    continue;
                AddChoice(Beschriftung[methode], () => Selection = methode);
            }
            AddCancelButton();
        }
    }
}
