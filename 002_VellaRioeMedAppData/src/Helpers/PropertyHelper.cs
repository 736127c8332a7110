/*
 * Keeps application settings, such as the preferred, available and removed servers, in an XML
 * file, creating it with an empty root when the helper is constructed. Reads compare the
 * lowercased key with each add element and use the first match. A multi-valued setting is one
 * ';'-joined string. AppendValue adds a member and RemoveAppendedValue drops one, and both rebuild
 * the string through a HashSet, so repeated members collapse. WriteValue replaces a value
 * outright.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using VellaRio.eMedDB;

namespace VellaRio.eMedAppData.Helpers
{
    /// <summary>
    /// Reads and writes key/value settings as &lt;add key value/&gt; elements under a &lt;syreto&gt;
    /// root in syreto.xml in the work folder. The file is loaded and saved whole on every call.
    /// </summary>
    public class PropertyHelper
    {


        /// <summary>
        /// These setting keys are all lowercase, which matters because lookups compare stored keys
        /// with key.ToLower().
        /// </summary>
        public const string SERVER = "server";
        public const string REMOVED_SERVER = "removed_server";
        public const string AVAILABLE_SERVER = "available_server";

        /// <summary>
        /// Every instance makes sure the file exists, so the read and write methods can call Load
        /// without checking first.
        /// </summary>
        public PropertyHelper()
        {
            Init();
        }

        private void Init()
        {
            if(!File.Exists(GetFileName()))
            {
                XmlDocument xmld = new XmlDocument();

              
                    xmld.LoadXml("<syreto></syreto>");

                    xmld.Save(GetFileName());
              
            }
            
        }

        /// <summary>
        /// Built from NetworkHelper.WORK_DIR; that folder must already exist, or Init's Save
        /// throws.
        /// </summary>
        string _fileName = Path.Combine(NetworkHelper.WORK_DIR,"syreto.xml");

        private string GetFileName()
        {
           

            return _fileName;
        }

        /// <summary>
        /// Returns the value of the first add element whose key equals key.ToLower(), or null when
        /// none does. This lets callers tell a missing key from an empty value.
        /// </summary>
        public  string GetValue(string key)
        {
            XmlDocument xmld = new XmlDocument();

            xmld.Load(GetFileName());

            foreach (XmlNode n in xmld.SelectNodes("//add"))
            {
                if (n.Attributes["key"].Value == key.ToLower())
                {
                    return n.Attributes["value"].Value ?? "";
                }
            }

            return null;
        }

        /// <summary>
        /// Drops every occurrence of value from the ';' list and writes the rest back. For example,
        /// "a;b;a;c" minus "b" leaves a and c. Removing the only member leaves the key in place
        /// with an empty value instead of deleting it.
        /// </summary>
        public  void RemoveAppendedValue(string key, string value)
        {
            XmlDocument xmld = new XmlDocument();

            xmld.Load(GetFileName());

            bool found = false;

            string svalue = "";
            XmlNode node = null;

            foreach (XmlNode n in xmld.SelectNodes("//add"))
            {
                if (n.Attributes["key"].Value == key.ToLower())
                {
                    svalue = n.Attributes["value"].Value;
                    node = n;

                    found = true;
                    break;
                }
            }

            // Returning before Save means a missing key leaves the file untouched and never
            // creates an element.
            if (!found)
            {
                return;
            }

            var parts = svalue.Split(new char[] { ';' });

            HashSet<string> hs = new HashSet<string>();

            foreach (string p in parts)
            {
                // The comparison is exact and case-sensitive.
                if (p != value)
                {
                    hs.Add(p);
                }
            }

            string newValue = "";

            foreach (string s in hs)
            {
                newValue += ";" + s;
            }

            // Each member was prefixed with ';', so the first separator is stripped to give a
            // plain joined string.
            if (newValue.Length > 0)
            {
                if (newValue[0] == ';')
                {
                    newValue = newValue.Substring(1);
                }
            }

            (node as XmlElement).SetAttribute("value", newValue);

            xmld.Save(GetFileName());
        }

        /// <summary>
        /// Adds value to the key's ';' list, or creates the key holding value alone. For example,
        /// "a;b" plus "c" gives a, b and c joined by ';', while "a;b" plus "b" stays a and b
        /// because the HashSet ignores the repeat.
        /// </summary>
        public void AppendValue(string key, string value)
        {
            XmlDocument xmld = new XmlDocument();

            xmld.Load(GetFileName());


            bool found = false;

            string svalue = "";
            XmlNode node = null;

            foreach (XmlNode n in xmld.SelectNodes("//add"))
            {
                if (n.Attributes["key"].Value == key.ToLower())
                {
                    svalue = n.Attributes["value"].Value;
                    node = n;

                    found = true;
                    break;
                }
            }

            if (!found)
            {
                // A new key is stored exactly as passed, not lowercased.
                XmlNode newNode = xmld.CreateElement("add");

                (newNode as XmlElement).SetAttribute("key", key);
                (newNode as XmlElement).SetAttribute("value", value);

                xmld.DocumentElement.AppendChild(newNode);
            }
            else
            {
                var parts = svalue.Split(new char[] { ';' });

                HashSet<string> hs = new HashSet<string>();

                foreach (string p in parts)
                {
                    hs.Add(p);
                }

                hs.Add(value);

                string newValue = "";

                foreach (string s in hs)
                {
                    newValue += ";" + s;
                }

                if (newValue.Length > 0)
                {
                    if (newValue[0] == ';')
                    {
                        newValue = newValue.Substring(1);
                    }
                }

                (node as XmlElement).SetAttribute("value", newValue);
            }

            xmld.Save(GetFileName());
        }

        /// <summary>
        /// Overwrites the value of the first matching key or appends a new add element. Unlike
        /// AppendValue, it does not merge with the old value.
        /// </summary>
        public void WriteValue(string key, string value)
        {
            XmlDocument xmld = new XmlDocument();

            xmld.Load(GetFileName());


            bool found = false;

            foreach (XmlNode n in xmld.SelectNodes("//add"))
            {
                if (n.Attributes["key"].Value == key.ToLower())
                {
                    n.Attributes["value"].Value = value;

                    found = true;
                    break;
                }
            }

            if (!found)
            {
                XmlNode node = xmld.CreateElement("add");

                (node as XmlElement).SetAttribute("key", key);
                (node as XmlElement).SetAttribute("value", value);

                xmld.DocumentElement.AppendChild(node);
            }

            xmld.Save(GetFileName());
        }
    }
}
