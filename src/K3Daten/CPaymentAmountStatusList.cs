using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>The payments booked against an invoice entry, kept as XML text in tblCashTermine.paymentAmountStatus.</summary>
    public class CPaymentAmountStatusList
    {
        public List<paymentAmountStatus> Data { get; set; } = new List<paymentAmountStatus>();

        [XmlIgnore]
        public decimal totalPayedAmount
        {
            get { return Data.Sum(p => p.payedAmount); }
        }
    }
}
