namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Values are grouped by thousands: 1000 verification, 2000 staging, 3000 installation, 4000
    /// success notices. Unnumbered members count up by one, and the hex in each comment is that
    /// value, so reordering changes the codes.
    /// </summary>
    public enum AQMErrorIDs
    {
        VERIFICATION_ERROR_FW_NDEF = 1000,          // "Firmware package was not defined." (0x3E8)
        VERIFICATION_ERROR_FW_PERROR,          // "The firmware package is defective/invalid." (0x3E9)
        VERIFICATION_ERROR_FW_NOPREREQ,          // "Downgrade not possible due to unmet prerequisites." (0x3EA)
        VERIFICATION_ERROR_WRNG_INST_TYPE,          // "Firmware is intended for a different instrument." (0x3EB)
        VERIFICATION_ERROR_UNKNWN_INST_TYPE,          // "Instrument type of firmware is unknown." (0x3EC)
        VERIFICATION_ERROR_INCOMPLETE_MANIFEST,          // "Firmware manifest file is incomplete." (0x3ED)
        VERIFICATION_FAILURE_DENEB,          // "New Release is not Denebola release." (0x3EE)
        VERIFICATION_SUCCESS_DENEB,          // "New release is Denebola release." (0x3EF)
        VERIFICATION_SUCCESS_BUILD,          // "New release is a bug fix release." (0x3F0)
        VERIFICATION_FAILURE_MINOR,          // "New release is not newer than current release." (0x3F1)
        VERIFICATION_SUCCESS_MINOR,          // "New release is a new release." (0x3F2)
        VERIFICATION_FAILURE_MAJOR,          // "New release is not compatible with current release." (0x3F3)
        VERIFICATION_SUCCESS_MAJOR,          // "New release is compatible with current release." (0x3F4)
        VERIFICATION_FAILURE_LETTER,          // "Unknown firmware update letter." (0x3F5)
        VERIFICATION_SUCCESS_LETTER,          // "Firmware update letter known" (0x3F6)


        STAGING_ERROR_GPG_ERROR = 2000,          // "GPG operation returned an unspecified error." (0x7D0)
        STAGING_ERROR_GPG_SIGNATURE_FAILURE,          // "GPG signature failed." (0x7D1)
        STAGING_ERROR_CONTENT_TYPE_MISMATCH,          // "Firmware content for different instrument type than detected instrument type." (0x7D2)
        STAGING_ERROR_CONTENT_TYPE_MISSING,          // "No instrument type specified." (0x7D3)
        STAGING_ERROR_INSTR_TYPE_MISMATCH,          // "Downloaded firmware is not intended for this instrument." (0x7D4)
        STAGING_ERROR_INSTR_TYPE_MISSING,          // "Could not retrieve instrument type." (0x7D5)
        STAGING_ERROR_PKG_STAGED_ALRDY,          // "Firmware package is already staged. A copy can be found in /Firmware/Staging" (0x7D6)
        STAGING_ERROR_PATCH_STAGING_FAILED,          // "Firmware Patches are not staged successfully." (0x7D7)
        STAGING_ERROR_SHAKEY_FAILURE,          // "SHAKEY: Error processing firmware bundle." (0x7D8)
        STAGING_ERROR_DECRYPTION_FAILURE,          // "Failed to decrypt the firmware bundle" (0x7D9)
        STAGING_ERROR_PERIPHERAL_FWUPDATE_FAILED,          // "Failed to initiate firmware update for a peripheral device." (0x7DA)
        STAGING_ERROR_PERIPHERAL_DEV_NOTFOUND,          // Firmware Tool couldn't find a device desginated for firmware update." (0x7DB)
        STAGING_ERROR_PERIPHERAL_FWUPDATE_FAILED_OPR_RETURNED_ZERO,          // peripheral firmware update operation returned with status code 0. (0x7DC)
        STAGING_ERROR_PERIPHERAL_FWUPDATE_FAILED_ILLFORM_FILE,          // peripheral firmware update failed, Firmware file is illformed ." (0x7DD)
        STAGING_ERROR_TGZ_EXTRACTION_FAILED,          // operation is unable to extrat tar.gz as it is." (0x7DE)
        STAGING_ERROR_LOCATION_UNSPECIFIED,          // Firmware location unspecified." (0x7DF)
        STAGING_ERROR_CRC_VERIFICATION_FAILED,          // defective package detected by AppUpdater. The decrypted tar has failed CRC verification.(Err Code: 19)." (0x7E0)
        STAGING_ERROR_UNINSTALL_STAGING_FAILED,          // standbyPackage couldn't be removed." (0x7E1)
        STAGING_ERROR_FAILED_TO_BACKUP,          // Error creating backup of the current active firmware." (0x7E2)
        STAGING_ERROR_UNTAR_FAILED,          // Untarring operation in AppUpdater is failed." (0x7E3)
        STAGING_ERROR_PERIPHERAL_FWUPDATE_DEVSTATUS_FAILED,          // Device status of the peripheral device is not ok." (0x7E4)
        /// <summary>
        /// The explicit 2021 equals the implicit successor of the 2020 entry above. Inserting a
        /// member earlier in this block would give two members 2021, which C# accepts silently.
        /// </summary>
        STAGING_ERROR_MANIFEST_RETRIVAL = 2021,          // Appupdater unable to get the manifest info" (0x7E5)
        INSTALLATION_FAILED = 3000,          // "Installation failed." (0xBB8)
        INSTALLATION_FAILED_SI,          // "SHAKEY: Installation failed. Restaging failed." (0xBB9)
        INSTALLATION_FAILED_PATCH,          // "Installation failed. Could not apply one or more patches." (0xBBA)
        INSTALLATION_FAILED_SI_PATCH,          // "SHAKEY: Installation failed. Restaging of failed patch package failed!" (0xBBB)
        INSTALLATION_FAILED_DENEB,          // "Installation failed. Installation failed. Deneb version already installed." (0xBBC)

        FW_FOUND = 4000,          // "Firmware found when launching FPS for an install." (0xFA0)
        GPG_AUTHENTICATION_SUCCESSFULL,          // "System update valid." (0xFA1)
    }

    /// <summary>
    /// NoLabel is 0 and the labels count up from 1, each followed by its C_ twin. LastLabel is 75,
    /// the number of values before it including NoLabel. Inserting or reordering members renumbers
    /// everything after that point.
    /// </summary>
    public enum CPF_LABEL_ID
    {
        NoLabel = 0,
        Title_F_Inlet = 1,
        C_Title_F_Inlet,
        Title_B_Inlet,
        C_Title_B_Inlet,

        Title_F_Det,
        C_Title_F_Det,
        Title_B_Det,
        C_Title_B_Det,
        Title_A_Det,
        C_Title_A_Det,
        Title_A_Det2,
        C_Title_A_Det2,

        Title_AuxHeat1,
        C_Title_AuxHeat1,
        Title_AuxHeat2,
        C_Title_AuxHeat2,
        Title_AuxHeat3,
        C_Title_AuxHeat3,

        F_Det_Signal1,
        C_F_Det_Signal1,
        F_Det_Signal2,
        C_F_Det_Signal2,
        F_Det_Gas1,
        C_F_Det_Gas1,
        F_Det_Gas2,
        C_F_Det_Gas2,

        B_Det_Signal1,
        C_B_Det_Signal1,
        B_Det_Signal2,
        C_B_Det_Signal2,
        B_Det_Gas1,
        C_B_Det_Gas1,
        B_Det_Gas2,
        C_B_Det_Gas2,

        A_Det_Signal,
        C_A_Det_Signal,
        A_Det_Gas2,
        C_A_Det_Gas2,
        A2_Det_Signal,
        C_A2_Det_Signal,

        Apc1,
        C_Apc1,
        Apc2,
        C_Apc2,
        Apc3,
        C_Apc3,
        Apc4,
        C_Apc4,
        Apc5,
        C_Apc5,
        Apc6,
        C_Apc6,
        Apc7,
        C_Apc7,
        Apc8,
        C_Apc8,
        Apc9,
        C_Apc9,

        PcmA,
        C_PcmA,
        PcmB,
        C_PcmB,
        PcmC,
        C_PcmC,
        PcmAAux,
        C_PcmAAux,
        PcmBAux,
        C_PcmBAux,
        PcmCAux,
        C_PcmCAux,
        PcmD,
        C_PcmdD,
        PcmDAux,
        C_PcmDAux,

        LastLabel,
    }

    /// <summary>
    /// Enumerated values for the ConnectionTypes
    /// </summary>
    public enum ConnectionType
    {
        /// <summary>
        /// IPAddress is the first member, so default(ConnectionType) is IPAddress, not None.
        /// </summary>
        IPAddress,
        COMPort,
        None,
    }

    /// <summary>
    /// Detector Position
    /// </summary>
    public enum DetectorPosition
    {
        /// <summary>
        /// Front is 0 and is therefore the default position.
        /// </summary>
        Front,
        Back
    }

    /// <summary>
    /// Enumerated values for the device types
    /// </summary>
    public enum FirmwareComponentType
    {
        /// <summary>
        /// Unknown is 0, so an unset field of this type reads as Unknown.
        /// </summary>
        Unknown,
        Instrument,
        Headspace,
        FrontInjector,
        BackInjector,
        Tray,
        BarcodeReader,
        Gasifier,
        SampleSelector
    }

    /// <summary>
    /// Describes the firmware type.
    /// </summary>
    public enum FirmwareType
    {
        /// <summary>
        /// None is 0 and the default. Unknown is a separate value at the end, so the two must be
        /// checked separately.
        /// </summary>
        None,
        ALSFirmware,
        SI,
        Deneb,
        Yocto,
        Nextuvo,
        Bryce,
        Unknown
    }

    /// <summary>
    /// This interface is implemented by the device setting components.
    /// </summary>
    public interface DeviceSettingComponentUI
    {
        /// <summary>
        /// Clears all locally stored UI components
        /// </summary>
        void ClearUI();

        /// <summary>
        /// Locks component preventing further modification of user inputted data
        /// </summary>
        void Lock();

        /// <summary>
        /// Refreshes the component's UI with updated values
        /// </summary>
        void RefreshUI();

        /// <summary>
        /// Unlocks component allowing further modification of user inputted data
        /// </summary>
        void Unlock();
    }
}
