/*
 * Supplies icons from the ResourcesAssets table and the local images folders. GetResources picks
 * rows by asset type. The three fill methods turn each row into a combo item by joining
 * LOCAL_IMAGE_PATH[row Type] with the row's Name, and skip files that are not on disk. The
 * RESOURCES_ASSETS_TYPES numbers are both the Type values in the table and indexes into
 * LOCAL_IMAGE_PATH, so the two must stay in step. GetIcon loads a single file with fallbacks, and
 * GetFileName maps an id back to its Name.
 */
using System;
using System.Linq;

using System.Drawing;
using System.Data;
using Dapper;
using System.IO;
using System.Windows.Forms;
using ITMessageBox;

namespace PanelConfigurator
{
    public class cResourcecAssets
    {
        static string[] cleanStr = {"lokasyon_", "main_menu_", "senaryo_", "service_",
                                       "site_management_", "settings_", "warning_",".png"};

        public static Image GetIcon(string path)
        {
            return GetIcon(path, true);
        }

        /// <summary>
        /// Falls back first to myDefs.generalIcon and then to an empty 40x40 bitmap, so it never
        /// returns null. With invert set, whichever image was chosen, including the blank one, is
        /// passed through myFunc.Transform.
        /// </summary>
        public static Image GetIcon(string path, bool invert)
        {
            Image tmpImg = null;
            if (File.Exists(path))
            {
                tmpImg = Image.FromFile(path);
            }
            else
            {
                if (File.Exists(myDefs.generalIcon))
                {
                    tmpImg = Image.FromFile(myDefs.generalIcon);
                }
            }

            if (tmpImg == null)
            {
                tmpImg = new Bitmap(40, 40);
            }
            if (invert)
                tmpImg = myFunc.Transform(tmpImg);
                
            return tmpImg;
        }

        /// <summary>
        /// Values 0 to 30 and 32 match slots in LOCAL_IMAGE_PATH, and no constant uses 31.
        /// SCENARIO_VIRTUAL_ITEMS = 80 is not a slot; it is only a selector that GetResources turns
        /// into a query.
        /// </summary>
        public struct RESOURCES_ASSETS_TYPES {
          public const int MENU_ITEMS = 0;
          public const int SMARTHOME = 1;
          public const int SCENARIO = 2;
          public const int ALARM = 3;
          public const int SERVICES = 4;
          public const int CONTACT = 5;
          public const int CAMERAS = 6;
          public const int SITE_MANAGE = 7;
          public const int MESSAGES = 8;
          public const int SETTINGS = 9;
          public const int USER_MANUAL = 10;
          public const int TRAFFIC = 11;
          public const int TIMER = 12;
          public const int WARNING = 13;
          public const int WEBVIEW = 14;
          public const int LOCATION_ITEMS = 15;
          public const int SCENARIO_ITEMS = 16;
          public const int ALARM_ITEMS = 17;
          public const int SERVICE_ITEMS = 18;
          public const int CONTACT_ITEMS = 19;
          public const int CAMERA_ITEMS = 20;
          public const int SITE_MANAGE_ITEMS = 21;
          public const int MESSAGE_ITEMS = 22;
          public const int SETTING_ITEMS = 23;
          public const int TIMER_ITEMS = 24;
          public const int OBJECT_TYPES = 25;
          public const int WARNING_ITEMS = 26;
          public const int AIRCONDITION_ITEMS = 27;
          public const int GENERAL_ITEMS = 28;
          public const int LIGHT_ITEMS = 29;
          public const int CURTAIN_BLINDS_ITEMS = 30;
          /// <summary>
          /// GetResources(80) returns rows of types 28, 29 and 30. The fill methods take the path
          /// index from each row's own Type, so index 80 is never used.
          /// </summary>
          public const int SCENARIO_VIRTUAL_ITEMS = 80;
          /// <summary>
          /// THERMOSTAT maps to the last slot, 32, which is images\menu\. GetResources(0) also
          /// returns it together with the menu types 0–14.
          /// </summary>
          public const int THERMOSTAT = 32;
            
        }

        /// <summary>
        /// Holds 33 folders, for indexes 0 to 32, and slots 0–14, 31 and 32 all point to
        /// images\menu\. A Type above 32 in ResourcesAssets would index past the end, so new types
        /// need a new entry here.
        /// </summary>
        public static string[] LOCAL_IMAGE_PATH = {Application.StartupPath + "\\images\\menu\\",//menu
                                               Application.StartupPath + "\\images\\menu\\",//smarthome
                                               Application.StartupPath + "\\images\\menu\\",//senaryo
                                               Application.StartupPath + "\\images\\menu\\",//alarm
                                               Application.StartupPath + "\\images\\menu\\",//servis
                                               Application.StartupPath + "\\images\\menu\\",//kontak
                                               Application.StartupPath + "\\images\\menu\\",//kamera
                                               Application.StartupPath + "\\images\\menu\\",//site
                                               Application.StartupPath + "\\images\\menu\\",//mesaj
                                               Application.StartupPath + "\\images\\menu\\",//ayarlar
                                               Application.StartupPath + "\\images\\menu\\",//kullanicimanuel
                                               Application.StartupPath + "\\images\\menu\\",//trafik
                                               Application.StartupPath + "\\images\\menu\\",//timer
                                               Application.StartupPath + "\\images\\menu\\",//warning
                                               Application.StartupPath + "\\images\\menu\\",//webview
                                               Application.StartupPath + "\\images\\location\\",//location
                                               Application.StartupPath + "\\images\\scenario\\",//scenario
                                               Application.StartupPath + "\\images\\alarm\\",//alarm
                                               Application.StartupPath + "\\images\\services\\",//services
                                               Application.StartupPath + "\\images\\contact\\",//kontak
                                               Application.StartupPath + "\\images\\camera\\",//kamera
                                               Application.StartupPath + "\\images\\sitemanage\\",//site
                                               Application.StartupPath + "\\images\\user\\",//mesaj
                                               Application.StartupPath + "\\images\\settings\\",//ayarlar
                                               Application.StartupPath + "\\images\\timer\\",//timer
                                               Application.StartupPath + "\\images\\objecttype\\",//objectype
                                               Application.StartupPath + "\\images\\warning\\",//warning
                                               Application.StartupPath + "\\images\\aircondition\\",//aircondition
                                               Application.StartupPath + "\\images\\general\\",//general
                                               Application.StartupPath + "\\images\\Light\\Beyaz\\",//light
                                               Application.StartupPath + "\\images\\CurtainBlind\\Beyaz\\",//curtainblind
                                               Application.StartupPath + "\\images\\menu\\",
                                               Application.StartupPath + "\\images\\menu\\"
                                               };
         

        /// <summary>
        /// Clears the combo and adds a placeholder with id 0 first, so id 0 means "no image
        /// chosen". Each row whose file exists then becomes an item keyed by its Id, with its image
        /// passed through myFunc.Transform.
        /// </summary>
        public static void FillImgCmb(ref ImagedComboBox cmb,int resType)
        {            
            
            DataTable dt = GetResources(resType);            
            cmb.Items.ClearItems();
            cmb.Items.Add(new ComboBoxItem(0, myFunc.getImageChoose()));
            foreach (DataRow dr in dt.Rows)
            {
                // The parameter is reused to hold the row's own Type, so the folder comes from the
                // row and not from the argument. This is what lets type 0 and type 80 queries mix
                // folders.
                resType = myFunc.getNumeric(dr["Type"].ToString());
                string fullRes = LOCAL_IMAGE_PATH[resType] + dr["name"]?.ToString();
                if (File.Exists(fullRes))
                {

                    Image img = Image.FromFile(fullRes);
                    // The loaded image is cast to Bitmap before it is transformed.
                    cmb.Items.Add(new ComboBoxItem(dr["Id"], myFunc.Transform((Bitmap)img)));                    
                }
            }

        }


        /// <summary>
        /// Works like FillImgCmb, but adds each image as loaded, without myFunc.Transform.
        /// </summary>
        public static void FillImgCmbControls(ref ImagedComboBox cmb,int resType)
        {            
            
            DataTable dt = GetResources(resType);            
            cmb.Items.ClearItems();
            cmb.Items.Add(new ComboBoxItem(0, myFunc.getImageChoose()));
            foreach (DataRow dr in dt.Rows)
            {
                resType = myFunc.getNumeric(dr["Type"].ToString());
                string fullRes = LOCAL_IMAGE_PATH[resType] + dr["name"]?.ToString();
                if (File.Exists(fullRes))
                {
                    
                    Image img = Image.FromFile(fullRes);
                    cmb.Items.Add(new ComboBoxItem(dr["Id"], img));                    
                }
            }

        }

        /// <summary>
        /// Unlike the other fill methods, this one does not clear the combo. Each call appends
        /// another id-0 placeholder and more rows after the items already there.
        /// </summary>
        public static void FillImgCmbForScenarioSchedule(ref ImagedComboBox cmb, int resType)
        {            

            DataTable dt = GetResources(resType);
            cmb.Items.Add(new ComboBoxItem(0, myFunc.getImageChoose()));
            foreach (DataRow dr in dt.Rows)
            {
                resType = myFunc.getNumeric(dr["Type"].ToString());
                string fullRes = LOCAL_IMAGE_PATH[resType] + dr["name"]?.ToString();
                if (File.Exists(fullRes))
                {

                    Image img = Image.FromFile(fullRes);
                    cmb.Items.Add(new ComboBoxItem(dr["Id"], myFunc.Transform((Bitmap)img)));
                }
            }

        }

        /// <summary>
        /// Builds the query by joining the type number into the SQL. For example, GetResources(21)
        /// selects rows with Type=21. Two values are special: 0 returns every menu type from 0 to
        /// 14 plus 32, and 80 returns types 28, 29 and 30.
        /// </summary>
        public static DataTable GetResources(int _type)
        {
            string sql = "select Id,  Name, [Type] from ResourcesAssets where Type=" + _type.ToString();
            if (_type == 0)
            {
                sql = "select Id,  Name, [Type] from ResourcesAssets where Type <= 14 or Type=32";
            }

            if (_type == 80)
            {
                sql = "select Id,  Name, [Type] from ResourcesAssets where Type = 28 OR Type = 29 OR Type = 30";
            }

            // Unlike GetFileName, this does not open or close the connection around the query.
            DataTable dt = myDefs.dbResidence.dtfill(sql);
            return dt;
        }
        
        /// <summary>
        /// Returns an empty string when no row has the id, and the caller gets no other sign that
        /// the id was not found.
        /// </summary>
        public static string GetFileName(int id)
        {
            myDefs.dbResidence.Open();
            object obj = myDefs.dbResidence.ExplicitScalar("select Name from ResourcesAssets where Id=" + id.ToString());
            myDefs.dbResidence.Close();
            if (obj != null)
            {
                return obj.ToString();
            }

            return "";
        }

        // FormStartup (start-up jobs): ResourcesAssets ids of fixed icons. The first commit names
        // only this one and not its id; 1 is the first row of ResourcesAssets.
        public enum enumResourcesAssets { ResourceJobsShowLog = 1 }

        // FormSiteManagement: the asset kinds, as Type of ResourcesAssets and index of LOCAL_IMAGE_PATH.
        public enum eAssetResource { ImageSiteServices = RESOURCES_ASSETS_TYPES.SITE_MANAGE_ITEMS }
    }
}
