/*
 * Tests Updater against the Station's server. CheckForUpdate reads version.txt from the updates
 * folder and downloads BitScan.zip to PackagePath, and InstallUpdate unpacks that package over the
 * application folder. Both tests share the server's updates folder and Updater's static state.
 */
using BitScan.Helpers;
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace BitScan.Tests
{
    [Collection(nameof(Station))]
    public class UpdaterTests
    {
        /// <summary>
        /// Read once by reflection so the tests can write and compare the package where Updater
        /// keeps it.
        /// </summary>
        static readonly string PackagePath = (string)typeof(Updater).GetField("PackagePath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        readonly Station station;

        public UpdaterTests(Station station)
        {
            this.station = station;
        }

        [Fact]
        public async Task OnlyANewerVersionInTheUpdateFolderIsDownloaded()
        {
            AppPreferences.VersionNumber = "1.0.0";
            string package = Path.Combine(station.UpdatesFolder, "BitScan.zip");
            using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
            {
                zip.CreateEntry("BitScan.exe");
            }
            string updateUrl = Constants.UPDATE_URL;
            try
            {
                // An address where nothing answers leaves no update ready instead of throwing.
                Constants.UPDATE_URL = "http://127.0.0.1:1/Updates/";
                await Updater.CheckForUpdate();
                Assert.False(Updater.UpdateReadyToInstall);
            }
            finally
            {
                Constants.UPDATE_URL = updateUrl;
            }

            // The same version and an unparseable one are both refused.
            foreach (var version in new[] { "1.0.0", "not a version" })
            {
                File.WriteAllText(Path.Combine(station.UpdatesFolder, "version.txt"), version);
                await Updater.CheckForUpdate();
                Assert.False(Updater.UpdateReadyToInstall);
            }

            // A trailing newline is accepted. The downloaded package matches the served file byte
            // for byte.
            File.WriteAllText(Path.Combine(station.UpdatesFolder, "version.txt"), "1.0.1\n");
            await Updater.CheckForUpdate();
            Assert.True(Updater.UpdateReadyToInstall);
            Assert.Equal(File.ReadAllBytes(package), File.ReadAllBytes(PackagePath));
        }

        [Fact]
        public void AnInstallThatFailsPutsBackTheFilesItReplaced()
        {
            string installed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "notes.txt");
            File.WriteAllText(installed, "old");
            Directory.CreateDirectory(Path.GetDirectoryName(PackagePath));
            // Deleted first because ZipArchiveMode.Create makes a new file and fails on one that
            // already exists.
            File.Delete(PackagePath);
            using (var zip = ZipFile.Open(PackagePath, ZipArchiveMode.Create))
            {
                using (var writer = new StreamWriter(zip.CreateEntry("notes.txt").Open()))
                {
                    writer.Write("new");
                }
                zip.CreateEntry("notes.txt/more.txt"); // notes.txt is now a file, so no folder of that name can be made
            }
            // The second entry makes the install fail. Reading "old" shows that the replaced
            // notes.txt was put back.
            Updater.InstallUpdate();
            Assert.Equal("old", File.ReadAllText(installed));
        }
    }
}
