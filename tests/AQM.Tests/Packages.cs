using System.IO;

namespace AQM.Tests
{
    /// <summary>
    /// Release packages for the stand-in: a Yocto package (.tgz) whose steps copy a firmware image and its checksum to
    /// /install and have the instrument's fwupdate tool stage, verify and install it (the install reboots), and a 9000
    /// system-image (SI) package; .gpg packages are signed with gpg.
    /// </summary>
    internal static class Packages
    {
        public static string Yocto(string folder, string model, string version, string prefix = "")
        {
            string dir = Directory.CreateDirectory(Path.Combine(folder, "yocto")).FullName;
            File.WriteAllText(Path.Combine(dir, "firmware.img"), "FWRevision=" + version + "\nstand-in firmware image\n");
            StandInInstrument.Run("sh", "-c \"cd '" + dir + "' && sha256sum firmware.img > firmware.img.sha256\"");
            File.WriteAllText(Path.Combine(dir, "manifest"), "{\"ContentType\":\"Yocto\",\"FWRevision\":\"" + version + "\",\"InstrumentType\":\"" + model +
                "\",\"CompatibleInstrumentTypes\":\"8850,8860,8890,9000\",\"Contents\":{\"Yocto\":[" +
                "{\"Action\":\"copy\",\"FileName\":\"firmware.img\",\"Destination\":\"/install/firmware.img\",\"Timeout\":\"5\"}," +
                "{\"Action\":\"copy\",\"FileName\":\"firmware.img.sha256\",\"Destination\":\"/install/firmware.img.sha256\",\"Timeout\":\"5\"}," +
                "{\"Action\":\"run\",\"FileName\":\"/usr/bin/fwupdate stage /install/firmware.img\",\"Timeout\":\"5\"}," +
                "{\"Action\":\"run\",\"FileName\":\"/usr/bin/fwupdate verify /install/firmware.img.sha256\",\"Timeout\":\"5\"}," +
                "{\"Action\":\"run\",\"FileName\":\"/usr/bin/fwupdate install\",\"Timeout\":\"5\",\"Reboot\":true}]}}");
            return Tar(dir, Path.Combine(folder, model + "_" + version + ".tgz"), prefix + "manifest " + prefix + "firmware.img " + prefix + "firmware.img.sha256");
        }

        public static string SystemImage(string folder, string version)
        {
            string dir = Directory.CreateDirectory(Path.Combine(folder, "si")).FullName;
            string image = "9000_" + version + ".tgz";
            File.WriteAllText(Path.Combine(dir, image), "stand-in system image " + version);
            File.WriteAllText(Path.Combine(dir, "manifest"), "{\"ContentType\":\"Firmware\",\"FWRevision\":\"" + version +
                "\",\"InstrumentType\":\"9000\",\"CompatibleInstrumentTypes\":\"9000\",\"PreRequisites\":{\"RequiredSpace\":\"1024\"},\"Contents\":{\"SI\":{\"FileName\":\"" + image + "\"}}}");
            return Tar(dir, Path.Combine(folder, "9000_" + version + "_package.tgz"), "manifest " + image);
        }

        /// <summary>
        /// Signs the package as the release build does (package.gpg): with the stand-in build key, or with a key of its
        /// own that the instruments do not know.
        /// </summary>
        public static string Sign(string package, bool buildKey = true)
        {
            string home = Path.Combine(Path.GetDirectoryName(package), "gnupg");
            StandInInstrument.Run("mkdir", "-m 700 -p " + home);
            try
            {
                StandInInstrument.Run("gpg", "--homedir " + home + " --batch --quiet " + (buildKey
                    ? "--import " + StandInInstrument.Folder + "/build-signing.secret.asc"
                    : "--passphrase '' --quick-gen-key other@localhost rsa2048 sign never"));
                StandInInstrument.Run("gpg", "--homedir " + home + " --batch --yes --output " + package + ".gpg --sign " + package);
            }
            finally
            {
                StandInInstrument.Run("gpgconf", "--homedir " + home + " --kill gpg-agent");
            }
            return package + ".gpg";
        }

        private static string Tar(string dir, string package, string files)
        {
            StandInInstrument.Run("tar", "-czf " + package + " -C " + dir + " " + files);
            return package;
        }
    }
}
