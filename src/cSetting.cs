/*
 * Holds one setting as a mutable record of a display label, a setting key and a checked flag, each
 * read and written through a property without validation.
 */
namespace FrontEnd
{
    public class cSetting
    {
        private bool ischecked
            ;
        private string settingname;
        private string displayname;

        /// <summary>
        /// Starts unchecked with both names set to empty strings rather than null.
        /// </summary>
        public cSetting()
        {
            ischecked = false;
            settingname = "";
            displayname = "";
            
        }

        /// <summary>
        /// The display name comes first here, before the setting name.
        /// </summary>
        public cSetting(string displayName, string settingName, bool isChecked)
        {
            this.ischecked = isChecked;
            this.settingname = settingName;
            this.displayname = displayName;
        }

        public bool IsChecked
        {
            get { return ischecked; }
            set { ischecked = value; }
        }

        public string SettingName
        {
            get { return settingname; }
            set { settingname = value; }
        }
        
        public string DisplayName
        {
            get { return displayname; }
            set { displayname = value; }
        }

    }

}
