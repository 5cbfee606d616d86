/*
 * Reads and writes per-language text in a Languages table through Dapper on a SQLite connection
 * given by the caller. Rows are grouped by ItemId. GetNextTranslationId hands out a fresh ItemId,
 * GetTranslations reads one group into a language-to-text map, and SetTranslations updates or
 * inserts one row per language. An ItemId of 0 means "no translations": both calls then do
 * nothing.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using PanelConfigurator.Model.DatabaseModels;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace PanelConfigurator.Code
{


    public class Translations
    {
        SQLiteConnection db = null;
        public Translations(SQLiteConnection conn)
        {
            db = conn;
        }
        /// <summary>
        /// Returns a fixed list of 25 language codes without touching the database.
        /// </summary>
        public static string[] GetAppLanguages(SQLiteConnection conn)
        {
            var list = new string[] {"tr", "en", "ar", "ru", "az", "es", "de", "fr", "kk", "tk", "fa", "pl", "hu", "nl", "it", "pt", "ro", "hr", "cs", "el", "nb", "fi", "sv", "zh", "ja" };
            return list;
        }
        public int GetNextTranslationId()
        {
            // On an empty Languages table MAX is NULL, so IFNULL maps it to 0 and the call
            // returns 1.
            var itemid = db.QuerySingle<int>("SELECT IFNULL(MAX(ItemId),0)+1 FROM Languages");
            return itemid;
        }
        public Dictionary<string, string> GetTranslations(int ItemId)
        {
            Dictionary<string, string> dicLangs = new Dictionary<string, string>();

            // A zero ItemId returns the empty map at once, without a query.
            if (ItemId == 0)
                return dicLangs;
            var lister = db.Query<Languages>("select * FROM Languages WHERE ItemId=@iid", new { iid = ItemId }).ToList();
            foreach (var t1 in lister)
            {
                // Null or empty values are left out. If two rows share a language, the first row
                // returned wins, so Add never throws on a duplicate key.
                if (!string.IsNullOrEmpty(t1.Value))
                    if (!dicLangs.ContainsKey( t1.Language))
                dicLangs.Add(t1.Language, t1.Value);
            }
            return dicLangs;
        }

        public void SetTranslations(int ItemId, string DefaultText, Dictionary<string, string> langs)
        {
            if (ItemId == 0)
                return;
            // When every value is empty, DefaultText is put under "tr" in the caller's own
            // dictionary. For example, {"en": ""} becomes {"en": "", "tr": "Door"}, and both
            // entries are written.
            var totalCount=langs.Where(o => !string.IsNullOrEmpty( o.Value)).Count();
            if(totalCount==0)
            {
                if (langs.ContainsKey("tr"))
                    langs["tr"]= DefaultText;
                else
                langs.Add("tr", DefaultText);
            }
            foreach (var lng in langs)
            {

                if (string.IsNullOrEmpty(lng.Key))
                    continue;
                // FirstOrDefault yields 0 when no row exists, which sends the entry to the insert
                // branch below. Empty values are still written over any stored text.
                var row = db.Query<int>("SELECT Id FROM Languages   WHERE ItemId = @itemid  AND Language = @lang limit 1", new { itemid = ItemId, lang = lng.Key }).FirstOrDefault();

                var d = new Languages();
                d.ItemId = ItemId;
                d.Language = lng.Key;
                d.Value = lng.Value;

                if (row > 0)
                {
                    d.Id = row;
                    db.Update<Languages>(d);
                }
                else
                {
                    db.Insert(d);
                }
            }
        }
    }
}
