namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    /// <summary>
    /// The expand node Model/Entity.
    /// </summary>
    public class Ectd4ExpandModel
    {
        /// <summary>
        /// WI1674624 - Correct COU01 cannot be open which have lots of duplicate Title Element.
        /// as we find the sub node from parent node based on node name(code).
        /// So, we need to save Template Node ID(name in eCTD) info for the expand model.
        /// Then, we can just find node by template node ID, not node name.
        /// As the template node may have multi mapping nodes in the COU01, we also need save mapping node info on COU01.
        /// E.g. The Template node "EU C.1.1" mapping node on COU01 as below.
        /// <c.1.1.id="c.1.1.-4343840"/>
        /// <c.1.1.id="c.1.1.-4343841"/>
        /// <c.1.1.id="c.1.1.-4343844"/>
        /// </summary>
        public string TemplateNodeId
        {
            // Node lookup by template node ID instead of node name, because many nodes can share a
            // name and one template node can map to several nodes.
            get;
            set;
        }

        /// <summary>
        /// Metadata list node needed in format of 2 node "|" 1 node.On what scenario, "CD.2.7.2TEST|CD.2.7.2"
        /// </summary>
        public string MetaDataList
        {
            // Holds two node names joined by "|", as in "CD.2.7.2TEST|CD.2.7.2".
            get;
            set;
        }

        /// <summary>
        /// To get CDIS ETD file path to highlight the attribute information
        /// </summary>
        public string CDISInfoPath
        {
            get;
            set;
        }
    }
}
