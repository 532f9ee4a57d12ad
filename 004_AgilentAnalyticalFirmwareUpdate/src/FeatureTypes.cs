/*
 * Plain data holders for device features: a Features object carries a list of DeviceFeature
 * entries, each with group, name and level text, an enabled flag and display names in five
 * locales.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class Features
    {
        /// <summary>
        /// The constructor leaves this list null until it is assigned.
        /// </summary>
        public IList<DeviceFeature> FeatureList { get; set; }

        public Features()
        {
        }
    }

    public class DeviceFeature
    {
        public string Group { get; set; } = String.Empty;
        public string Name { get; set; } = String.Empty;
        public string Level { get; set; } = String.Empty;
        /// <summary>
        /// Unlike the string properties, this starts as null.
        /// </summary>
        public DeviceFeatureDisplayNames DisplayName { get; set; }
        public bool Enabled { get; set; }
    }

    public class DeviceFeatureDisplayNames
    {
        public string en_US { get; set; } = String.Empty;
        public string ja_JP { get; set; } = String.Empty;
        public string pt_BR { get; set; } = String.Empty;
        public string ru_RU { get; set; } = String.Empty;
        public string zh_CN { get; set; } = String.Empty;
    }
}
