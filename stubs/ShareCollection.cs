// Stand-in for the Trinet.Networking library, which no registry serves: only the one member that
// frmParamHelp calls. It looks the path up in this machine's /proc/mounts: a path on a mounted SMB
// share (a mount whose source is //server/share) becomes \\server\share\rest; any other path comes
// back as it was given.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Trinet.Networking
{
    public class ShareCollection
    {
        public static string PathToUnc(string path)
        {
            string unixPath = path.Replace('\\', '/');
            string mountPoint = null, source = null;
            foreach (string line in File.ReadAllLines("/proc/mounts"))
            {
                string[] fields = line.Split(' ');
                string point = Unescape(fields[1]).TrimEnd('/');
                // The longest mount point that holds the path is the file system the path lies on.
                if ((unixPath == point || unixPath.StartsWith(point + "/")) && (mountPoint == null || point.Length > mountPoint.Length))
                {
                    mountPoint = point;
                    source = Unescape(fields[0]);
                }
            }
            if (source == null || !source.StartsWith("//")) return path;
            return (source.TrimEnd('/') + unixPath.Substring(mountPoint.Length)).Replace('/', '\\');
        }

        // /proc/mounts writes blanks and tabs in names as octal escapes such as \040.
        private static string Unescape(string field)
        {
            return Regex.Replace(field, @"\\([0-7]{3})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 8)).ToString());
        }
    }
}
