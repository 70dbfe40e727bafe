/*
 * Submission entity for this eCTD version. Its regional, ICH and VD backbone paths all resolve to
 * the same file. It also holds key references, updated document metadata, and updated titles keyed
 * by string.
 */
using VELTATIA.TRS.Viewer.Ectd.Entity;
using VELTATIA.TRS.Viewer.Entity;
using System.Collections.Generic;

namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    public class Ectd4Submission : Submission
    {

        /// <summary>
        /// Both constructors only forward to the base class, so the list and dictionary properties
        /// declared here start as null until assigned.
        /// </summary>
        public Ectd4Submission() : base()
        {
        }

        public Ectd4Submission(string regionName) : base(regionName)
        {
            
        }

        /// <summary>
        /// WI1768211 - Expected result 6 - support both ICH and EU.
        /// </summary>
        public override string RegionalBackboneFilePath { get { return "submissionunit.xml"; } }
        /// <summary>
        /// All three backbone overrides return the same relative file name, so the regional and ICH
        /// backbone lookups both name one file.
        /// </summary>
        public override string IchBackboneFilePath { get { return "submissionunit.xml"; } }
        public override string VdRegionalBackboneFilePath { get { return "submissionunit.xml"; } }

        #region EU Rim669_Improve Priority List performance
        /// <summary>
        /// Key reference list
        /// </summary>
        public List<Ectd4ReferenceObject> KeyReferences { get; set; }
        #endregion

        #region PMA US & MAA EU W 36102 Display Metadata information on Title/Replace leaf right-click
        /// <summary>
        /// Update document metadata
        /// </summary>
        public List<Metadata> UpdateMetadatas { get; set; }
        #endregion

        #region Rim 674470 EU -Display Leaf title information on integrity check report.
        /// <summary>
        /// Updated title document information
        /// </summary>
        public Dictionary<string, DescriptionTitle> UpdatedTitleDocument { get; set; }
        #endregion
    }
}
