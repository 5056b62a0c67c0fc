using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MITETOR.DTAUS
{	
	/// <summary>
	/// Header des gesamten Datensatzes.
	/// </summary>
	public class DatensatzA
	{
		/// <summary>
		/// Gibt den Typs der gesamten Überweisung an.
		/// </summary>
		public TransactionType TransactionType;
		/// <summary>
		/// Eigene BLZ
		/// </summary>
        public UInt32 BLZAuftraggeber = 0U;
		/// <summary>
		/// Sender (höchstens 27 Zeichen).
		/// </summary>
		private string mAuftraggeber;
		/// <summary>
		/// Gibt das Datum der Erzeugung des Datensatzes an.
		/// </summary>
		public DateTime Datum;
		/// <summary>
		/// Eigene Kontonummer
		/// </summary>
        public UInt64 KtoAuftraggeber = 0U;

#region INTERNALS
		private ArrayList DatensaetzeC;

		private string Type = "A";

		private string Currency = "1";

		private DatensatzASumInfo Info;
#endregion
		/// <summary>
		/// Kostruktor der eine Instanz der Klasse erzeugt.
		/// </summary>
		public DatensatzA() 
		{
			// Info is a struct field, so its members can be set in place without creating it
			// first.
			DatensaetzeC = new ArrayList();

			Info.Datum = DateTime.Today;
			Info.SummeBLZ = 0UL;
			Info.SummeEuro = 0UL;
			Info.SummeKontoNr = 0UL;
			Info.CountC = 0UL;
		}
		/// <summary>
		/// Property das für das Sender-Feld des Datensatzes steht (in der Regel der Auftraggeber)
		/// </summary>
		public string Auftraggeber
		{
			get
			{
				return mAuftraggeber;
			}
			set
			{
				mAuftraggeber = Helper.EscapeString(value, 27);
			}
		}
		/// <summary>
		/// Fügt der Datenübersicht einen Datensatz vom Typ C (Zahlungsinformation) hinzu.
		/// </summary>
		/// <param name="c">Instanz eines Datensatzes vom Typ C.</param>
		public void AddDatensatzC(DatensatzC c)
		{
			DatensaetzeC.Add( c );
		}
		/// <summary>
		/// Löscht alle mit AddDatensatzC(DatensatzC) gesetztenDatensätze.
		/// </summary>
		public void Clear() 
		{
			DatensaetzeC.Clear();
		}
		/// <summary>
		/// Gibt die aktuelle Informationen (nach der ToString() Methode) der Übersicht zurück.
		/// </summary>
		/// <returns>Struktur mit Informationen.</returns>
		public DatensatzASumInfo GetSumInfo() 
		{
			return Info;
		}
		/// <summary>
		/// Generiert einen Datensatz vom Typ A.
		/// </summary>
		/// <returns>Der generierte Datensatz.</returns>
		public override string ToString()
		{
			StringBuilder k = new StringBuilder();

			// The A record starts with its length "0128" and the E trailer below repeats it, so
			// both are 128 characters long.
			k.Append("0128");
			k.Append( Type );
			k.Append( Helper.TransactionTypeToString( TransactionType ) );

			// Fill only pads and never cuts, so a bank code longer than 8 digits shifts every
			// following field of the record.
			k.Append( Helper.Fill(BLZAuftraggeber.ToString(), FillSide.Left, '0', 8) );

			k.Append( Helper.CST('0', 8) );

			// Auftraggeber is null until it is set, and Fill then throws on Content.Length, so it
			// must be assigned before ToString.
			k.Append( Helper.Fill(Auftraggeber, FillSide.Right, ' ', 27) );

			// The date is written as day, month and two-digit year, e.g. 3 March 2024 becomes
			// "030324".
			k.Append( Datum.ToString("ddMMyy") );

			k.Append( Helper.CST(' ', 4) );

			k.Append( Helper.Fill(KtoAuftraggeber.ToString(), FillSide.Left, '0', 10) );
			k.Append( Helper.CST(' ', 10) );

			k.Append( Helper.CST(' ', 15) );

			k.Append( Helper.CST(' ', 8) );

			k.Append( Helper.CST(' ', 24) );

			k.Append( Currency );

			// The totals are rebuilt on every call, so ToString can be called again after
			// AddDatensatzC or Clear without counting records twice.
			UInt64 SumLastschrift = 0UL;
			UInt64 SumKontoNr = 0UL;
			UInt64 SumBLZ = 0UL;
			UInt32 CountC = 0U;

			// DatensaetzeC is an untyped ArrayList, so only DatensatzC instances may be added or
			// this cast fails at runtime.
			foreach(DatensatzC c in DatensaetzeC) 
			{
				k.Append( c.ToString() );

				SumLastschrift += c.Betrag;
				SumKontoNr += c.KtoKunde;
				SumBLZ += c.BLZKunde;
				CountC++;
			}

			k.Append("0128");
			k.Append("E");

			k.Append( Helper.CST(' ', 5) );
			// The count field holds 7 digits; 12 C records give "0000012".
			k.Append( Helper.Fill(CountC.ToString(), FillSide.Left, '0', 7) );
			k.Append( Helper.CST('0', 13) );
			k.Append( Helper.Fill(SumKontoNr.ToString(), FillSide.Left, '0', 17) );
			k.Append( Helper.Fill(SumBLZ.ToString(), FillSide.Left, '0', 17) );
			// The amount total is in cents with 13 digits; two records of 1050 and 250 give
			// "0000000001300".
			k.Append( Helper.Fill(SumLastschrift.ToString(), FillSide.Left, '0', 13) );
			k.Append( Helper.CST(' ', 51) );

			// GetSumInfo returns these values only after ToString has run; before that it returns
			// the zero sums set in the constructor.
			Info.Datum = DateTime.Today;
			Info.SummeBLZ = SumBLZ;
			Info.SummeEuro = SumLastschrift;
			Info.SummeKontoNr = SumKontoNr;
			Info.CountC = CountC;

			return k.ToString();
		}
	}

	/// <summary>
	/// Datensatz vom Typ C (Überweisungssatz).
	/// </summary>
	public class DatensatzC 
	{
		// Private Felder (wichtige mit Validation über Properties)
		/// <summary>
		/// Bankleitzahl.
		/// </summary>
		public UInt32 BLZKunde;
		/// <summary>
		/// Kundenkontonummer.
		/// </summary>
        public UInt64 KtoKunde;
		/// <summary>
		/// Kontonummer des Freigebers/Absenders.
		/// </summary>
        public UInt64 KtoAuftraggeber;
		/// <summary>
		/// Bankleitzahl des Freigebers/Absenders.
		/// </summary>
        public uint BLZAuftraggeber = 0;									
		/// <summary>
		/// Betrag des Datensatzes (Achtung! -> nur ganze Cents verwenden).
		/// </summary>
		private UInt64 mBetrag;
		/// <summary>
		/// Kundenname (maximal 27 Zeichen).
		/// </summary>
		private string mKundenname;
		/// <summary>
		/// Name des Freigebers/Absenders (maximal 27 Zeichen).
		/// </summary>
		private string mAuftraggeber;
		/// <summary>
		/// Verwendungszweck (maximal 27 Zeichen).
		/// </summary>
		private string mVerwendungszweck;
		/// <summary>
		/// Zusätzlicher Verwendungszweck des Absenders.
		/// </summary>
		private string mVerwendungszweckAuftraggeber;
		/// <summary>
		/// Modus der Überweisungsart.
		/// </summary>
		public TransactionMode Mode = TransactionMode.LastschriftEinzugsermaechtigungsverfahren;

		// Interne Felder
#region INTERNALS
		private string Length = "0216";

		private string Type = "C";

		private string Currency = "1";

		private string AnzahlErweiterungssaetze = "01";

		private string ErweiterungssaetzeTyp = "02";
#endregion

#region ACCESSORS
		/// <summary>
		/// Property für das private Feld betrag.
		/// </summary>
		public UInt64 Betrag
		{
			get
			{
				return mBetrag;
			}
			set
			{
				mBetrag = value;
			}
		}
		/// <summary>
		/// Property für den Kundennamen des Zahlungspflichtigen.
		/// </summary>
		public string Kundenname
		{
			get
			{
				return mKundenname;
			}
			set
			{
				mKundenname = Helper.EscapeString(value, 27);
			}
		}
		/// <summary>
		/// Property für den Namen des Absenders.
		/// </summary>
		public string Auftraggeber
		{
			get
			{
				return mAuftraggeber;
			}
			set
			{
				mAuftraggeber = Helper.EscapeString(value, 27);
			}
		}
		/// <summary>
		/// Property für den Verwendungszweck.
		/// </summary>
		public string Verwendungszweck
		{
			get
			{
				return mVerwendungszweck;
			}
			set
			{
				mVerwendungszweck = Helper.EscapeString(value, 27);
			}
		}
		/// <summary>
		/// Property für den Zusätzlichen Verwendungszweck des Absenders.
		/// </summary>
		public string VerwendungszweckAuftraggeber
		{
			get
			{
				return mVerwendungszweckAuftraggeber;
			}
			set
			{
				mVerwendungszweckAuftraggeber = Helper.EscapeString(value, 27);
			}
		}
#endregion
		/// <summary>
		/// Generiert einen Datensatz vom Typ C.
		/// </summary>
		/// <returns>Der generierte Datensatz.</returns>
		public override string ToString()
		{
			// Capacity and maximum are both 300, so Append throws if the record grows beyond 300
			// characters through overlong fields.
			StringBuilder k = new StringBuilder(300, 300);

			// The length field is fixed at "0216", and this method writes exactly 216 characters
			// only when every field keeps its width.
			k.Append( Length );
			k.Append( Type );
			k.Append( Helper.CST('0', 8) );
			k.Append( Helper.Fill(BLZKunde.ToString(), FillSide.Left, '0', 8) );
			// KtoKunde is UInt64 and Fill does not truncate, so a value with more than 10 digits
			// makes the record longer than 216.
			k.Append( Helper.Fill(KtoKunde.ToString(), FillSide.Left, '0', 10) );
			k.Append( Helper.CST('0', 13) );

			k.Append( Helper.TransactionModeToString( Mode ) );
			k.Append(" ");

			k.Append( Helper.CST('0', 11) );
			k.Append( Helper.Fill(BLZAuftraggeber.ToString(), FillSide.Left, '0', 8) );
			k.Append( Helper.Fill(KtoAuftraggeber.ToString(), FillSide.Left, '0', 10) );

			// Betrag is in whole cents with 11 digits; 12.50 euros is 1250 and gives
			// "00000001250".
			k.Append( Helper.Fill(Betrag.ToString(), FillSide.Left, '0', 11) );

			k.Append( Helper.CST(' ', 3) );

			k.Append( Helper.Fill(Kundenname, FillSide.Right, ' ', 27) );

			k.Append( Helper.CST(' ', 8) );

			k.Append( Helper.Fill(Auftraggeber, FillSide.Right, ' ', 27) );

			k.Append( Helper.Fill(Verwendungszweck, FillSide.Right, ' ', 27) );

			k.Append( Currency );

			k.Append( Helper.CST(' ', 2) );

			// One extension part of type "02" is announced, and it must be followed by exactly one
			// 27-character text.
			k.Append( AnzahlErweiterungssaetze );
			k.Append( ErweiterungssaetzeTyp );

			// This reads the field directly; when VerwendungszweckAuftraggeber was never set, it
			// is written as 27 blanks.
			k.Append( Helper.Fill(mVerwendungszweckAuftraggeber ?? "", FillSide.Right, ' ', 27) );

			k.Append( Helper.CST(' ', 2) );

			k.Append( Helper.CST(' ', 27) );

			k.Append( Helper.CST(' ', 11) );

			return k.ToString();
		}
	}

	/// <summary>
	/// Helferklasse für diverse Funktionen.
	/// </summary>
	public class Helper 
	{
		public static string PossibleXChars			= " .,&-/+*$%";

		/// <summary>
		/// Gibt zu einem TransactionType die entsprechende Repräsentation als DTAUS-A-Segment zurück.
		/// </summary>
		/// <param name="Type">TransactionType zu konvertieren.</param>
		/// <returns>String des TransactionType</returns>
		public static string TransactionTypeToString(TransactionType Type) 
		{
			// Any value that is not listed, including LastschriftKundenseitig, is written as "LK".
			switch (Type)
			{
				case TransactionType.GutschriftBankseitig:
					return "GB";
				case TransactionType.GutschriftKundenseitig:
					return "GK";
				case TransactionType.LastschriftBankseitig:
					return "LB";
				case TransactionType.LastschriftKundenseitig:
				default: 
					return "LK";
			}
		}
		/// <summary>
		/// Gibt zu einem TransactionMode die entsprechende Repräsentation als DTAUS-C-Segment zurück.
		/// </summary>
		/// <param name="Mode">TransactionMode zu konvertieren.</param>
		/// <returns>String des TransactionMode</returns>
		public static string TransactionModeToString(TransactionMode Mode) 
		{
			// Modes that are not listed fall back to "05000", the same code as the default Mode of
			// DatensatzC.
			switch(Mode) 
			{
				case TransactionMode.LastschriftAbbuchungsauftragsverfahren:
					return "04000";
				case TransactionMode.LastschriftVerfuegungECash:
					return "05005";
				case TransactionMode.LastschriftVerfuegungECashAuslandskarte:
					return "05006";
				case TransactionMode.LastschriftVerfuegungECashPOZ:
					return "05015";
				case TransactionMode.UeberweisungsGutschrift:
					return "51000";
				case TransactionMode.UeberweisungLohnGehaltRente:
					return "53000";
				case TransactionMode.UeberweisungOeffentlicherKassen:
					return "56000";
				case TransactionMode.LastschriftEinzugsermaechtigungsverfahren:
				default:
					return "05000";
			}
		}
		/// <summary>
		/// Generiert eine Feld mit n mal dem angegebenen Zeichen.
		/// </summary>
		/// <param name="Character">Zeichen aus welchem der String generiert wird.</param>
		/// <param name="Length">Länge des zu generierenden Stringes.</param>
		/// <returns>Ergebnis string (Aufgefüllt).</returns>
		public static string CST(char Character, int Length) 
		{
			// With Length 0 this returns an empty string; a negative Length throws in the
			// StringBuilder constructor.
			StringBuilder k = new StringBuilder(Length, Length);

			for(int i=0; i < Length; i++) 
			{
				k.Append(Character);
			}

			return k.ToString();
		}
		/// <summary>
		/// Füllt und einen String auf der gewünschten Seite bis Totallength Länge mit dem Fillchar auf und liefert diesen zurück.
		/// </summary>
		/// <param name="Content">Inhaltsstring</param>
		/// <param name="Side">Seite auf welcher aufgefüllt wird.</param>
		/// <param name="Fillchar">Aufzufüllendes Zeichen</param>
		/// <param name="TotalLength">Gesamtlänge des Result-Strings</param>
		/// <returns>Ergebnisstring (Aufgefüllt)</returns>
		public static string Fill(string Content, FillSide Side, char Fillchar, int TotalLength) 
		{
			// Content that is already long enough is returned unchanged and never truncated, so
			// callers must limit the length beforehand.
			if (Content.Length >= TotalLength)
				return Content;

			string Discard = Helper.CST(Fillchar, (TotalLength - Content.Length));

			if (Side == FillSide.Left)
				return Discard + Content;

			return Content + Discard;
		}
		/// <summary>
		/// Ersetzt alle im Datenträgeraustausch unzulässigen Zeichen durch das Leerzeichen.
		/// </summary>
		/// <param name="Source">Eingabestring</param>
		/// <param name="MaxLength">Maximal gewünschte Länge des Resultstrings.</param>
		/// <returns>Ergebnisstring (Maximal MaxLength-Lang)</returns>
		public static string EscapeString(string Source, int MaxLength) 
		{
			// The string is trimmed and uppercased first, so lowercase letters are kept and only
			// other characters become blanks.
			string result = Source.Trim().ToUpper();

			// umlaute
			result = result.Replace("Ä","AE");
			result = result.Replace("Ö","OE");
			result = result.Replace("Ü","UE");
			result = result.Replace("ß","SS");

			string result2 = "";
			int lenOrHard = MaxLength;

			// The loop stops at the shorter of input and MaxLength, so the result is at most
			// MaxLength long and is not padded.
			if (result.Length < MaxLength)
				lenOrHard = result.Length;

			for (int i=0; i<lenOrHard; i++)
			{
				char currentChar = result[i];

				// Ziffern und Großbuchstaben können direkt überem. werden
				if ('A' <= currentChar && currentChar <= 'Z')
				{	
					result2 += currentChar;
				}
				else if ('0' <= currentChar && currentChar <= '9')
				{
					result2 += currentChar;
				}
				else
				{	// es befindet sich ein Zeichen darin, welches u.U. in {A,B,C,D,E} nicht zulässig ist

					// Besides A to Z and 0 to 9, only the characters in PossibleXChars are kept;
					// anything else turns into one blank each.
					char[] chs = Helper.PossibleXChars.ToCharArray();
					ArrayList alChs = new ArrayList( chs.Length );

					alChs.AddRange(chs);

					if ( alChs.Contains( currentChar ) )
					{
						result2 += currentChar;
					}
					else
						result2 += " ";
				}
			}

			return result2;
		}
	}



}
