using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace ugc_fwupdate_cli.Models
{
    /// <summary>
    /// Version information the instrument keeps in redis under gc.version.
    /// </summary>
    public class MicroGC990VersionInfo
    {
        /// <summary>
        /// Gets or sets the version fields, as the instrument names them.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> Versions { get; set; } = new Dictionary<string, JToken>();

        /// <summary>
        /// Returns the version fields as JSON.
        /// </summary>
        /// <returns>JSON text.</returns>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
