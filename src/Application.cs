/*
 * Plain data holder for one application: its number, sequence, type, submission type and
 * non-submission flag.
 */
namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    public class Application
    {
        public string ApplicationNumber { get; set; }

        public string SequenceNumber { get; set; }

        public bool IsNonSubmission { get; set; }

        public string ApplicationType { get; set; }

        public string SubmissionType { get; set; }
    }
}
