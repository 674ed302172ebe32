/*
 * Holds the program's shared helpers: INI settings read and written line by line in FileReAID.ini,
 * a short serial made from an MD5 hash of the start drive or the machine, DES encryption to
 * Base64, and a recursive file search that fills Form1's ListBox5. GetStrFromINI and WriteStrINI
 * both go through KeyOf and SectionOf. So both match section and key names ignoring case, and both
 * take a key from the text before the first '='.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace FileReAID
{
    static class Module1
    {
        // The settings file, FileReAID.ini beside the program.
        public static string inifile = Path.Combine(Application.StartupPath, "FileReAID.ini");

        // The machine's total physical memory in bytes.
        public static long pcMemoryB = (long)new ComputerInfo().TotalPhysicalMemory;

        // Returns the key=value line's key when the line is one, else null.
        private static string KeyOf(string line)
        {
            int p = line.IndexOf('=');
            // p > 0 rejects lines with no '=' and lines that start with one, so "=x" has no key,
            // while "WPSMode = False" gives "WPSMode".
            return p > 0 ? line.Substring(0, p).Trim() : null;
        }

        // Returns the name of a [section] line, else null.
        private static string SectionOf(string line)
        {
            string t = line.Trim();
            // The name is trimmed inside the brackets as well, so "[ sec1 ]" gives "sec1". A line
            // such as "[sec1] ;x" is not a header, since it does not end in ']'.
            return t.StartsWith("[") && t.EndsWith("]") ? t.Substring(1, t.Length - 2).Trim() : null;
        }

        /// <summary>
        /// Each header switches inSection, so keys above the first header are never found, and a
        /// section that appears twice is searched in both places. The first match wins; a missing
        /// file or key gives defaultValue.
        /// </summary>
        public static string GetStrFromINI(string section, string key, string defaultValue, string file)
        {
            if (!File.Exists(file))
                return defaultValue;
            bool inSection = false;
            foreach (string line in File.ReadAllLines(file))
            {
                string name = SectionOf(line);
                if (name != null)
                    inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                else if (inSection && string.Equals(KeyOf(line), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return defaultValue;
        }

        /// <summary>
        /// Rewrites the whole file. A key found in the section has its line replaced, spelled as
        /// passed here. Otherwise the key goes after the section's last non-blank line, counting
        /// the header itself, or a new header and the key are appended. With "[sec1]",
        /// "WPSMode=False", "" and "[sec2]", adding DefaultPPTdoc to sec1 inserts it at index 2,
        /// before the blank line.
        /// </summary>
        public static void WriteStrINI(string section, string key, string value, string file)
        {
            var lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
            bool inSection = false;
            int end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string name = SectionOf(lines[i]);
                if (name != null)
                    inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                else if (inSection && string.Equals(KeyOf(lines[i]), key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(file, lines);
                    return;
                }
                if (inSection && lines[i].Trim().Length > 0)
                    end = i + 1;
            }
            if (end < 0)
            {
                lines.Add("[" + section + "]");
                end = lines.Count;
            }
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(file, lines);
        }

        // The serial shown in the registration panel. udisk is set when the program runs from a
        // removable drive; the serial then comes from that drive, else from this machine.
        public static string GetSUID(ref bool udisk)
        {
            var drive = new DriveInfo(Path.GetPathRoot(Application.StartupPath));
            udisk = drive.DriveType == DriveType.Removable;
            string source = udisk ? drive.Name + drive.VolumeLabel + drive.TotalSize : Environment.MachineName + pcMemoryB;
            using (var md5 = MD5.Create())
            {
                // Keeps the first 8 of MD5's 16 bytes, which gives 16 upper-case hex digits once
                // the dashes are gone. The same drive, or the same machine name and memory, gives
                // the same serial on every run.
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(source)), 0, 8).Replace("-", "");
            }
        }

        public static string EncryptDes(string text, string key, string iv)
        {
            // key and iv must each give 8 ASCII bytes, the DES key and block size, or
            // CreateEncryptor throws. The default CBC padding fills whole 8-byte blocks: 5 bytes
            // of UTF-8 text become 8 bytes, or 12 Base64 characters.
            using (var des = new DESCryptoServiceProvider())
            using (var encryptor = des.CreateEncryptor(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(iv)))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        // Lists in Form1's ListBox5 every file under folder, subfolders included, whose
        // extension is exactly "." + ext.
        public static void GetAllFiles(string folder, string ext)
        {
            foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                // ext is given without its dot and matched ignoring case, so "TXT" finds a.txt; a
                // file with no extension never matches.
                if (string.Equals(Path.GetExtension(f), "." + ext, StringComparison.OrdinalIgnoreCase))
                    My.MyProject.Forms.Form1.ListBox5.Items.Add(f);
            }
        }
    }
}
