using VELTATIA.TRS.Viewer.Ectd.Entity;
using VELTATIA.TRS.Viewer.Entity;
using System;
using System.Collections.Generic;

namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    /// <summary>
    /// The content of a node.
    /// </summary>
    public class Ectd4NodeContent : IContent, ICloneable
    {
        /// <summary>
        /// The node's name.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        
        /// <summary>
        ///  Node's module.
        /// </summary>
        public string Module
        {
            get;
            set;
        }
        
        /// <summary>
        /// Node's title.
        /// </summary>
        public string Title
        {
            get;
            set;
        }
        
        /// <summary>
        /// Node's attribute CodeSystem.It is folder's Attribute.
        /// </summary>
        public string CodeSystem
        {
            get;
            set;
        }
        
        /// <summary>
        /// Node's Metadata list.
        /// </summary>
        public List<string> MetadataList
        {
            // MetadataList, DescriptionTitle and Children have no initializer and are null until
            // assigned.
            get;
            set;
        }
        
        /// <summary>
        /// The submission that the node belongs to.
        /// </summary>
        public Submission Submission
        {
            get;
            set;
        }
        
        /// <summary>
        /// The node's parent full path.
        /// </summary>
        public string TreeParentFullPath
        {
            get;
            set;
        }
        
        /// <summary>
        /// The node's sort order.
        /// </summary>
        public string SortOrder
        {
            get;
            set;
        }
        
        /// <summary>
        /// The node's description title.
        /// </summary>
        public List<DescriptionTitle> DescriptionTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as an empty list so callers can add references without a null check.
        /// </summary>
        public List<Ectd4ReferenceObject> ReferenceObjects { get; set; } = new List<Ectd4ReferenceObject>();

        /// <summary>
        /// The node's type.
        /// Can be address or promotion folder.
        /// </summary>
        public string NodeType
        {
            get;
            set;
        }

        /// <summary>
        /// The node's child.
        /// </summary>
        public List<Ectd4NodeContent> Children
        {
            get;
            set;
        }

        public List<DescriptionTitle> UpdatedDescriptionTitle { get; set; } = new List<DescriptionTitle>();

        /// <summary>
        /// Shallow copy: the clone shares Children, ReferenceObjects, the description lists and the
        /// Submission with the original, so changing one of those lists affects both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
