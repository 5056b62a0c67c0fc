using System;

namespace MITETOR.classes
{
    /// <summary>
    /// The accounting settings of the settings screen, kept serialized in the central storage under
    /// "Accounting".
    /// </summary>
    [Serializable]
    public class AccountingClasses
    {
    }
}
