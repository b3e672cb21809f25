/*
 * Abstract base for access to application settings, shared through a static instance that must be
 * set with setInstance before getInstance returns it. The constructor loads two typed DataSets
 * from XML files, preferring the per-user app data folder and falling back to the application
 * startup folder. It then marks both as unchanged. saveSettings writes both back to the per-user
 * folder, which the constructor prefers on the next load. Subclasses supply the online refresh
 * methods.
 */
using System;
using System.Windows.Forms;
using System.Data;


namespace galdelio.dao
{
    class ErrorAccountException : Exception
    {
        public ErrorAccountException()
            : base()
        {
        }
    } 

    abstract class SettingsDao
    {

        public static int ERROR_ACCOUNT=9264;
        /// <summary>
        /// Stays null until setInstance is called; getInstance never creates an instance.
        /// </summary>
        private static SettingsDao instance;

        public SettingsDao()
        {
            //Inistliase to Xml
            try
            {
                SettingsDataCache st = new SettingsDataCache();
                // The per-user copy wins. The startup-folder read swallows its own errors, so a
                // missing file leaves an empty cache.
                if (System.IO.File.Exists(Application.UserAppDataPath + "/settingscache.xml"))
                {
                    st.ReadXml(Application.UserAppDataPath + "/settingscache.xml");
                }
                else
                {
                    try
                    {
                        st.ReadXml(Application.StartupPath + "/settingscache.xml");
                    }
                    catch (Exception) { }
                }
                mSettingsDataCache = st;
                OnlineSettings os = new OnlineSettings();
                if (System.IO.File.Exists(Application.UserAppDataPath + "/onlinesettings.xml"))
                
                {
               os.ReadXml(Application.UserAppDataPath + "/onlinesettings.xml");
                }
                else
                {
                    try
                    {
                        os.ReadXml(Application.StartupPath + "/onlinesettings.xml");
                    }
                    catch (Exception) { }
                }
                
                onlineSettings = os;
                // AcceptChanges marks the rows just loaded as unchanged, so they are not treated
                // as pending edits.
                onlineSettings.AcceptChanges();
                settingsDataCache.AcceptChanges();
            }
            catch (Exception e)
            {
                // Errors in this block are only printed, and the property getters later create
                // empty DataSets for any field left null.
                Console.WriteLine(e);
                // Do nothing in this case, this is likely the first startup.
            }
        }

        public static void setInstance(SettingsDao instance)
        {
            SettingsDao.instance = instance;
        }

        public static SettingsDao getInstance()
        {
            return instance;
        }

        private OnlineSettings monlineSettings;

        /// <summary>
        /// Creates an empty OnlineSettings on first access if none was loaded or set.
        /// </summary>
        public OnlineSettings onlineSettings
        {

            get
            {
                if (monlineSettings == null)
                {
                    monlineSettings = new OnlineSettings();
                }
                return monlineSettings;
            }
            set
            {
                monlineSettings = value;
            }
        }


        public abstract int refreshOnlineSettings(string section);
        public abstract int refreshOnlineAuctions(DelegateUpdateStatus updateStatus, GaldeLio parent);

        private DataView mauctionView;

        /// <summary>
        /// Built once, on the Auctions table of whatever onlineSettings is at first access.
        /// Assigning onlineSettings later does not rebind it.
        /// </summary>
        public DataView auctionView
        {
            get
            {
                if (mauctionView == null)
                {
                    mauctionView = new DataView();
                    mauctionView.Table = onlineSettings.Auctions;
                }
                return this.mauctionView;
            }
        }

        private SettingsDataCache mSettingsDataCache;

        public SettingsDataCache settingsDataCache
        {
            get
            {
                if (mSettingsDataCache == null)
                {
                    mSettingsDataCache = new SettingsDataCache();
                }
                return mSettingsDataCache;
            }
        }

        /// <summary>
        /// Overwrites both XML files in the per-user app data folder with the current contents,
        /// including uncommitted changes.
        /// </summary>
        public void saveSettings()
        {
            // store settings in %AppData%
            String path = Application.UserAppDataPath;
            settingsDataCache.WriteXml(path + "/settingscache.xml");
            onlineSettings.WriteXml(path + "/onlinesettings.xml");
        }



    }
}
