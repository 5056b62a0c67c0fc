namespace K3Daten.helperForms
{
    /// <summary>The choice of one entry of a list (comboList), as the program's own DropDownDecision.</summary>
    public class DropDownDecision : MITETOR.helperForms.DropDownDecision
    {
    }
}
