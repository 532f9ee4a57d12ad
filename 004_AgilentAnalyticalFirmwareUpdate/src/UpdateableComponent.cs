/*
 * Describes a firmware-bearing component by model, version text, checksum, size and slot position,
 * and derives a comparable System.Version from the version text. The shorter constructors all
 * chain into the five-argument one and pass empty text for anything missing, so Version is parsed
 * in one place and every property is read-only afterwards. UpdateableAlsComponent adds a serial
 * number. UpdateableHeadspaceComponent nests barcode reader, FPGA and tray components plus type
 * and vial capacity, and can be built from a HeadspaceVersions record, with Resource.Unknown
 * substituted for missing text.
 */
using System;
using System.Text.RegularExpressions;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class UpdateableComponent
    {
        public UpdateableComponent()
            : this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
            // empty
        }

        public UpdateableComponent(string model, string version)
            : this(model, version, string.Empty, string.Empty, string.Empty)
        {
            // empty
        }

        public UpdateableComponent(string model, string version, string position)
            : this(model, version, string.Empty, string.Empty, position)
        {
            // empty
        }

        public UpdateableComponent(string model, string version, string checksum, string size)
            : this(model, version, checksum, size, string.Empty)
        {
            // empty
        }

        public UpdateableComponent(string model, string version, string checksum, string size, string position)
        {
            this.Model = model;
            // Label keeps the raw version text, dash suffix included, while Version holds only its
            // parsed numeric form.
            this.Label = version;
            this.Checksum = checksum;
            this.Size = size;
            this.Position = position;
            this.Version = string.IsNullOrEmpty(version) ? new Version("0.0.0.0") : StringToVersion(version);
        }

        public string Checksum { get; } = String.Empty;

        /// <summary>
        /// Component version
        /// </summary>
        public string Label { get; } = String.Empty;

        /// <summary>
        /// Component model
        /// </summary>
        public string Model { get; } = String.Empty;

        /// <summary>
        /// Component slot position for 8971, 771x, 871x instruments
        /// </summary>
        public string Position { get; } = String.Empty;

        /// <summary>
        /// Size of the component
        /// </summary>
        public string Size { get; } = String.Empty;

        /// <summary>
        /// Version numerical value used to determine validity relative to other similar components
        /// </summary>
        public Version Version { get; } = new Version();

        /// <summary>
        /// Converts the string value of "version" to a System.Version object.
        /// </summary>
        /// <param name="version">Version as a string</param>
        /// <returns>the version object</returns>
        protected virtual Version StringToVersion(string version)
        {
            // strip away any dash suffix since it is not used by the Version class
            //
            try
            {
                string strippedVersion = version;

                // The dash suffix is cut first, so "2.1.0-beta" is parsed as "2.1.0".
                if (strippedVersion.Contains("-"))
                    strippedVersion = version.Substring(0, version.IndexOf('-'));

                // The pattern takes the first run of one to four dot-separated numbers; for
                // "A.02.05" it matches "02.05", which Version reads as 2.5. A lone number such as
                // "7" matches but Version rejects it, and a run with doubled dots such as "1..2"
                // also throws; both end in the catch.
                var match = Regex.Match(strippedVersion, @"(?<version>(\d+)(\.+\d+){0,3})");
                if (match.Success)
                    return new Version(match.Result("${version}"));
            }
            catch (Exception)
            {
                // ignored
            }
            // Reached when nothing matches or anything above throws, so a bad version string never
            // escapes as an exception.
            return new Version("0.0.0.0");
        }
    }

    public class UpdateableAlsComponent : UpdateableComponent
    {
        /// <summary>
        /// Component serial number
        /// </summary>
        public string SerialNumber { get; } = String.Empty;

        public UpdateableAlsComponent()
        {
            // empty
        }

        public UpdateableAlsComponent(string model, string version)
            : base(model, version)
        {
            // empty
        }

        /// <summary>
        /// Only this constructor sets SerialNumber; every other constructor leaves it empty.
        /// </summary>
        public UpdateableAlsComponent(string model, string version, string serialNumber)
            : base(model, version)
        {
            this.SerialNumber = serialNumber;
        }
    }


    public class UpdateableHeadspaceComponent : UpdateableAlsComponent
    {
        /// <summary>
        /// These nested components start as empty placeholders and stay so unless a constructor
        /// replaces them; the seven-argument constructor stores whatever it is given, including
        /// null.
        /// </summary>
        public UpdateableAlsComponent BarcodeReader { get; } = new UpdateableAlsComponent();

        public UpdateableAlsComponent FPGA { get; } = new UpdateableAlsComponent();

        public UpdateableAlsComponent Tray { get; } = new UpdateableAlsComponent();

        /// <summary>
        /// Autosampler Type
        /// </summary>
        public string Type { get; } = Resource.Unknown;

        /// <summary>
        /// Vial Capacity
        /// </summary>
        public int VialCapacity { get; }

        public UpdateableHeadspaceComponent()
        {
            // empty
        }

        public UpdateableHeadspaceComponent(string model, string version, string serialNumber)
            : base(model, version, serialNumber)
        {
            // empty
        }

        public UpdateableHeadspaceComponent(string model, string version, string serialNumber, string type,
                                            int vialCapacity, UpdateableAlsComponent tray,
                                            UpdateableAlsComponent bcr)
            : base(model, version, serialNumber)
        {
            this.BarcodeReader = bcr;
            this.Tray = tray;
            this.Type = type;
            this.VialCapacity = vialCapacity;
        }

        /// <summary>
        /// headspace and its MainFrame must be non-null; BCR and Tray may be null, which keeps the
        /// empty placeholders. The serial number is always Resource.Unknown here, and FPGA is never
        /// filled.
        /// </summary>
        public UpdateableHeadspaceComponent(HeadspaceVersions headspace)
            : base(string.IsNullOrEmpty(headspace.Model) ? Resource.Unknown : headspace.Model, string.IsNullOrEmpty(headspace.MainFrame.FW_Rev) ? Resource.Unknown : headspace.MainFrame.FW_Rev, Resource.Unknown)
        {
            if (headspace.BCR != null)
                this.BarcodeReader = new UpdateableAlsComponent(string.IsNullOrEmpty(headspace.BCR.Model) ? Resource.Unknown : headspace.BCR.Model, headspace.BCR.FW_Rev, Resource.Unknown);
            if (headspace.Tray != null)
                this.Tray = new UpdateableAlsComponent(string.IsNullOrEmpty(headspace.Tray.Model) ? Resource.Unknown : headspace.Tray.Model, headspace.Tray.FW_Rev, Resource.Unknown);
            this.Type = string.IsNullOrEmpty(headspace.Type) ? Resource.Unknown : headspace.Type;
            // Vial capacity is always 0 when built from a HeadspaceVersions record.
            this.VialCapacity = 0;
        }
    }
}
