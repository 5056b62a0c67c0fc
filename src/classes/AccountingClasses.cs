using System;
using System.ComponentModel;

namespace MITETOR.classes
{
    /// <summary>
    /// The revenue accounts and cost centres of the settings screen, kept serialized in the
    /// central storage under "Accounting".
    /// </summary>
    [Serializable]
    public class AccountingClasses
    {
        public BindingList<commonAccounts> Accounts { get; set; } = new BindingList<commonAccounts>();

        public BindingList<commonAccounts> CostCentres { get; set; } = new BindingList<commonAccounts>();
    }

    /// <summary>An account or cost centre: its number and what it is for.</summary>
    [Serializable]
    public class commonAccounts
    {
        public int AccountNumber { get; set; }

        public string AccountDescription { get; set; }
    }
}
