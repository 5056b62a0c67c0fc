/*
 * Holds application-wide static configuration for the accounting interfaces: a shared chart of
 * accounts, Abacus and Datev settings objects, and two string-keyed Datev lookups. Only the common
 * chart of accounts is created on demand; every other setting stays null until a caller assigns
 * it. kundennummerErsetzung reads a flag from the shared properties singleton and either returns
 * the given customer number unchanged or routes the customer name through
 * getDebitorenNummerAbacus. That route reads AbacusKontenrahmenConfig, so that setting has to be
 * assigned before replacement is switched on.
 */
using DatevSchnittstelle;
using KursOrganizer;
using System;
using System.Collections.Generic;

namespace MITETOR.classes
{
    /// <summary>
    /// Klasse dient der zur Verfügungstellung der Konfigurationswerte für die Buchhaltungsschnittstelen
    /// über die App-Life.
    /// </summary>
    public class BuchhaltungsschnittstellenPersistentConfiguration
	{
        /// <summary>
        /// Public field alongside the property, so code that reads it directly skips the lazy
        /// creation below and can get null.
        /// </summary>
        public static KursOrganizer.CKontenRahmen _CommonKontenrahmen;
        public static KursOrganizer.CKontenRahmen CommonKontenrahmen {
            get {
                // Creates the chart on first read; assigning null through the setter makes the
                // next read create a fresh empty instance.
                if (_CommonKontenrahmen == null)
                    _CommonKontenrahmen = new KursOrganizer.CKontenRahmen();

                return _CommonKontenrahmen;
            }
            set
            {
                _CommonKontenrahmen = value;
            }
        }

		private static AbacusSchnittstelle.CKontenRahmen _AbacusKontenrahmenConfig;
		private static AbacusSchnittstelle.PropertiesForAbacus _AbacusSchittstellenConfig;
		/// <summary>
		/// Has no default and no lazy creation, so it returns null until assigned.
		/// </summary>
		public static AbacusSchnittstelle.PropertiesForAbacus AbacusSchittstellenConfig {
			get
			{
                return _AbacusSchittstellenConfig;
			}
			set {
				_AbacusSchittstellenConfig = value;
			}
		}

		/// <summary>
		/// getDebitorenNummerAbacus reads its per-letter members without a null check, so this must
		/// be set before any lookup runs.
		/// </summary>
		public static AbacusSchnittstelle.CKontenRahmen AbacusKontenrahmenConfig {
			get
			{
				return _AbacusKontenrahmenConfig;
			}

			set
			{
				_AbacusKontenrahmenConfig = value;
			}
		}

		// Datev

		public static DatevSchnittstelle.PropertiesForDatev DatevSchnittstellenConfig {
			// Like the Abacus settings, this returns null until something assigns it.
			get
			{
                return _DatevSchnittstellenConfig;
			}
			set {
				_DatevSchnittstellenConfig = value;
			}
		}


		private static DatevSchnittstelle.CKontenRahmen _DatevKontenrahmenConfig;
		private static DatevSchnittstelle.PropertiesForDatev _DatevSchnittstellenConfig;

		public static DatevSchnittstelle.CKontenRahmen DatevKontenrahmenConfig {
			get
			{
				return _DatevKontenrahmenConfig;
			}
			set	{
				_DatevKontenrahmenConfig = value;
			}
		}



        /// <summary>
        /// Created once when the type initialises and shared by all callers; Dictionary.Add with a
        /// key already present throws, while the indexer overwrites it.
        /// </summary>
        public static Dictionary<string, DatevSchnittstelle.PropertiesForDatev> DatevDictionary = new Dictionary<string, DatevSchnittstelle.PropertiesForDatev>();

        public static Dictionary<string, DatevSchnittstelle.CKontenRahmen> DatevKontenrahmenDictionary = new Dictionary<string, DatevSchnittstelle.CKontenRahmen>();


        /// <summary>
        /// Tauscht die ESR-Nummer durch die Debitorenummer von Abacus.
        /// </summary>
        /// <param name="kundennummer"></param>
        /// <param name="kundenname"></param>
        /// <returns></returns>
        public static string kundennummerErsetzung(string kundennummer, string kundenname)
        {
            // Only the value ja switches to the Abacus debtor number; any other flag value returns
            // kundennummer unchanged.
            if (publicProperties.Instance().PropertiesClass.ESRNutzeKontenrahmenAbacusSchnittstelle == CProperties.boolVal.ja)
            {
                // The name, not the number, decides the result here, and the int debtor number
                // comes back as its decimal string.
                return getDebitorenNummerAbacus(kundenname).ToString();
            }
            else
                return kundennummer;
        }


        public static int getDebitorenNummerAbacus(string nachname)
        {
            // Takes the first character in lower case with the current culture; an empty name
            // makes Substring throw and a null name throws before that.
            string ersterBuchstabe = nachname.Substring(0,1).ToLower();

            int debitor = 0;
            // Example: "Meier" gives "m" and returns M_Debitoren, while "Özdemir" gives "ö" and
            // falls through to the default case.
            switch (ersterBuchstabe)
            {
                case "a":
                    debitor = AbacusKontenrahmenConfig.A_Debitoren;
                    break;
                case "b":
                    debitor = AbacusKontenrahmenConfig.B_Debitoren;
                    break;
                case "c":
                    debitor = AbacusKontenrahmenConfig.C_Debitoren;
                    break;
                case "d":
                    debitor = AbacusKontenrahmenConfig.D_Debitoren;
                    break;
                case "e":
                    debitor = AbacusKontenrahmenConfig.E_Debitoren;
                    break;
                case "f":
                    debitor = AbacusKontenrahmenConfig.F_Debitoren;
                    break;
                case "g":
                    debitor = AbacusKontenrahmenConfig.G_Debitoren;
                    break;
                case "h":
                    debitor = AbacusKontenrahmenConfig.H_Debitoren;
                    break;
                case "i":
                    debitor = AbacusKontenrahmenConfig.I_Debitoren;
                    break;
                case "j":
                    debitor = AbacusKontenrahmenConfig.J_Debitoren;
                    break;
                case "k":
                    debitor = AbacusKontenrahmenConfig.K_Debitoren;
                    break;
                case "l":
                    debitor = AbacusKontenrahmenConfig.L_Debitoren;
                    break;
                case "m":
                    debitor = AbacusKontenrahmenConfig.M_Debitoren;
                    break;
                case "n":
                    debitor = AbacusKontenrahmenConfig.N_Debitoren;
                    break;
                case "o":
                    debitor = AbacusKontenrahmenConfig.O_Debitoren;
                    break;
                case "p":
                    debitor = AbacusKontenrahmenConfig.P_Debitoren;
                    break;
                case "q":
                    debitor = AbacusKontenrahmenConfig.Q_Debitoren;
                    break;
                case "r":
                    debitor = AbacusKontenrahmenConfig.R_Debitoren;
                    break;
                case "s":
                    debitor = AbacusKontenrahmenConfig.S_Debitoren;
                    break;
                case "t":
                    debitor = AbacusKontenrahmenConfig.T_Debitoren;
                    break;
                case "u":
                    debitor = AbacusKontenrahmenConfig.U_Debitoren;
                    break;
                case "v":
                    debitor = AbacusKontenrahmenConfig.V_Debitoren;
                    break;
                case "w":
                    debitor = AbacusKontenrahmenConfig.W_Debitoren;
                    break;
                case "x":
                    debitor = AbacusKontenrahmenConfig.X_Debitoren;
                    break;
                case "y":
                    debitor = AbacusKontenrahmenConfig.Y_Debitoren;
                    break;
                case "z":
                    debitor = AbacusKontenrahmenConfig.Z_Debitoren;
                    break;
                // Catches every first character outside plain a to z, such as digits, umlauts,
                // spaces and punctuation.
                default:
                    debitor = AbacusKontenrahmenConfig.Sonderzeichen_Debitoren;
                    break;
            }

            return debitor;
        }

	}
}
