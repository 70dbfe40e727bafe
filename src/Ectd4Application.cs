/*
 * Extends the shared eCTD application with reference-object lists grouped by string key.
 */
using VELTATIA.TRS.Viewer.Ectd.Entity;
using VELTATIA.TRS.Viewer.Entity;
using System.Collections.Generic;

namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    public class Ectd4Application : EctdApplication
    {
        /// <summary>
        /// Starts as an empty dictionary rather than null.
        /// </summary>
        public Dictionary<string, List<Ectd4ReferenceObject>> KeyReferences { get; set; } = new Dictionary<string, List<Ectd4ReferenceObject>>() ;
    }
}
