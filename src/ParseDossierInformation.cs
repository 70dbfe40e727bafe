namespace VELTATIA.TRS.Viewer.Utilities
{
    /// <summary>
    /// The dossier, sequence and module read from a document's path.
    /// </summary>
    public class ParseDossierInformation
    {
        public bool Success { get; set; }

        public string DossierName { get; set; }

        public string Sequence { get; set; }

        public string Module { get; set; }
    }
}
