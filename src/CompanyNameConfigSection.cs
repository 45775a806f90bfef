using System;
using System.Configuration;

namespace melvinix
{
    /// <summary>
    /// The "Companies" section of Melvinix.exe.config: one entry per company the login offers.
    /// </summary>
    public class CompanyNameConfigSection : ConfigurationSection
    {
        [ConfigurationProperty("CompanyNames")]
        public CompanyConfigCollection CompanyItems
        {
            get
            {
                return (CompanyConfigCollection)base["CompanyNames"];
            }
        }
    }

    [ConfigurationCollection(typeof(CompanyConfigElement))]
    public class CompanyConfigCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new CompanyConfigElement();
        }

        protected override Object GetElementKey(ConfigurationElement element)
        {
            return ((CompanyConfigElement)element).CompName;
        }

        public CompanyConfigElement this[int idx]
        {
            get { return (CompanyConfigElement)BaseGet(idx); }
        }
    }

    public class CompanyConfigElement : ConfigurationElement
    {
        [ConfigurationProperty("compname", DefaultValue = "", IsKey = true, IsRequired = true)]
        public string CompName
        {
            get { return (string)this["compname"]; }
            set { this["compname"] = value; }
        }

        /// <summary>The company database's full connection string, starting "Data Source=host,port;".</summary>
        [ConfigurationProperty("serverstring", DefaultValue = "", IsRequired = true)]
        public string ServerString
        {
            get { return (string)this["serverstring"]; }
            set { this["serverstring"] = value; }
        }

        /// <summary>The bookset name used for the accounting connection.</summary>
        [ConfigurationProperty("dbname", DefaultValue = "")]
        public string DBName
        {
            get { return (string)this["dbname"]; }
            set { this["dbname"] = value; }
        }

        /// <summary>The company server's host name; when set, its address replaces the one in ServerString.</summary>
        [ConfigurationProperty("url", DefaultValue = "")]
        public string URL
        {
            get { return (string)this["url"]; }
            set { this["url"] = value; }
        }
    }
}
