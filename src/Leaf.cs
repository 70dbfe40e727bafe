namespace VELTATIA.TRS.Viewer.Entity
{
    /// <summary>
    /// A document of a submission.
    /// </summary>
    public abstract class Leaf
    {
        protected Leaf(Submission sub, bool isRegional, bool isInprogress)
        {
            Submission = sub;
            IsRegional = isRegional;
            IsInprogress = isInprogress;
        }

        public Submission Submission { get; set; }

        public bool IsRegional { get; set; }

        public bool IsInprogress { get; set; }

        /// <summary>
        /// The document's path relative to the folder of the leaf's sequence.
        /// </summary>
        public string XlinkHref { get; set; }

        /// <summary>
        /// The sequence the leaf was submitted in.
        /// </summary>
        public string SequenceNumber { get; set; }

        public abstract string FullPath { get; }

        public abstract string ReferenceDossier { get; set; }

        public abstract string ReferenceSequence { get; set; }

        public abstract string ReferenceModule { get; set; }

        public abstract bool IsReferenceLeaf { get; set; }

        public abstract string ModifiedLeafId { get; set; }
    }
}
