/*
 * Maps a custom configuration section whose "BackupFolders" element holds a list of entries, each
 * with a required "backupfolder" attribute and an optional "backupfolderstring" attribute. The
 * configuration system creates the list and its entries while it reads the section; the list keys
 * each entry by its folder, and callers fetch entries by position.
 */
using System;
using System.Configuration;

namespace melvinix
{
    public class BackupFoldersConfigSection : ConfigurationSection
    {

        // The BackupFoldersCollection type is defined below.
        [ConfigurationProperty("BackupFolders")]
        public BackupFoldersCollection BackupItems
        {
            get
            {
                // The value comes from the base indexer under the element name "BackupFolders" and
                // is cast to the collection type declared for that property.
                return (BackupFoldersCollection)base["BackupFolders"];
            }
        }

    }

    [ConfigurationCollection(typeof(BackupFoldersElement))]
    public class BackupFoldersCollection : ConfigurationElementCollection
    {

        protected override ConfigurationElement
            CreateNewElement()
        {
            return new BackupFoldersElement();
        }

        protected override Object GetElementKey(ConfigurationElement element)
        {
            // The folder attribute is the key, so the configuration system treats two entries with
            // the same folder as the same entry.
            return ((BackupFoldersElement)element).BUFolder;
        }

        public BackupFoldersElement this[int idx]
        {
            // Positions follow the order in which the entries were loaded.
            get { return (BackupFoldersElement)BaseGet(idx); }
        }


    }
    public class BackupFoldersElement : ConfigurationElement
    {

        /// <summary>
        /// Being required, an entry that omits this attribute fails to load; the empty default does
        /// not stand in for it.
        /// </summary>
        [ConfigurationProperty("backupfolder", DefaultValue = "",
            IsKey = true, IsRequired = true)]
        public string BUFolder
        {
            get
            {
                return (string)this["backupfolder"];
            }
            set
            {
                this["backupfolder"] = value;
            }
        }

        [ConfigurationProperty("backupfolderstring", DefaultValue = "",
       IsKey = false, IsRequired = false)]
        public string FolderString
        {
            get
            {
                return (string)this["backupfolderstring"];
            }
            set
            {
                this["backupfolderstring"] = value;
            }
        }

    }

}
