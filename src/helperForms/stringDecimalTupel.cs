/*
 * Holds a mutable pair of a text description and a decimal, exposed through plain get/set
 * properties.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    public class stringDecimalTupel
    {
        /// <summary>
        /// The value starts at zero, and the description stays null until it is set.
        /// </summary>
        decimal _Value = 0;
        string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public decimal value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}
