using System.Collections.Generic;

namespace VELTATIA.TRS.Viewer.Ectd4.Region.Entity
{
    /// <summary>
    /// ApplicationReference
    /// </summary>
    public class ApplicationReference
    {
        /// <summary>
        ///  ApplicationReference application number.
        /// </summary>
        public string Name
        {
            // Holds the application number despite its name.
            get;
            set;
        }

        /// <summary>
        /// ApplicationReference application code.
        /// </summary>
        public string Code
        {
            // Code sits alongside Name to identify the application.
            get;
            set;
        }

        /// <summary>
        /// ApplicationReference application descriptions.
        /// </summary>
        public Dictionary<string, string> Descriptions
        {
            // Starts empty rather than null, so descriptions can be added straight away.
            get;
            set;
        } = new Dictionary<string, string>();
    }
}
