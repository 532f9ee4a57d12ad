using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace ugc_fwupdate_cli.Utility
{
    public class AppConfigHelper
    {
        /// <summary>
        /// Returns null when the key is absent from appSettings.
        /// </summary>
        public static string GetValueByKey(string key)
        {
            return  ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// Rewrites the running executable's .config file on disk. It sets the value of the first
        /// add node whose key matches, or appends a new add node. The section is refreshed
        /// afterwards so GetValueByKey sees the new value without a restart.
        /// </summary>
        public static void ModifyAppSettings(string strKey, string value)
        {
            XmlDocument xDoc = new XmlDocument();
            //Load the file into the XmlDocument
            string configfile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            xDoc.Load(configfile);

            // Gets a reference to the 
            // <appSettings> node
            XmlNode xNode;
            XmlElement xElem1;
            xNode = xDoc.SelectSingleNode("configuration//appSettings");

            // Get a list of 'add nodes'
            XmlNodeList nodeList = xNode.ChildNodes;

            // Loop through the node list
            int i = 0;
            for (; i < nodeList.Count; i++)
            {
                // Get the attribute collection
                XmlAttributeCollection attribs;
                attribs = nodeList[i].Attributes;

                if (attribs == null)
                {
                    continue;
                }

                // Get the key attribute from the 'add node'
                XmlAttribute xAttrib = attribs["key"];

                if (xAttrib == null)
                {
                    continue;
                }

                if (xAttrib.Value != strKey)
                {
                    continue;

                }
                else
                {
                    //Get the value attribute
                    xAttrib = attribs["value"];

                    //Set our new value
                    xAttrib.Value = value;

                    //Exit the loop since we set the value
                    break;
                }

            }

            //Check to see if we changed the value by looking for 
            //our counter value
            if (i >= nodeList.Count)
            {
                //if we got to this point in the code
                //we need to add our key with it's value
                //as a new 'add node'
                xElem1 = xDoc.CreateElement("add");
                xElem1.SetAttribute("key", strKey);
                xElem1.SetAttribute("value", value);
                xNode.AppendChild(xElem1);
            }

            //Save the document
            xDoc.Save(configfile);

            //refresh the system.configuration
            //section to reflect the edit
            ConfigurationManager.RefreshSection("appSettings");
            return;

        }

        /// <summary>
        /// Loads the SSH key from the manifest resource named "ugc_fwupdate_cli.text". The resource
        /// holds Base64 text; the decoded bytes are read as UTF-8 and handed to PrivateKeyFile as
        /// ASCII bytes. A missing resource yields a null stream, which StreamReader rejects with an
        /// exception.
        /// </summary>
        public static PrivateKeyFile[] GetPrivateKey()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string resourceName = $@"{("ugc_fwupdate_cli")}.{"text"}";
            var privateKeyBase64 = string.Empty;
            using (var stream = assembly.GetManifestResourceStream(resourceName))

                privateKeyBase64 = new StreamReader(stream).ReadToEnd();

            var privateKey = Convert.FromBase64String(privateKeyBase64);
            privateKeyBase64 = System.Text.Encoding.UTF8.GetString(privateKey);
            PrivateKeyFile privateKeyObj = new Renci.SshNet.PrivateKeyFile(new MemoryStream(Encoding.ASCII.GetBytes(privateKeyBase64)));
            // Wrapped in a one-element array because the SSH client constructors used elsewhere
            // take a key array.
            var privateKeyFiles = new List<PrivateKeyFile> {
                privateKeyObj
            };
            return privateKeyFiles.ToArray();
        }


    }
}
