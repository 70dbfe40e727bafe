/*
 * Region entities for this eCTD version: a plain region type, and a grouped-submission variant
 * that adds an application number, an application type and the list of applications it covers.
 */
using VELTATIA.TRS.Viewer.Ectd.Entity;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    public class Ectd4Region : GeneralRegion
    {
    }

    public class Ectd4GroupSumissionRegion : Ectd4Region {

        /// <summary>
        /// Application number
        /// </summary>
        [DataMember]
        public string ApplicationNumber { get; set; }

        /// <summary>
        /// Application type
        /// </summary>
        [DataMember]
        public string ApplicationType { get; set; }

        /// <summary>
        /// Applications
        /// </summary>
        [DataMember]
        public List<Application> Applications { get; set; }

    }
}
