/*
 * Loads a firmware package for an instrument, checks its OpenPGP signature when it is a .gpg file,
 * and unpacks the files the update needs into the temporary directory. SetFile drives the
 * sequence. It clears prior state and checks free disk space, then either verifies and unwraps the
 * signed archive or takes a .tgz or .tar as is. Next it reads the JSON manifest, checks the device
 * model against it, compares versions and extracts the scripts the manifest type calls for. Each
 * extraction reads the archive from its start as a tar stream, gzip-wrapped or plain, and flattens
 * files into one folder. The public properties track extracted files for CleanUp, and failures are
 * reported through the base class error, status and log events rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareFileAQM : FirmwareFile
    {
        #region Constructor

        /// <summary>
        /// A null device leaves m_isYocto at its default of false.
        /// </summary>
        public FirmwareFileAQM( UpdateableAQM device)
            : base(device)
        {
            if (device != null)
            {
                m_isYocto = device.IsYocto;
            }
        }

        /// <summary>
        /// Same as the four-argument form with isYocto false, which lets ExtractYoctoScripts pick
        /// the Nextuvo file list.
        /// </summary>
        public FirmwareFileAQM(string address, string model, Version version)
            : this( address, model, version, false)
        {       
        }

        public FirmwareFileAQM(string address, string model, Version version, bool isYocto)
            : base( address, model, version )
        {
            m_isYocto = isYocto;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Deletes every file this instance extracted, after the base class cleanup, and resets
        /// FirmwareVersion. It returns true whenever all deletions complete, whatever the base
        /// result was. It runs at the start of every SetFile call and again when a load fails.
        /// </summary>
        public override bool CleanUp()
        {
            bool cleanupRes = false;
            
            try
            {
                cleanupRes = base.CleanUp();

                
                if (DenebFile != null )
                {
                    DenebFile.Delete();
                }

                // ExtractedFirmwareFile is deleted only when Firmware is set, and SetFileAsync
                // sets Firmware only for .gpg input. For a .tgz or .tar the property points at the
                // user's own archive while Firmware is null, so that file is left alone.
                if (Firmware != null && ExtractedFirmwareFile != null)
                {
                    ExtractedFirmwareFile.Delete();
                }
                if (PrepareFile != null )
                {
                    PrepareFile.Delete();
                }
                // The list itself is not cleared here; ExtractYoctoScripts clears it before
                // refilling it.
                foreach( FileInfo info in YoctoScripts)
                {
                    info.Delete();
                }
                FirmwareVersion = new System.Version();
                return true;
            }
            catch
            {
            }
            // Reached only when one of the deletions above threw.
            if( cleanupRes && File.Exists(DenebFile.FullName) && File.Exists(ExtractedFirmwareFile.FullName))
            {
                return (YoctoScripts.Count == 0);
            }

            return false;
        }


        // Extract a specific file from the firmware archive
        public FileInfo ExtractFile(ManifestContent mContent)
        {
            return ExtractFile(mContent.FileName);
        }

        /// <summary>
        /// Extracts into TemporaryDirectory.
        /// </summary>
        public FileInfo ExtractFile(string fileName)
        {
            return ExtractFile(fileName, TemporaryDirectory);
        }

        // Extract a specific file from the firmware archive
        public FileInfo ExtractFile(string fileName, string destinationFolder)
        {
            // Nothing can be extracted until SetFile has set ExtractedFirmwareFile; without it the
            // method returns null and raises no event.
            if (ExtractedFirmwareFile != null && ExtractedFirmwareFile.Exists)
            {
                try
                {
                    // Gzip is chosen by name alone: a file whose extension contains "tgz" is
                    // decompressed on the fly, and any other file is read as a plain tar stream.
                    if( ExtractedFirmwareFile.Extension.Contains("tgz"))
                    {
                        using (Stream fileStream = new GZipInputStream(ExtractedFirmwareFile.OpenRead()))
                        {
                            return ExtractFile(fileStream, fileName, destinationFolder);
                        }
                    }
                    else
                    {
                        using (FileStream fileStream = ExtractedFirmwareFile.OpenRead())
                        {
                            return ExtractFile(fileStream, fileName, destinationFolder);
                        }
                    }
                }
                catch (GZipException ex)
                {
                    // The private overload catches most errors itself; these handlers report what
                    // escapes it, such as a bad gzip header, after which the method returns null.
                    OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                }
                catch (IOException ex)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                }
                catch (Exception ex)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                }
            }
            return null;
        }

        /// <summary>
        /// Extracts every distinct file that the manifest entries mark with action copy, execute,
        /// stream or source into destinationFolder. It returns the extracted files, an empty list
        /// when any expected file was missing from the archive, or null when the archive could not
        /// be read at all.
        /// </summary>
        public List<FileInfo> ExtractFiles( IList< ManifestFirmwareContent > files, string destinationFolder)
        {
            List<FileInfo> extractedFiles = new List<FileInfo>();
            if (ExtractedFirmwareFile != null && ExtractedFirmwareFile.Exists)
            {
                // Names are deduplicated, so a file listed by several entries is extracted once
                // and counted once against the total the private overload expects. Actions are
                // compared exactly, so "Copy" in a manifest would be skipped.
                List<string> test3 = new List<string>();

                foreach (ManifestFirmwareContent fileContent in files)
                {
                    if (fileContent.Action.Equals("copy")
                        || fileContent.Action.Equals("execute")
                        || fileContent.Action.Equals("stream")
                        || fileContent.Action.Equals("source"))
                    {
                        if (!test3.Contains(fileContent.FileName))
                        {
                            test3.Add(fileContent.FileName);
                        }
                    }
                }

                try
                {
                    // The archive is first read as gzip whatever its extension. On a gzip error
                    // the private overload deletes its partial output and rethrows GZipException,
                    // and the handler below retries the same names on the raw file as an
                    // uncompressed tar.
                    using (Stream fileStream = new GZipInputStream(ExtractedFirmwareFile.OpenRead()))
                    {
                        return ExtractFiles(fileStream, test3, destinationFolder);
                    }
                }
                catch (GZipException)
                {
                    try
                    {
                        // A fresh stream is opened because the gzip attempt already consumed and
                        // disposed the first one.
                        using (FileStream fileStream = ExtractedFirmwareFile.OpenRead())
                        {
                            return ExtractFiles(fileStream, test3, destinationFolder);
                        }
                    }
                    catch (IOException ex)
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                    }
                    catch (Exception ex)
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                    }

                }
                catch (IOException ex)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                }
                catch (Exception ex)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                }
            }
            return null;
        }


        // Extract the firmware archive to it's temporary directory
        public bool SetFile(FileInfo firmwareFile)
        {
            // Delegates with FirmwareType.None.
            return SetFile( firmwareFile, FirmwareType.None );
        }

        public bool SetFile(FileInfo firmwareFile, FirmwareType type)
        {
            this.FirmwareType = type;
            // Blocks on the task. Every await inside SetFileAsync is on an already completed
            // Task.FromResult, so the whole load runs synchronously on the calling thread.
            return SetFileAsync(firmwareFile).Result;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Extracts the file named by the manifest's Deneb entry into TemporaryDirectory and keeps
        /// it in DenebFile. It does nothing for any other FirmwareType and returns true only when
        /// the file exists after extraction.
        /// </summary>
        private bool ExtractDenebScript()
        {
            if( FirmwareType == FirmwareType.Deneb)
            {
                OnStatusChanged( new StatusEventArgs( Resource.ExtractingFirmwareFile ) );

                // Removes a copy left by an earlier load, so an existing file cannot pass the
                // existence check below when this extraction fails.
                if (DenebFile != null && File.Exists( DenebFile.FullName) )
                    DenebFile.Delete();

                // Locate firmware configuration file
                // Extract firmware configuration file to the temporary directory
                try
                {
                    // ExtractFile reports its own read errors and returns null, so the catch below
                    // mainly sees failures in reading the manifest entry itself, such as a missing
                    // Deneb section.
                    DenebFile = ExtractFile(ManifestFile.Contents.Deneb.FileName);

                    if (DenebFile != null && File.Exists( DenebFile.FullName))
                    {
                        return true;
                    }
                }
                catch( Exception)
                {
                    if( DenebFile != null)
                    {
                        DenebFile.Delete();
                    }
                    DenebFile = null;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans the tar stream from its start and writes the first entry whose name matches
        /// fileToExtract, ignoring case, into destinationFolder under its last path segment. It
        /// returns null when no entry matches, and raises no error then. It also returns null when
        /// writing fails, after deleting the partial file and reporting the error.
        /// </summary>
        private FileInfo ExtractFile(Stream fileStream, string fileToExtract, string destinationFolder)
        {
            // Locate first instance of the firmware file to extract
            //When extracting the file will not contain a leading slash
            FileInfo extractedFile = null;
            try
            {
                using (TarInputStream tarInputStream = new TarInputStream(fileStream))
                {
                    // Archive names are compared without a leading separator, so a request for
                    // "/etc/init" or "\etc\init" is matched as "etc/init" or "etc\init".
                    if (!string.IsNullOrEmpty(fileToExtract) && (fileToExtract.StartsWith("/") || fileToExtract.StartsWith(@"\")))
                    {
                        fileToExtract = fileToExtract.TrimStart(new char[] { '/', '\\' });
                    }

                    TarEntry tarEntry;
                    while ((tarEntry = tarInputStream.GetNextEntry()) != null)
                    { 
                        // Entries stored as "./name" are renamed so that they compare equal to the
                        // manifest's "name".
                        if (tarEntry.Name.StartsWith("./"))
                        {
                            tarEntry.Name = tarEntry.Name.Substring(2);
                        }
                        if (fileToExtract.Equals(tarEntry.Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Only the last segment is kept, so an entry "scripts/app/run.sh" is
                            // written as destinationFolder\run.sh.
                            var fileTokens = fileToExtract.Split( new string[] { "/", @"\" }, StringSplitOptions.RemoveEmptyEntries );
                            string fileName = fileTokens[fileTokens.Length - 1];

                            // Construct a new file in the temporary directory
                            if(string.IsNullOrEmpty( destinationFolder) )
                            {
                                // With no destination the path is relative to the process's
                                // current directory.
                                extractedFile = new FileInfo( fileName );
                            }
                            else
                            {
                                extractedFile = new FileInfo(destinationFolder + "\\" + fileName);
                            }
                            
                            // An existing file is deleted first so that Create starts from an
                            // empty file.
                            if ( extractedFile.Exists)
                            {
                                extractedFile.Delete();
                            }

                            if (!extractedFile.Directory.Exists)
                            {
                                extractedFile.Directory.Create();
                            }

                            byte[] fileData = new byte[16384];
                            // tarEntry.Size is the byte count to copy; a zero-size entry skips the
                            // copy loop and leaves an empty file.
                            float fileLength = tarEntry.Size;
                            float fileCount = 0;
                            float percentComplete = 0;
                            // Open the extracted file for writing
                            using (FileStream fileOut = extractedFile.Create())
                            {
                                OnLogEntry(new LogEntryEventArgs("Extracting file '" + fileName + "'."));

                                // Extract the firmware file to the temporary directory
                                using (BinaryWriter binaryWriter = new BinaryWriter(fileOut))
                                {
                                    // Copies in 16 KB blocks until Size bytes have been read. A
                                    // 40,000-byte entry takes reads of 16,384, 16,384 and 7,232
                                    // bytes, raising status at 40, 81 and 100 percent.
                                    while (fileCount < fileLength)
                                    {
                                        int bytesRead = tarInputStream.Read(fileData, 0, fileData.Length);
                                        fileOut.Write(fileData, 0, bytesRead);

                                        fileCount += bytesRead;
                                        int percent = (int)((fileCount / fileLength) * 100);
                                        // Status is raised only when the whole percent changes, so
                                        // a large file gives at most about a hundred updates
                                        // rather than one per block.
                                        if (percent != percentComplete)
                                        {
                                            percentComplete = percent;
                                            OnStatusChanged(new StatusEventArgs(string.Format(Resource.ExtractingFirmwareFileProgress, percentComplete.ToString()), false));
                                        }
                                    }
                                }
                            }
                            // A new FileInfo is returned because FileInfo caches file state, and
                            // the instance used above may still report the file as absent.
                            return new FileInfo(extractedFile.FullName);
                        }
                    }
                }
            }
            catch (IOException ioEx) when ((ioEx.HResult & 0x0000FFFF) == 0x70)
            {
                // The low 16 bits of HResult hold the Win32 error code. Code 0x70 is mapped to the
                // not-enough-disk-space message and 0x3B to the network message. Every handler
                // deletes the partly written file.
                if (extractedFile != null)
                    extractedFile.Delete();
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.NotEnoughDiskSpaceToPrepareUpdate, ioEx));
            }
            catch (IOException ex) when ((ex.HResult & 0x0000FFFF) == 0x3B)
            {
                if (extractedFile != null)
                    extractedFile.Delete();
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.NetworkErrorTryAgain, ex));
            }
            catch (Exception ex)
            {
                if (extractedFile != null)
                    extractedFile.Delete();
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.ErrorExtractingFirmwareFile, ex));
            }
            return null;
        }

        /// <summary>
        /// Extracts, in one pass over the tar stream, every entry whose name is in filesToExtract,
        /// flattening each into destinationFolder. If fewer files were written than names were
        /// listed, it deletes all extracted files, raises an error for each name not found and
        /// returns an empty list. After cleanup it rethrows GZipException so the public overload
        /// can retry the archive as plain tar.
        /// </summary>
        private List<FileInfo> ExtractFiles(Stream fileStream, List<string> filesToExtract, string destinationFolder)
        {
            List<FileInfo> extractedFiles = new List<FileInfo>();
            // Locate first instance of the firmware file to extract
            try
            {
                using (TarInputStream tarInputStream = new TarInputStream(fileStream))
                {
                    TarEntry tarEntry;
                    int filesExtracted = 0;
                    while ((tarEntry = tarInputStream.GetNextEntry()) != null)
                    {
                        if (tarEntry.Name.StartsWith("./"))
                        {
                            tarEntry.Name = tarEntry.Name.Substring(2);
                        }
                        // Entry names match list names regardless of case, after the "./" prefix
                        // has been removed.
                        if (filesToExtract.Contains(tarEntry.Name, StringComparer.OrdinalIgnoreCase))
                        {
                            string fileToExtract = tarEntry.Name;
                            
                            if (!string.IsNullOrEmpty(fileToExtract))
                            {
                                if (fileToExtract.StartsWith("/") || fileToExtract.StartsWith(@"\"))
                                {
                                    fileToExtract = fileToExtract.TrimStart(new char[] { '/', '\\' });
                                }
                            }

                            if (fileToExtract.Equals(tarEntry.Name, StringComparison.CurrentCultureIgnoreCase))
                            {
                                var fileTokens = fileToExtract.Split(new string[] { "/", @"\" }, StringSplitOptions.RemoveEmptyEntries);
                                string fileName = fileTokens[fileTokens.Length - 1];

                                // Construct a new file in the temporary directory
                                FileInfo extractedFile = null;
                                if (string.IsNullOrEmpty(destinationFolder))
                                {
                                    extractedFile = new FileInfo(fileName);
                                }
                                else
                                {
                                    extractedFile = new FileInfo(destinationFolder + "\\" + fileName);
                                }

                                if (extractedFile.Exists)
                                {
                                    extractedFile.Delete();
                                }

                                if (!extractedFile.Directory.Exists)
                                {
                                    extractedFile.Directory.Create();
                                }

                                byte[] fileData = new byte[16384];
                                float fileLength = tarEntry.Size;
                                float fileCount = 0;
                                float percentComplete = 0;
                                // Open the extracted file for writing
                                using (FileStream fileOut = extractedFile.Create())
                                {
                                    OnLogEntry(new LogEntryEventArgs("Extracting file '" + fileName + "'."));

                                    // Extract the firmware file to the temporary directory
                                    using (BinaryWriter binaryWriter = new BinaryWriter(fileOut))
                                    {

                                        while (fileCount < fileLength)
                                        {
                                            int bytesRead = tarInputStream.Read(fileData, 0, fileData.Length);
                                            fileOut.Write(fileData, 0, bytesRead);

                                            fileCount += bytesRead;
                                            int percent = (int)((fileCount / fileLength) * 100);
                                            if (percent != percentComplete)
                                            {
                                                percentComplete = percent;
                                                // With a single file the plain percentage message is
                                                // used; otherwise the message also carries the
                                                // file's position, for example file 2 of 3 at 50
                                                // percent.
                                                if (filesToExtract.Count == 1)
                                                {
                                                    OnStatusChanged(new StatusEventArgs(string.Format(Resource.ExtractingFirmwareFileProgress, percentComplete.ToString()), false));
                                                }
                                                else
                                                {
                                                    OnStatusChanged(new StatusEventArgs(string.Format(Resource.ExtractingFirmwareFileofFileProgress, filesExtracted + 1, filesToExtract.Count, percentComplete), false));
                                                }
                                            }
                                        }
                                    }
                                }
                                // A fresh FileInfo is stored so that Exists and Length reflect the
                                // written file.
                                extractedFiles.Add(new FileInfo(extractedFile.FullName));
                                filesExtracted++;
                            }
                        }
                    }

                    // The count works because the caller already removed duplicate names from the
                    // list, so each name should match one entry.
                    if (filesToExtract.Count > filesExtracted)
                    {
                        //This means we didn't find all the files we were expecting. 
                        foreach (FileInfo file in extractedFiles)
                        {
                            file.Delete();
                            // Names of files that were found are removed so that only the
                            // unmatched ones remain for the error messages below; this changes the
                            // list the caller passed in.
                            filesToExtract.Remove(file.Name);
                        }
                        extractedFiles.Clear();
                        foreach (string file in filesToExtract)
                        {
                            OnErrorOccurred(new ErrorOccurredEventArgs("Cannot find file '" + file + "'!"));
                        }
                    }
                }
            }
            catch (IOException ioEx) when ((ioEx.HResult & 0x0000FFFF) == 0x70)
            {
                if (extractedFiles.Count > 0)
                {
                    foreach (FileInfo file in extractedFiles)
                    {
                        file.Delete();
                    }
                }
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.NotEnoughDiskSpaceToPrepareUpdate, ioEx));
            }
            catch (IOException ex) when ((ex.HResult & 0x0000FFFF) == 0x3B)
            {
                if (extractedFiles.Count > 0)
                {
                    foreach (FileInfo file in extractedFiles)
                    {
                        file.Delete();
                    }
                }
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.NetworkErrorTryAgain, ex));
            }
            catch (GZipException)
            {
                // Partial output is removed before rethrowing, so the plain-tar retry in the
                // public overload starts clean.
                foreach (FileInfo file in extractedFiles)
                {
                    file.Delete();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (extractedFiles.Count > 0)
                {
                    foreach (FileInfo file in extractedFiles)
                    {
                        file.Delete();
                    }
                }
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.ErrorExtractingFirmwareFile, ex));
            }
            return extractedFiles;
        }

        private bool ExtractManifest()
        {
            OnStatusChanged(new StatusEventArgs(Resource.ExtractingManifestFile));

            // Cleared first so a failed parse cannot leave the manifest of an earlier package in
            // place.
            ManifestFile = null;
            // Locate firmware configuration file
            // Extract firmware configuration file to the temporary directory
            // Locate first instance of the firmware configuration file to extract
            try
            {
                string jsonText = string.Empty;
                FileInfo manifest = ExtractFile("manifest");
                if( manifest != null)
                {
                    using (var sr = new StreamReader(manifest.OpenRead()))
                    {
                        jsonText = sr.ReadToEnd();
                    }
                    // The extracted manifest is deleted as soon as it is read; only the parsed
                    // object is kept.
                    manifest.Delete();
                    // Transform firmware configuration file
                    ManifestFile = JsonConvert.DeserializeObject<ManifestFile>(jsonText);
                }
            }
            catch( Exception)
            {
            }

            // Errors are swallowed above, so a null ManifestFile is the only sign of failure.
            if ( ManifestFile != null)
            {
                FirmwareVersion = StringToVersion(ManifestFile.FWRevision);
                // ContentType, compared ignoring case, decides what SetFileAsync does next.
                // "Yocto" leads to extracting script files, "Deneb" to extracting the prepare and
                // Deneb scripts, and "Firmware" maps to SI. Any other value gives Unknown, which
                // SetFileAsync rejects.
                if( ManifestFile.ContentType.Equals( "Yocto", StringComparison.CurrentCultureIgnoreCase) )
                {
                    FirmwareType = FirmwareType.Yocto;
                }
                else if(ManifestFile.ContentType.Equals("Firmware", StringComparison.CurrentCultureIgnoreCase))
                {
                    FirmwareType = FirmwareType.SI;
                }
                else if(ManifestFile.ContentType.Equals( "Deneb", StringComparison.CurrentCultureIgnoreCase))
                {
                    FirmwareType = FirmwareType.Deneb;
                }
                else
                {
                    FirmwareType = FirmwareType.Unknown;
                }
                return true;
            }
            FirmwareVersion = new System.Version();
            FirmwareType = FirmwareType.Unknown;
            return false;
        }

        /// <summary>
        /// Extracts the archive entry named "prepare" into TemporaryDirectory as PrepareFile, only
        /// for Deneb packages. SetFileAsync ignores the return value, so a package without this
        /// entry still loads.
        /// </summary>
        private bool ExtractPrepareScript()
        {
            if( FirmwareType == FirmwareType.Deneb)
            {
                OnStatusChanged(new StatusEventArgs(Resource.ExtractingPrepareScript));

                if (PrepareFile != null && PrepareFile.Exists)
                    PrepareFile.Delete();

                try
                {
                    PrepareFile = ExtractFile("prepare");

                    if (PrepareFile != null && PrepareFile.Exists)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    if (PrepareFile != null)
                    {
                        PrepareFile.Delete();
                    }
                    PrepareFile = null;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds YoctoScripts for a Yocto package. It deletes and forgets files from an earlier
        /// load, then extracts every file the chosen manifest list marks for copy, execute, stream
        /// or source. It returns true only when at least one file was extracted.
        /// </summary>
        private bool ExtractYoctoScripts()
        {
            if(FirmwareType == FirmwareType.Yocto)
            {
                OnStatusChanged(new StatusEventArgs(Resource.ExtractingFirmwareFile));
                // If the file already exists delete it!
                foreach (FileInfo file in YoctoScripts)
                {
                    if (file.Exists)
                    {
                        file.Delete();
                    }
                }
                YoctoScripts.Clear();

                // Extract the firmware files to the temporary directory
                try
                {
                    // The Nextuvo list is used when the manifest has one, the model is "9000" or
                    // Resource.Unknown, and the device was not flagged through m_isYocto. Every
                    // other case uses the Yocto list.
                    if (ManifestFile.Contents.Nextuvo != null && (DeviceModel == "9000" || DeviceModel == Resource.Unknown) && !m_isYocto )
                    {
                        YoctoScripts = ExtractFiles(ManifestFile.Contents.Nextuvo, TemporaryDirectory);
                    }
                    else
                    {
                        YoctoScripts = ExtractFiles(ManifestFile.Contents.Yocto, TemporaryDirectory);
                    }
                    
                    // ExtractFiles returns an empty list when any listed file was missing, so a
                    // package that lacks some of its files fails here as well.
                    if( YoctoScripts.Count > 0)
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                    if (DenebFile != null)
                    {
                        DenebFile.Delete();
                    }
                    DenebFile = null;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads firmwareFile and prepares it for update. It returns true only when the package
        /// suits DeviceModel and the files its type needs were extracted. Every failure after the
        /// signature step ends in CleanUp, so no partly extracted files remain.
        /// </summary>
        private async Task<bool> SetFileAsync(FileInfo firmwareFile)
        {
            // The previous load's state is reset and its files deleted before anything else, so
            // old and new files never mix.
            FirmwareType = FirmwareType.Unknown;
            Firmware = null;
            SignatureVerified = false;
            CleanUp();
            DenebFile = null;
            ExtractedFirmwareFile = null;

            // If the file exist, check it's signature and extract the files
            if (firmwareFile.Exists)
            {
                long fileSize = firmwareFile.Length;
                // Needs free space above 2.2 times the package size. Nothing has been extracted
                // yet, so returning here needs no cleanup.
                if (!VerifyAvailableDiskSpace(firmwareFile))
                {
                    return false;
                }

                OnStatusChanged(new StatusEventArgs(string.Format(Resource.LoadingFile, firmwareFile.Name)));

                // Extensions are compared exactly and with case, so a name ending in ".GPG" falls
                // into the invalid-file branch.
                bool gpgFile = firmwareFile.Extension.Equals(".gpg");
                bool tgzFile = firmwareFile.Extension.Equals(".tgz")
                            || firmwareFile.Extension.Equals(".tar");

                if (gpgFile)
                {
                    // Firmware is set before VerifySignature, which reads it and writes the
                    // unwrapped archive to ExtractedFirmwareFile.
                    Firmware = firmwareFile;
                    // Firmware archive found, verify it's signature
                    if( !await Task.FromResult(VerifySignature() ))
                    {
                        return false;
                    }
                }
                else if (tgzFile)
                {
                    // A .tgz or .tar is used directly and no signature is read. Firmware stays
                    // null, which keeps CleanUp from deleting the user's file.
                    ExtractedFirmwareFile = firmwareFile;
                    SignatureVerified = true;
                }
                else
                {
                    //Not a valid file
                    OnErrorOccurred(new ErrorOccurredEventArgs(Resource.InvalidFile));
                    return false;
                }
                // Locate firmware configuration file
                // Extract firmware configuration file to the temporary directory
                if ( ExtractManifest())
                {
                    // Verify that this model is valid
                    if (ManifestFile.CompatibleInstrumentTypes.Contains(DeviceModel) 
                         || DeviceModel.Equals( ManifestFile.InstrumentType)
                         || DeviceModel.Equals( Resource.Unknown) )
                    {
                        // Determine of this is an upgrade or a downgrade
                        int comparison = FirmwareVersion.CompareTo(DeviceVersion);
                        // Exactly one flag is set. For firmware 2.1 against a device at 2.0,
                        // CompareTo gives a positive value and IsUpgrade is true.
                        IsDowngrade = comparison < 0;
                        IsReinstall = comparison == 0;
                        IsUpgrade = comparison > 0;

                        if (FirmwareType == FirmwareType.Yocto)
                        {
                            if (await Task.FromResult(ExtractYoctoScripts()))
                            {
                                // Delete the extracted archive
                                if (ExtractedFirmwareFile != null && File.Exists(ExtractedFirmwareFile.FullName) && gpgFile)
                                {
                                    ExtractedFirmwareFile.Delete();
                                }
                                return true;
                            }
                            OnErrorOccurred(new ErrorOccurredEventArgs(Resource.InvalidFirmwareFile));
                        }
                        else if ((DeviceModel == "9000" || DeviceModel == Resource.Unknown) && FirmwareType == FirmwareType.Deneb)
                        {
                            // Runs before the Deneb script, and its result does not affect
                            // success.
                            await Task.FromResult(ExtractPrepareScript());
                            if (await Task.FromResult(ExtractDenebScript()))
                            {
                                // Delete the extracted archive
                                if (ExtractedFirmwareFile != null && File.Exists(ExtractedFirmwareFile.FullName) && gpgFile)
                                {
                                    ExtractedFirmwareFile.Delete();
                                }
                                return true;
                            }
                            OnErrorOccurred(new ErrorOccurredEventArgs(Resource.InvalidFirmwareFile));
                        }
                        else if (DeviceModel == "9000" && FirmwareType == FirmwareType.SI )
                        {
                            // SI firmware for model "9000" needs nothing extracted beyond the
                            // manifest, and ExtractedFirmwareFile is left in place.
                            return true;
                        }
                    }
                    else
                    {
                        OnLogEntry(new LogEntryEventArgs("Instrument model: " + DeviceModel + ", Firmware instrument type: " + ManifestFile.InstrumentType));
                        OnErrorOccurred(new ErrorOccurredEventArgs(Resource.InvalidFirmwareSelected));
                    }
                }
                else
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(Resource.UnableToExtractManifestFile));
                }
            }
            // Reached for every failure. It is also reached for type and model pairs not matched
            // above, such as SI on another model, and those return false without raising an error.
            CleanUp();
            return false;
        }

        protected virtual Version StringToVersion(string version)
        {
            try
            {
                string strVersion = version;
                if (strVersion.Contains("-"))
                {
                    strVersion = version.Substring(0, version.IndexOf('-'));
                }
                Match m = Regex.Match(strVersion, @"(?<version>(\d+)(\.+\d+){0,3})");
                if (m.Success)
                {
                    return new Version(m.Result("${version}"));
                }
            }
            catch (Exception)
            { }

            return new Version("0.0.0.0");
        }

        /// <summary>
        /// Checks the drive that holds the user's ApplicationData folder, which need not be the
        /// firmware file's drive. Free space there must be strictly greater than 2.2 times the
        /// file's length: a 100 MB package needs more than 220 MB free. Otherwise it raises an
        /// error and logs both figures in bytes.
        /// </summary>
        protected bool VerifyAvailableDiskSpace(FileInfo FirmwareFile)
        {
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)));
            double driveAvailableSize = drive.AvailableFreeSpace;

            double fileSizeTimesFactor = 2.2 * FirmwareFile.Length;

            if (driveAvailableSize > fileSizeTimesFactor)
            {
                return (true);
            }
            else
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.NotEnoughDiskSpaceToPrepareUpdate));
                OnLogEntry(new LogEntryEventArgs("Available space: " + driveAvailableSize.ToString()));
                OnLogEntry(new LogEntryEventArgs("Needed space: " + fileSizeTimesFactor.ToString()));
            }
            return (false);
        }

        // Verify the firmware archive digital signature
        private bool VerifySignature()
        {
            OnStatusChanged(new StatusEventArgs(Resource.VerifyingDigitalSignature));

            string tempFile = string.Empty;
            SignatureVerified = false;
            try
            {                


                #region Verify signature
                // The stream used to read the encrypted message
                using (Stream gpgFileStream = Firmware.OpenRead())
                {
                    // An archive unwrapped by an earlier call is removed before a new one is
                    // written.
                    if (ExtractedFirmwareFile != null && ExtractedFirmwareFile.Exists)
                        ExtractedFirmwareFile.Delete();

                    // Try to create a decoder stream
                    using (Stream decoderStream = PgpUtilities.GetDecoderStream(gpgFileStream))
                    {                         
                        // Progress is measured against the package size plus 1 percent. For a
                        // 1,000,000-byte package, totalSize is 1,010,000, so 505,000 bytes read
                        // shows 50 percent.
                        long totalSize = Firmware.Length + (long)(Firmware.Length * .01);
                        long byteCount = 0;
                        int percentComplete = 0;

                        // Create a new PGP factory to open the file
                        PgpObjectFactory factory = new PgpObjectFactory(decoderStream);

                        // Move pass the signatures
                        factory = new PgpObjectFactory(((PgpCompressedData)factory.NextPgpObject()).GetDataStream());
                        // The package must hold compressed data containing a one-pass signature
                        // list, then the literal data, then a signature list, in that order. Any
                        // other layout fails a cast and lands in the general catch. Only the first
                        // signature of each list is used.
                        PgpOnePassSignature signatures = ((PgpOnePassSignatureList)factory.NextPgpObject())[0];

                        #region Extract inner file

                        // Extract the OpenPGP literal data from the file
                        PgpLiteralData literalData = (PgpLiteralData)factory.NextPgpObject();
                        if (literalData == null)
                            throw new ArgumentNullException("p2");

                        // Extract the file info of the embedded file
                        using (Stream literalDataStream = literalData.GetInputStream())
                        {
                            // Obtain the trusted public key used to verify the signature
                            PgpPublicKeyRingBundle publicKetRing = new PgpPublicKeyRingBundle(
                                PgpUtilities.GetDecoderStream(new MemoryStream(Resource.build_public)));
                            // The verifying key is looked up by the one-pass signature's key ID in
                            // the key ring bundle read from Resource.build_public.
                            PgpPublicKey publicKey = publicKetRing.GetPublicKey(signatures.KeyId);


                            // Extract the uncompressed firmware archive from the OpenPGP package
                            tempFile = TemporaryDirectory + "\\" + Path.GetFileName(literalData.FileName);
                            using (Stream literalDataFileOut = System.IO.File.Create(tempFile))
                            {
                                // Verify the OpenPGP signatures
                                signatures.InitVerify(publicKey);

                                byte[] fileData = new byte[16384];
                                int count;
                                while ((count = literalDataStream.Read(fileData, 0, fileData.Length)) > 0)
                                {
                                    byteCount += count;
                                    signatures.Update(fileData, 0, count);
                                    literalDataFileOut.Write(fileData, 0, count);
                                    int percent = (int)(((double)byteCount / totalSize) * 100);
                                    if (percent != percentComplete)
                                    {
                                        percentComplete = percent;
                                        OnStatusChanged(new StatusEventArgs(string.Format(Resource.VerifyingDigitalSignatureCompleted, percentComplete.ToString()), false));
                                    }
                                }

                                // ExtractedFirmwareFile is set before the signature is checked, so
                                // after a mismatch the unwrapped file stays in place.
                                ExtractedFirmwareFile = new FileInfo(tempFile);
                            }
                        }

                        #endregion

                        #region Verify signature

                        // Use the pass on signatures to verify the integrity of the file
                        PgpSignatureList signaturesList = (PgpSignatureList)factory.NextPgpObject();
                        // The trailing signature list is read only after the loop above has
                        // consumed the literal data to its end.
                        if (signaturesList != null)
                        {
                            PgpSignature signature = signaturesList[0];
                            if (!signatures.Verify(signature))
                            {
                                // Invalid signature, prompt user
                                OnStatusChanged(new StatusEventArgs(Resource.InvalidDigitalSignature));
                            }
                            else
                            {
                                SignatureVerified = true;
                            }
                        }
                        else
                        {
                            throw new System.NullReferenceException("Verify Signature - p3");
                        }

                        #endregion
                    }
                }

                #endregion
                
            }
            catch (IOException ex) when ((ex.HResult & 0x0000FFFF) == 0x70)
            {
                // The same low-16-bit HResult mapping as in the extract methods chooses the
                // message. Each handler then deletes the partly written temporary file, and logs
                // rather than throws if that deletion fails.
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.NotEnoughDiskSpaceToPrepareUpdate, ex));
                try
                {
                    if( !string.IsNullOrEmpty(tempFile))
                    {
                        File.Delete(tempFile);
                    }
                }
                catch( Exception ex2)
                {
                    OnLogEntry(new LogEntryEventArgs("Unable to automatically delete file '" + tempFile + "'" + System.Environment.NewLine + ex2.Message ));
                }
            }
            catch (IOException ex) when ((ex.HResult & 0x0000FFFF) == 0x3B)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.NetworkErrorTryAgain, ex));
                try
                {
                    if( !string.IsNullOrEmpty( tempFile))
                    {
                        File.Delete(tempFile);
                    }
                }
                catch( Exception ex2)
                {
                    OnLogEntry(new LogEntryEventArgs("Unable to automatically delete file '" + tempFile + "'" + System.Environment.NewLine + ex2.Message ));
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.InvalidDigitalSignature, ex));
                try
                {
                    if (!string.IsNullOrEmpty(tempFile))
                    {
                        File.Delete(tempFile);
                    }
                }
                catch (Exception ex2)
                {
                    OnLogEntry(new LogEntryEventArgs("Unable to automatically delete file '" + tempFile + "'" + System.Environment.NewLine + ex2.Message));
                }
            }

            return (SignatureVerified);
        }

        #endregion

        #region properties

        /// <summary>
        /// Script extracted by ExtractDenebScript; null when none was extracted or extraction
        /// failed.
        /// </summary>
        public FileInfo DenebFile { get; private set; }

        /// <summary>
        /// Either the archive VerifySignature unwrapped into TemporaryDirectory or, for .tgz or
        /// .tar input, the user's own file; every extraction reads from it.
        /// </summary>
        public FileInfo ExtractedFirmwareFile { get; private set; }

        /// <summary>
        /// Parsed manifest; null until ExtractManifest succeeds.
        /// </summary>
        public ManifestFile ManifestFile { get; private set; }

        public FileInfo PrepareFile { get; private set; }

        /// <summary>
        /// Set by a matching signature, and also set for .tgz or .tar input, for which no signature
        /// is read.
        /// </summary>
        public bool SignatureVerified { get; private set; }

        /// <summary>
        /// Files extracted for a Yocto package; it starts empty and is refilled on each load.
        /// </summary>
        public List<FileInfo> YoctoScripts { get; private set; } = new List<FileInfo>();

        #endregion

        #region private variables
        /// <summary>
        /// Device flag given at construction, used only to choose between the Nextuvo and Yocto
        /// file lists.
        /// </summary>
        private bool m_isYocto;
        #endregion private variables
    }
}
