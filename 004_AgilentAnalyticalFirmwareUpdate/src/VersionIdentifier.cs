/*
 * Parses version text into a revision letter and major, minor and build numbers, then compares two
 * versions field by field for equality, downgrade and upgrade. Only the first regex match is used,
 * and any field it does not capture keeps its default. Comparison runs revision first, then major,
 * minor and build.
 */
using System;
using System.Text.RegularExpressions;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class VersionIdentifier
    {
        /// <summary>
        /// The digits must follow either an uppercase letter and a dot (the revision), one
        /// letter, underscore, dot or space, or the start of the text. So "A.01.02.03" gives
        /// A/1/2/3, "v1.2" gives 0/1/2, and "1.2.3" gives 0/1/2/3.
        /// </summary>
        private static Regex versionRegex = new Regex(@"((?<revision>[A-Z])\.|[A-Za-z_. ]|^)(?<major>\d{1,3})(\.|_)(?<minor>\d{1,3})(?:(\.|_)(?<build>\d{1,3})){0,1}");
        private string m_originalVersion = "";
        private char m_revision = '0';
        private int m_major = 0;
        private int m_minor = 0;
        private int m_build = 0;

        public VersionIdentifier(string versionString)
        {
            m_originalVersion = versionString;
            MatchCollection matches = versionRegex.Matches(m_originalVersion);
            // With no match every field stays at its default, so text like "beta" reads as
            // revision '0', version 0.0.0.
            if (matches.Count > 0)
            {
                if (matches[0].Groups["revision"].Success)
                    m_revision = matches[0].Groups["revision"].Value[0];
                // Each number is at most three digits by the pattern, so int.Parse here cannot
                // overflow.
                if (matches[0].Groups["major"].Success)
                    m_major = int.Parse(matches[0].Groups["major"].Value);
                if (matches[0].Groups["minor"].Success)
                    m_minor = int.Parse(matches[0].Groups["minor"].Value);
                if (matches[0].Groups["build"].Success)
                    m_build = int.Parse(matches[0].Groups["build"].Value);
            }
        }

        public char Revision
        {
            get
            {
                return m_revision;
            }
        }

        public int Major
        {
            get
            {
                return m_major;
            }
        }

        public int Minor
        {
            get
            {
                return m_minor;
            }
        }

        public int Build
        {
            get
            {
                return m_build;
            }
        }

        public override string ToString()
        {
            return m_originalVersion;
        }

        /// <summary>
        /// Null or any other type falls back to object reference equality, which returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            VersionIdentifier v = obj as VersionIdentifier;
            if (v != null)
                return Equals(v);
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Compares the four parsed fields, not the original text, so "A.01.02" equals "A.1.2";
        /// newVersion must not be null.
        /// </summary>
        public bool Equals(VersionIdentifier newVersion)
        {
            if (m_revision == newVersion.Revision && m_major == newVersion.Major && m_minor == newVersion.Minor && m_build == newVersion.Build)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// True when newVersion is lower; for 1.2.3 against 1.2.1 the checks reach the build step
        /// and return 3 &gt; 1.
        /// </summary>
        public bool IsDowngrade(VersionIdentifier newVersion)
        {
            if (m_revision == newVersion.Revision)
            {
                if (m_major == newVersion.Major)
                {
                    if (m_minor == newVersion.Minor)
                    {
                        if (m_build == newVersion.Build)
                            return false;
                        return m_build > newVersion.Build;
                    }
                    return m_minor > newVersion.Minor;
                }
                return m_major > newVersion.Major;
            }
            // Revision letters compare by character code, and the default '0' sorts below every
            // uppercase letter, so going from "A.01.02" to plain "1.2" counts as a downgrade.
            return m_revision > newVersion.Revision;
        }

        /// <summary>
        /// True only when newVersion differs and is not lower, that is, strictly higher in
        /// revision, major, minor, build order.
        /// </summary>
        public bool IsUpgrade(VersionIdentifier newVersion)
        {
            return !Equals(newVersion) && !IsDowngrade(newVersion);
        }
    }
}
