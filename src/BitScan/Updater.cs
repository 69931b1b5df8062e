using BitScan.Helpers;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BitScan
{
    /// <summary>
    /// Updates the application from the update folder at Constants.UPDATE_URL, which holds the newest version
    /// number (version.txt) and that version's files (BitScan.zip).
    /// </summary>
    public static class Updater
    {
        static readonly ILogger _logger = Logger._logger;
        /// <summary>
        /// The package is kept in the Update subfolder of the application folder. Each download
        /// overwrites the one before.
        /// </summary>
        static readonly string PackagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update", "BitScan.zip");

        /// <summary>
        /// This is set only after the whole package is written, and cleared only after an install
        /// succeeds.
        /// </summary>
        public static bool UpdateReadyToInstall { get; private set; }

        /// <summary>
        /// Downloads the newest version's package when it is newer than this one, and marks it ready to install.
        /// </summary>
        public static async Task CheckForUpdate()
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) })
                {
                    // Trim drops surrounding whitespace, such as a final newline in version.txt.
                    string newestVersion = (await client.GetStringAsync(Constants.UPDATE_URL + "version.txt")).Trim();
                    // Versions compare part by part, so 1.10 is newer than 1.9. A network or parse
                    // failure is only logged, and the flag keeps its value.
                    if (Version.Parse(newestVersion) > Version.Parse(AppPreferences.VersionNumber))
                    {
                        byte[] package = await client.GetByteArrayAsync(Constants.UPDATE_URL + "BitScan.zip");
                        Directory.CreateDirectory(Path.GetDirectoryName(PackagePath));
                        File.WriteAllBytes(PackagePath, package);
                        UpdateReadyToInstall = true;
                    }
                }
            }
            catch (Exception exc)
            {
                _logger.Warning(exc, "({name}) UPDATE_URL {UPDATE_URL} VersionNumber {VersionNumber}", nameof(CheckForUpdate), Constants.UPDATE_URL, AppPreferences.VersionNumber);
            }
        }

        /// <summary>
        /// Puts the package's files over the application's, then starts the new version and exits.
        /// A running exe can be moved but not overwritten, so each file replaced is first moved aside, and moved back
        /// when the install fails.
        /// </summary>
        public static void InstallUpdate()
        {
            string appFolder = AppDomain.CurrentDomain.BaseDirectory;
            var movedAside = new List<string>();
            try
            {
                using (var package = ZipFile.OpenRead(PackagePath))
                {
                    foreach (var entry in package.Entries)
                    {
                        // An entry with an empty Name is a folder, and it has no file to extract.
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            continue;
                        }
                        string target = Path.Combine(appFolder, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        if (File.Exists(target))
                        {
                            // File.Move throws when the destination exists, so any .old left by an
                            // earlier install is deleted first; File.Delete does nothing when the
                            // file is absent.
                            File.Delete(target + ".old");
                            File.Move(target, target + ".old");
                            movedAside.Add(target);
                        }
                        // ExtractToFile without overwrite throws if target exists; the move above
                        // makes sure it doesn't.
                        entry.ExtractToFile(target);
                    }
                }
            }
            catch (Exception exc)
            {
                // If the failure came after a move but before its extract, target is absent;
                // File.Delete then does nothing, and the old file still comes back.
                foreach (string target in movedAside)
                {
                    File.Delete(target);
                    File.Move(target + ".old", target);
                }
                _logger.Error(exc, "({name}) PackagePath {PackagePath}", nameof(InstallUpdate), PackagePath);
                return;
            }
            // The .old files stay after a success; the next install deletes them before moving.
            UpdateReadyToInstall = false;
            // The new process starts from the extracted exe, because the running one was moved
            // aside.
            Process.Start(Application.ExecutablePath);
            Application.Exit();
        }
    }
}
