/*
 * Adds three read/write values, a customer name, a second name and a creation date, to what the
 * base class provides, each stored in its own private field.
 */
using System;
using K3Daten;

namespace MITETOR.ParticipantsExtensions
{
    public class extendedCustomDataExtensions : CustomDataExtensionsWithWorkflow
    {
        #region Declaration       

        /// <summary>
        /// Backing field for nameOfCustomer, which stays null until it is set.
        /// </summary>
        string _NameOfCustomer;
        string _NameOf;
        /// <summary>
        /// Holds DateTime.MinValue until assigned, since nothing here gives it a value.
        /// </summary>
        DateTime _DateCreated;




        #endregion
        #region Properties


        public string nameOfCustomer
        {
            get { return _NameOfCustomer; }
            set { _NameOfCustomer = value; }
        }

        public DateTime DateCreated
        {
            get { return _DateCreated; }
            set { _DateCreated = value; }
        }

        /// <summary>
        /// None of the setters check their input, so null or empty strings are stored as given.
        /// </summary>
        public string NameOf
        {
            get { return _NameOf; }
            set { _NameOf = value; }
        }


        #endregion
    }
}
