using System.Collections.Generic;

namespace VELTATIA.TRS.Common.Win.IO
{
    public static class Path
    {
        /// <summary>
        /// Drops the "." segments and each ".." with the folder before it, and joins the rest with "/".
        /// A path may mix "/" and "\"; its root ("/", "C:") stays as it was.
        /// </summary>
        public static string ResolveRelativePaths(string path)
        {
            var segments = path.Split('/', '\\');
            var rootCount = segments[0] == "" || segments[0].EndsWith(":") ? 1 : 0;
            var resolved = new List<string>();
            foreach (var segment in segments)
            {
                if (segment == ".")
                {
                    continue;
                }
                if (segment == ".." && resolved.Count > rootCount && resolved[resolved.Count - 1] != "..")
                {
                    resolved.RemoveAt(resolved.Count - 1);
                    continue;
                }
                resolved.Add(segment);
            }
            return string.Join("/", resolved);
        }
    }
}
