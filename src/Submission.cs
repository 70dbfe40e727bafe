namespace VELTATIA.TRS.Viewer.Entity
{
    /// <summary>
    /// A submission of a dossier: one sequence in its own folder.
    /// </summary>
    public abstract class Submission
    {
        protected Submission()
        {
        }

        protected Submission(string regionName)
        {
            RegionName = regionName;
        }

        public string RegionName { get; set; }

        public string SequenceNumber { get; set; }

        /// <summary>
        /// The folder of this submission's sequence.
        /// </summary>
        public string SubmissionPath { get; set; }

        public GroupedSubmissionType GroupedSubmissionType { get; set; }

        public abstract string RegionalBackboneFilePath { get; }

        public abstract string IchBackboneFilePath { get; }

        public abstract string VdRegionalBackboneFilePath { get; }
    }
}
