/*
 * Leaf entity for this region that locates its file relative to the owning submission and derives
 * the referenced dossier, sequence and module from that location. FullPath points the leaf's link
 * into a sibling sequence folder when the leaf belongs to another sequence. Each Reference getter
 * parses FullPath and caches a non-empty result in its backing field, and the setters store a
 * value without parsing. The remaining properties carry lifecycle, title-update and reference data
 * that other code assigns.
 */
using VELTATIA.TRS.Common.Win.IO;
using VELTATIA.TRS.Viewer.Ectd.Entity;
using VELTATIA.TRS.Viewer.Entity;
using VELTATIA.TRS.Viewer.Utilities;
using System.Collections.Generic;

namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    public class Ectd4Leaf : Leaf
    {
        public Ectd4Leaf(Submission sub, bool isRegional, bool isInprogress) : base(sub, isRegional, isInprogress)
        {

        }
        public List<Ectd4ReferenceObject> ReferencesObjects { get; set; }
        public List<DescriptionTitle> CharacterCode { get; set; } = new List<DescriptionTitle>();

        public override string FullPath
        {
            get
            {
                var xLinkHref = XlinkHref;

                // Outside regional group submissions, a leaf from another sequence sits in a
                // sibling folder: with SequenceNumber "0003" and href "m1/a.xml", the link becomes
                // "../0003/m1/a.xml", relative to the current submission path.
                if (Submission.GroupedSubmissionType != GroupedSubmissionType.RegionalGroupSubmission && SequenceNumber != Submission.SequenceNumber)
                {
                    xLinkHref = "../" + SequenceNumber + "/" + xLinkHref;
                }
                var fullName = System.IO.Path.Combine(Submission.SubmissionPath, xLinkHref);
                // The combined path is resolved first, then forward slashes from the link are
                // turned into backslashes.
                return Path.ResolveRelativePaths(fullName).Replace("/", @"\");
            }
        }

        private string referenceDossier = null;
        public override string ReferenceDossier {
            get
            {
                // Only a non-empty cached value skips parsing; after a failed parse the field
                // stays null, so every later read parses FullPath again.
                if (!string.IsNullOrEmpty(referenceDossier)) return referenceDossier;
                ParseDossierInformation nameInfo = StringHelper.ParseDossierInformation(FullPath, true);
                if (nameInfo != null && nameInfo.Success)
                {
                    referenceDossier = nameInfo.DossierName;
                }
                return referenceDossier;
            }
            // A value set here is returned by later reads unless it is null or empty, in which
            // case the getter parses FullPath instead.
            set {
                this.referenceDossier = value;
            }
        }

        private string referenceSequence = null;
        public override string ReferenceSequence
        {
            get
            {
                // Same caching rule as ReferenceDossier: only a non-empty value is reused.
                if (!string.IsNullOrEmpty(referenceSequence)) return referenceSequence;
                ParseDossierInformation nameInfo = StringHelper.ParseDossierInformation(FullPath, true);
                if (nameInfo != null && nameInfo.Success)
                {
                    referenceSequence = nameInfo.Sequence;
                }
                return referenceSequence;
            }
            set
            {
                this.referenceSequence = value;
            }
        }

        private string referenceModule = null;
        public override string ReferenceModule
        {
            get
            {
                if (!string.IsNullOrEmpty(referenceModule)) return referenceModule;

                // Unlike the other two getters, this stores an empty string first, so a failed
                // parse returns "" rather than null; because the cache check ignores empty
                // strings, later reads still parse again.
                this.referenceModule = "";
                ParseDossierInformation nameInfo = StringHelper.ParseDossierInformation(FullPath, true);
                if (nameInfo != null && nameInfo.Success)
                {
                    referenceModule = nameInfo.Module;
                }

                return referenceModule;
            }
            set
            {
                this.referenceModule = value;
            }
        }

        public Ectd4NodeContent BelongNodeContent { get; set; }

        public override bool IsReferenceLeaf { get; set; }

        public bool IsChangeTitle { get; set; }

        public Ectd4NodeContent StudyData { get; set; }
        public string IntegrityCheck { get; set; }
        public string ReferenceDocumentId { get; set; }

        public List<string> UpdateTextAttributes { get; set; } = new List<string>();

        public override string ModifiedLeafId { get; set; }
        public string UpdateMode { get; set; }
        public string PriorityNumber { get; set; }
        public string UpdatePriorityNumber { get; set; }

        /// <summary>
        /// updated title
        /// </summary>
        public string UpdatedTitle { get; set; }

        public string SequenceTitleUpdated { get; set; }
        public DossierView.LifeCycleType LifeCycleReplaceType { get; set; }
    }
}
