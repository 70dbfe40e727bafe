namespace VELTATIA.TRS.Viewer.Entity
{
    public enum GroupedSubmissionType
    {
        /// <summary>
        /// Not a grouped submission.
        /// </summary>
        None,
        RegionalGroupSubmission
    }
}
