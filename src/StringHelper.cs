using System.Text.RegularExpressions;

namespace VELTATIA.TRS.Viewer.Utilities
{
    public static class StringHelper
    {
        /// <summary>
        /// Reads a path laid out as &lt;dossier&gt;\&lt;sequence&gt;\&lt;module&gt;\...: the first folder of digits
        /// with a folder before it and a module folder (m1 to m5) right after it.
        /// </summary>
        public static ParseDossierInformation ParseDossierInformation(string path, bool ignoreCase)
        {
            var result = new ParseDossierInformation();
            var segments = path.Split('/', '\\');
            var moduleOptions = ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None;
            for (var i = 1; i < segments.Length - 1; i++)
            {
                if (segments[i - 1] != "" && Regex.IsMatch(segments[i], "^[0-9]+$") && Regex.IsMatch(segments[i + 1], "^m[1-5]$", moduleOptions))
                {
                    result.Success = true;
                    result.DossierName = segments[i - 1];
                    result.Sequence = segments[i];
                    result.Module = segments[i + 1];
                    break;
                }
            }
            return result;
        }
    }
}
