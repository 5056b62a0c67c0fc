// Stand-in for the HelloMct health-card reader, written from the program's calls. No card reader
// device is reached here, so opening the reader fails as it does when none is attached.
using System;
using System.Windows.Forms;

namespace HelloMct
{
    /// <summary>The data read from a health insurance card.</summary>
    public class HealthCard
    {
        public string InsuredNumber { get; set; }
        /// <summary>"M", "W" or "X" as the card gives it.</summary>
        public string Gender { get; set; }
        public DateTime Birthday { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street { get; set; }
        public string hausnummer { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
    }

    /// <summary>The reader's dialog; aHealthCard holds the card it has read.</summary>
    public class HelloMctForm : Form
    {
        public HealthCard aHealthCard { get; private set; }

        /// <summary>Opens the card reader. The stand-in has no reader device, so this throws
        /// InvalidOperationException.</summary>
        public HelloMctForm()
        {
            throw new InvalidOperationException("Kein Kartenlesegerät angeschlossen.");
        }
    }
}
