using System;

namespace MITETOR.DTAUS
{
    /// <summary>The kind of a DTAUS file (A record): credit or debit, made by the bank or the customer.</summary>
    public enum TransactionType
    {
        GutschriftBankseitig,
        GutschriftKundenseitig,
        LastschriftBankseitig,
        LastschriftKundenseitig
    }

    /// <summary>The text key of a DTAUS payment (C record).</summary>
    public enum TransactionMode
    {
        LastschriftAbbuchungsauftragsverfahren,
        LastschriftEinzugsermaechtigungsverfahren,
        LastschriftVerfuegungECash,
        LastschriftVerfuegungECashAuslandskarte,
        LastschriftVerfuegungECashPOZ,
        UeberweisungsGutschrift,
        UeberweisungLohnGehaltRente,
        UeberweisungOeffentlicherKassen
    }

    /// <summary>The side a field is filled on up to its length.</summary>
    public enum FillSide
    {
        Left,
        Right
    }

    /// <summary>The totals of a DTAUS file, as its E record states them.</summary>
    public struct DatensatzASumInfo
    {
        public DateTime Datum;

        public ulong CountC;

        public ulong SummeKontoNr;

        public ulong SummeBLZ;

        public ulong SummeEuro;
    }
}
