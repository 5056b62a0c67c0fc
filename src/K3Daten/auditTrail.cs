namespace K3Daten
{
    public static class auditTrail
    {
        /// <summary>
        /// Whether changes to records are written to the audit trail.
        /// </summary>
        public static bool UseAuditTrail = true;
    }
}
